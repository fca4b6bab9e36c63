#pragma warning disable 1591

namespace Galdevia.IPOffice.Manager
{
    partial class SystemPages
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            //
            // grpAdvMedSecOptions
            //
            resources.ApplyResources(this.grpAdvMedSecOptions, "grpAdvMedSecOptions");
            this.grpAdvMedSecOptions.Name = "grpAdvMedSecOptions";
            this.grpAdvMedSecOptions.TabStop = false;
            //
            // tablelaypanelAdvMedSecurity
            //
            resources.ApplyResources(this.tablelaypanelAdvMedSecurity, "tablelaypanelAdvMedSecurity");
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.chkRTP_E, 1, 0);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.chkRTCP_E, 1, 1);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.chkRTP_A, 1, 2);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.chkRTCP_A, 1, 3);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.lblEncryption, 0, 0);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.lblAuthentication, 0, 2);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.label9, 0, 4);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.lblSRTPWinSize, 0, 5);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.txtSRTPWindowSize, 1, 5);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.lblCryptoSuites, 0, 6);
            this.tablelaypanelAdvMedSecurity.Controls.Add(this.chkCryptoSuites, 0, 7);
            this.tablelaypanelAdvMedSecurity.Name = "tablelaypanelAdvMedSecurity";
            //
            // chkRTP_E
            //
            resources.ApplyResources(this.chkRTP_E, "chkRTP_E");
            this.chkRTP_E.Checked = true;
            this.chkRTP_E.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRTP_E.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTP_Encryption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRTP_E.Name = "chkRTP_E";
            this.chkRTP_E.UseVisualStyleBackColor = true;
            //
            // chkRTCP_E
            //
            resources.ApplyResources(this.chkRTCP_E, "chkRTCP_E");
            this.chkRTCP_E.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTCP_Encryption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRTCP_E.Name = "chkRTCP_E";
            this.chkRTCP_E.UseVisualStyleBackColor = true;
            //
            // chkRTP_A
            //
            resources.ApplyResources(this.chkRTP_A, "chkRTP_A");
            this.chkRTP_A.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTP_Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRTP_A.Name = "chkRTP_A";
            this.chkRTP_A.UseVisualStyleBackColor = true;
            //
            // chkRTCP_A
            //
            resources.ApplyResources(this.chkRTCP_A, "chkRTCP_A");
            this.chkRTCP_A.Checked = true;
            this.chkRTCP_A.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRTCP_A.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTCP_Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRTCP_A.Name = "chkRTCP_A";
            this.chkRTCP_A.UseVisualStyleBackColor = true;
            //
            // lblEncryption
            //
            resources.ApplyResources(this.lblEncryption, "lblEncryption");
            this.lblEncryption.Name = "lblEncryption";
            //
            // lblAuthentication
            //
            resources.ApplyResources(this.lblAuthentication, "lblAuthentication");
            this.lblAuthentication.Name = "lblAuthentication";
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.tablelaypanelAdvMedSecurity.SetColumnSpan(this.label9, 2);
            this.label9.Name = "label9";
            //
            // lblSRTPWinSize
            //
            resources.ApplyResources(this.lblSRTPWinSize, "lblSRTPWinSize");
            this.lblSRTPWinSize.Name = "lblSRTPWinSize";
            //
            // txtSRTPWindowSize
            //
            resources.ApplyResources(this.txtSRTPWindowSize, "txtSRTPWindowSize");
                this.txtSRTPWindowSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_SRTP_WindowSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSRTPWindowSize.Name = "txtSRTPWindowSize";
            this.txtSRTPWindowSize.ReadOnly = true;
            this.txtSRTPWindowSize.Validating += new System.ComponentModel.CancelEventHandler(this.txtSRTPWindowSize_Validating);
            this.txtSRTPWindowSize.Validated += new System.EventHandler(this.txtSRTPWindowSize_Validated);
            //
            // lblCryptoSuites
            //
            resources.ApplyResources(this.lblCryptoSuites, "lblCryptoSuites");
            this.tablelaypanelAdvMedSecurity.SetColumnSpan(this.lblCryptoSuites, 2);
            this.lblCryptoSuites.Name = "lblCryptoSuites";
            //
            // chkCryptoSuites
            //
            this.tablelaypanelAdvMedSecurity.SetColumnSpan(this.chkCryptoSuites, 2);
            resources.ApplyResources(this.chkCryptoSuites, "chkCryptoSuites");
            this.chkCryptoSuites.FormattingEnabled = true;
            this.chkCryptoSuites.Items.AddRange(new object[] {
            resources.GetString("chkCryptoSuites.Items"),
            resources.GetString("chkCryptoSuites.Items1")});
            this.chkCryptoSuites.Name = "chkCryptoSuites";
            this.tablelaypanelAdvMedSecurity.SetRowSpan(this.chkCryptoSuites, 2);
            this.chkCryptoSuites.ThreeDCheckBoxes = true;
            this.chkCryptoSuites.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkCryptoSuites_ItemCheck);
            //
            // lblShortFormDialing
            //
            resources.ApplyResources(this.lblShortFormDialing, "lblShortFormDialing");
            this.lblShortFormDialing.Name = "lblShortFormDialing";
            //
            // cbShortFormDialing
            //
                this.cbShortFormDialing.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "ShortFormDialLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbShortFormDialing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortFormDialing.FormattingEnabled = true;
            resources.ApplyResources(this.cbShortFormDialing, "cbShortFormDialing");
            this.cbShortFormDialing.Name = "cbShortFormDialing";
            this.cbShortFormDialing.SelectedIndexChanged += new System.EventHandler(this.cbShortFormDialing_SelectedIndexChanged);
            //
            // lblSMBranchPrefix
            //
            resources.ApplyResources(this.lblSMBranchPrefix, "lblSMBranchPrefix");
            this.lblSMBranchPrefix.Name = "lblSMBranchPrefix";
            //
            // lbSMlLocalNumberlen
            //
            resources.ApplyResources(this.lbSMlLocalNumberlen, "lbSMlLocalNumberlen");
            this.lbSMlLocalNumberlen.Name = "lbSMlLocalNumberlen";
            //
            // lblProactiveMonitoring
            //
            resources.ApplyResources(this.lblProactiveMonitoring, "lblProactiveMonitoring");
            this.lblProactiveMonitoring.Name = "lblProactiveMonitoring";
            //
            // lblMonitoringRetries
            //
            resources.ApplyResources(this.lblMonitoringRetries, "lblMonitoringRetries");
            this.lblMonitoringRetries.Name = "lblMonitoringRetries";
            //
            // txtSMLocalNumLen
            //
                this.txtSMLocalNumLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "LocalNumberLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtSMLocalNumLen, "txtSMLocalNumLen");
            this.txtSMLocalNumLen.Name = "txtSMLocalNumLen";
            this.txtSMLocalNumLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            //
            // txtSMBranchPrefix
            //
                this.txtSMBranchPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "BranchPrefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtSMBranchPrefix, "txtSMBranchPrefix");
            this.txtSMBranchPrefix.Name = "txtSMBranchPrefix";
            this.txtSMBranchPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            //
            // lblReactiveMonitoring
            //
            resources.ApplyResources(this.lblReactiveMonitoring, "lblReactiveMonitoring");
            this.lblReactiveMonitoring.Name = "lblReactiveMonitoring";
            //
            // lblManualFailback
            //
            resources.ApplyResources(this.lblManualFailback, "lblManualFailback");
            this.lblManualFailback.Name = "lblManualFailback";
            //
            // numSMProactiveMonitoring
            //
                this.numSMProactiveMonitoring.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ProactiveOptionsInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numSMProactiveMonitoring, "numSMProactiveMonitoring");
            this.numSMProactiveMonitoring.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numSMProactiveMonitoring.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numSMProactiveMonitoring.Name = "numSMProactiveMonitoring";
            this.numSMProactiveMonitoring.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            //
            // numSMMonitoringRetries
            //
                this.numSMMonitoringRetries.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "MonitoringRetries", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numSMMonitoringRetries, "numSMMonitoringRetries");
            this.numSMMonitoringRetries.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numSMMonitoringRetries.Name = "numSMMonitoringRetries";
            this.numSMMonitoringRetries.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // numSMReactiveMonitoring
            //
                this.numSMReactiveMonitoring.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ReactiveOptionsInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numSMReactiveMonitoring, "numSMReactiveMonitoring");
            this.numSMReactiveMonitoring.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numSMReactiveMonitoring.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSMReactiveMonitoring.Name = "numSMReactiveMonitoring";
            this.numSMReactiveMonitoring.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            //
            // cmbManualFailBack
            //
                this.cmbManualFailBack.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "SMFailbackPreferenceType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbManualFailBack.FormattingEnabled = true;
            resources.ApplyResources(this.cmbManualFailBack, "cmbManualFailBack");
            this.cmbManualFailBack.Name = "cmbManualFailBack";
            this.cmbManualFailBack.SelectedIndexChanged += new System.EventHandler(this.cmbManualFailBack_SelectedIndexChanged);
            //
            // lbMediaSecurity
            //
            resources.ApplyResources(this.lbMediaSecurity, "lbMediaSecurity");
            this.lbMediaSecurity.Name = "lbMediaSecurity";
            //
            // lblUserShortCodeRouting
            //
            resources.ApplyResources(this.lblUserShortCodeRouting, "lblUserShortCodeRouting");
            this.lblUserShortCodeRouting.Name = "lblUserShortCodeRouting";
            //
            // cmbUserShortCodeRouting
            //
            this.cmbUserShortCodeRouting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserShortCodeRouting.FormattingEnabled = true;
            resources.ApplyResources(this.cmbUserShortCodeRouting, "cmbUserShortCodeRouting");
            this.cmbUserShortCodeRouting.Name = "cmbUserShortCodeRouting";
            this.cmbUserShortCodeRouting.SelectedIndexChanged += new System.EventHandler(this.cmbUserShortCodeRouting_SelectedIndexChanged);
            //
            // MSTeamsTab
            //
            this.MSTeamsTab.Controls.Add(this.tableLayoutPanel77);
            resources.ApplyResources(this.MSTeamsTab, "MSTeamsTab");
            this.MSTeamsTab.Name = "MSTeamsTab";
            this.MSTeamsTab.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel77
            //
            resources.ApplyResources(this.tableLayoutPanel77, "tableLayoutPanel77");
            this.tableLayoutPanel77.Controls.Add(this.lblAutoPopulateMSTeamsData, 0, 0);
            this.tableLayoutPanel77.Controls.Add(this.lblMaxExtensionNumberLength, 0, 1);
            this.tableLayoutPanel77.Controls.Add(this.nudMaxExtensionNumberLength, 1, 1);
            this.tableLayoutPanel77.Controls.Add(this.chkAutoPopulateMSTeamsData, 1, 0); 
            this.tableLayoutPanel77.Name = "tableLayoutPanel77";
            //
            // lblAutoPopulateMSTeamsData
            //
            resources.ApplyResources(this.lblAutoPopulateMSTeamsData, "lblAutoPopulateMSTeamsData");
            this.lblAutoPopulateMSTeamsData.Name = "lblAutoPopulateMSTeamsData";
            //
            // lblMaxExtensionNumberLength
            //
            resources.ApplyResources(this.lblMaxExtensionNumberLength, "lblMaxExtensionNumberLength");
            this.lblMaxExtensionNumberLength.Name = "lblMaxExtensionNumberLength";
            //
            // nudMaxExtensionNumberLength
            //
            resources.ApplyResources(this.nudMaxExtensionNumberLength, "nudMaxExtensionNumberLength");
                this.nudMaxExtensionNumberLength.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "MaxExtensionNumberLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudMaxExtensionNumberLength.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudMaxExtensionNumberLength.Name = "nudMaxExtensionNumberLength";
            //
            // chkAutoPopulateMSTeamsData
            //
            resources.ApplyResources(this.chkAutoPopulateMSTeamsData, "chkAutoPopulateMSTeamsData");
                this.chkAutoPopulateMSTeamsData.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "AutoPopulateMSTeamsData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutoPopulateMSTeamsData.Name = "chkAutoPopulateMSTeamsData";
            this.chkAutoPopulateMSTeamsData.UseVisualStyleBackColor = true;
            //
            // ParknPageTab
            //
            this.ParknPageTab.Controls.Add(this.tbllayoutParknPage);
            resources.ApplyResources(this.ParknPageTab, "ParknPageTab");
            this.ParknPageTab.Name = "ParknPageTab";
            this.ParknPageTab.UseVisualStyleBackColor = true;
            //
            // tbllayoutParknPage
            //
            resources.ApplyResources(this.tbllayoutParknPage, "tbllayoutParknPage");
            this.tbllayoutParknPage.Controls.Add(this.lblCntrlParkRange, 0, 0);
            this.tbllayoutParknPage.Controls.Add(this.txtCntrlParkRange, 1, 0);
            this.tbllayoutParknPage.Controls.Add(this.grpBoxPageTarget, 0, 1);
            this.tbllayoutParknPage.Name = "tbllayoutParknPage";
            //
            // lblCntrlParkRange
            //
            resources.ApplyResources(this.lblCntrlParkRange, "lblCntrlParkRange");
            this.lblCntrlParkRange.Name = "lblCntrlParkRange";
            //
            // txtCntrlParkRange
            //
            resources.ApplyResources(this.txtCntrlParkRange, "txtCntrlParkRange");
            this.txtCntrlParkRange.Name = "txtCntrlParkRange";
            this.txtCntrlParkRange.TextChanged += new System.EventHandler(this.txtCntrlParkRange_TextChanged);
            this.txtCntrlParkRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CentralParkRange_KeyPress);
            this.txtCntrlParkRange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCntrlParkRange_MouseDown);
            //
            // grpBoxPageTarget
            //
            this.tbllayoutParknPage.SetColumnSpan(this.grpBoxPageTarget, 2);
            this.grpBoxPageTarget.Controls.Add(this.tblLayoutParkChoices);
            resources.ApplyResources(this.grpBoxPageTarget, "grpBoxPageTarget");
            this.grpBoxPageTarget.Name = "grpBoxPageTarget";
            this.grpBoxPageTarget.TabStop = false;
            //
            // tblLayoutParkChoices
            //
            resources.ApplyResources(this.tblLayoutParkChoices, "tblLayoutParkChoices");
            this.tblLayoutParkChoices.Controls.Add(this.lvParknPageList, 0, 0);
            this.tblLayoutParkChoices.Controls.Add(this.btnEditTarget, 1, 1);
            this.tblLayoutParkChoices.Controls.Add(this.btnRemoveTarget, 2, 1);
            this.tblLayoutParkChoices.Name = "tblLayoutParkChoices";
            //
            // lvParknPageList
            //
            this.lvParknPageList.AllowDrop = true;
            this.tblLayoutParkChoices.SetColumnSpan(this.lvParknPageList, 3);
            resources.ApplyResources(this.lvParknPageList, "lvParknPageList");
            this.lvParknPageList.FillLastColumn = false;
            this.lvParknPageList.FullRowSelect = true;
            this.lvParknPageList.HideSelection = false;
            this.lvParknPageList.Name = "lvParknPageList";
            this.lvParknPageList.UseCompatibleStateImageBehavior = false;
            this.lvParknPageList.View = System.Windows.Forms.View.Details;
            this.lvParknPageList.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.lvParknPageList_ItemMouseHover);
            //
            // btnEditTarget
            //
            resources.ApplyResources(this.btnEditTarget, "btnEditTarget");
            this.btnEditTarget.Name = "btnEditTarget";
            this.btnEditTarget.UseVisualStyleBackColor = true;
            this.btnEditTarget.Click += new System.EventHandler(this.btnAddParknPageTarget);
            //
            // btnRemoveTarget
            //
            resources.ApplyResources(this.btnRemoveTarget, "btnRemoveTarget");
            this.btnRemoveTarget.Name = "btnRemoveTarget";
            this.btnRemoveTarget.UseVisualStyleBackColor = true;
            this.btnRemoveTarget.Click += new System.EventHandler(this.btnRemoveParknPageTarget);
            //
            // CfgVMailSystem
            //
            this.managedCfgVoiceServicesBindingSource.DataSource = typeof(ManagedCfgVoiceServices);
            resources.ApplyResources(this.CfgVMailSystem, "CfgVMailSystem");
            this.CfgVMailSystem.Controls.Add(this.Voicemail_TLP);
            this.CfgVMailSystem.Name = "CfgVMailSystem";
            this.CfgVMailSystem.Tag = "128";
            this.CfgVMailSystem.UseVisualStyleBackColor = true;
            //
            // Voicemail_TLP
            //
            resources.ApplyResources(this.Voicemail_TLP, "Voicemail_TLP");
            this.Voicemail_TLP.Controls.Add(this.gpVMCodeComplexity, 6, 21);
            this.Voicemail_TLP.Controls.Add(this.gbCallRecording, 0, 24);
            this.Voicemail_TLP.Controls.Add(this.gbSIPSettings, 0, 23);
            this.Voicemail_TLP.Controls.Add(this.DTMF_Breakout_gb, 0, 21);
            this.Voicemail_TLP.Controls.Add(this.label26, 0, 0);
            this.Voicemail_TLP.Controls.Add(this.MailbocMappingGB, 0, 22);
            this.Voicemail_TLP.Controls.Add(this.VMailDestTxt, 0, 2);
            this.Voicemail_TLP.Controls.Add(this.vmailtxt, 0, 4);
            this.Voicemail_TLP.Controls.Add(this.vmailpwdtxt, 0, 9);
            this.Voicemail_TLP.Controls.Add(this.ConfVMailPwdTxt, 0, 10);
            this.Voicemail_TLP.Controls.Add(this.LabelAudixUDPNo, 0, 11);
            this.Voicemail_TLP.Controls.Add(this.Vmmsglenlabel, 0, 16);
            this.Voicemail_TLP.Controls.Add(this.grpReserveChan, 0, 20);
            this.Voicemail_TLP.Controls.Add(this.ReplaceCLICheckBox, 0, 12);
            this.Voicemail_TLP.Controls.Add(this.lbBackupAddress, 0, 5);
            this.Voicemail_TLP.Controls.Add(this.VoicemailTypeCB, 1, 0);
            this.Voicemail_TLP.Controls.Add(this.VoicemailDestinationCB, 1, 2);
            this.Voicemail_TLP.Controls.Add(this.VoicemailIPAddr, 1, 4);
            this.Voicemail_TLP.Controls.Add(this.ipBackupAddress, 1, 5);
            this.Voicemail_TLP.Controls.Add(this.VMailPwdEdit, 1, 9);
            this.Voicemail_TLP.Controls.Add(this.ConfVMailPwdEdit, 1, 10);
            this.Voicemail_TLP.Controls.Add(this.EditAudixUDPNo, 1, 11);
            this.Voicemail_TLP.Controls.Add(this.ReplacementCLIEdit, 1, 12);
            this.Voicemail_TLP.Controls.Add(this.MaxRecordTimeNUD, 1, 16);
            this.Voicemail_TLP.Controls.Add(this.lbMMNumber, 0, 7);
            this.Voicemail_TLP.Controls.Add(this.tbMMNumber, 1, 7);
            this.Voicemail_TLP.Controls.Add(this.lbMMPSTNNumber, 0, 8);
            this.Voicemail_TLP.Controls.Add(this.tbMMPSTNNumber, 1, 8);
            this.Voicemail_TLP.Controls.Add(this.lbEmbeddedVoiceMailPorts, 0, 18);
            this.Voicemail_TLP.Controls.Add(this.nudEmbeddedVoiceMailPorts, 1, 18);
            this.Voicemail_TLP.Controls.Add(this.lbVMProVoiceMailPorts, 0, 19);
            this.Voicemail_TLP.Controls.Add(this.nudVMProVoiceMailPorts, 1, 19);
            this.Voicemail_TLP.Controls.Add(this.cbVoicemailInstruction, 6, 8);
            this.Voicemail_TLP.Controls.Add(this.lbEssentialVoiceMailPorts, 0, 17);
            this.Voicemail_TLP.Controls.Add(this.nudEssentialVoiceMailPorts, 1, 17);
            this.Voicemail_TLP.Controls.Add(this.lblVoicemailMode, 0, 1);
            this.Voicemail_TLP.Controls.Add(this.cbVoicemailMode, 1, 1);
            this.Voicemail_TLP.Controls.Add(this.lblPhoneContext, 0, 6);
            this.Voicemail_TLP.Controls.Add(this.txtPhoneContext, 1, 6);
            this.Voicemail_TLP.Controls.Add(this.lblVoicemailDest, 0, 3);
            this.Voicemail_TLP.Controls.Add(this.txtVoicemailDest, 1, 3);
            this.Voicemail_TLP.Controls.Add(this.tlpVoiceMailSideControls, 6, 0);
            this.Voicemail_TLP.Controls.Add(this.lbMinPasswordLen, 0, 15);
            this.Voicemail_TLP.Controls.Add(this.dudMinPasswordLen, 1, 15);
            this.Voicemail_TLP.Controls.Add(this.chkUseLocalCallRec, 6, 7);
            this.Voicemail_TLP.Controls.Add(this.grpSpeechAI, 0, 25);
            this.Voicemail_TLP.Name = "Voicemail_TLP";
            // 
            // gpVMCodeComplexity
            // 
            resources.ApplyResources(this.gpVMCodeComplexity, "gpVMCodeComplexity");
            this.gpVMCodeComplexity.Controls.Add(this.tmpVMCodeComplexity);
            this.gpVMCodeComplexity.Name = "gpVMCodeComplexity";
            this.gpVMCodeComplexity.TabStop = false;
            // 
            // tmpVMCodeComplexity
            // 
            resources.ApplyResources(this.tmpVMCodeComplexity, "tmpVMCodeComplexity");
            this.tmpVMCodeComplexity.Controls.Add(this.cbVMCodeComplexityEnforced, 0, 0);
            this.tmpVMCodeComplexity.Controls.Add(this.numVMCodeMinLength, 1, 1);
            this.tmpVMCodeComplexity.Controls.Add(this.lblVMCodeMinLength, 0, 1);
            this.tmpVMCodeComplexity.Controls.Add(this.cbVMCodeComplexity, 0, 2);
            this.tmpVMCodeComplexity.Name = "tmpVMCodeComplexity";
            // 
            // cbVMCodeComplexityEnforced
            // 
            resources.ApplyResources(this.cbVMCodeComplexityEnforced, "cbVMCodeComplexityEnforced");
            this.tmpVMCodeComplexity.SetColumnSpan(this.cbVMCodeComplexityEnforced, 2);
                this.cbVMCodeComplexityEnforced.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "VMPINSecuriyEnforced", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbVMCodeComplexityEnforced.Name = "cbVMCodeComplexityEnforced";
            this.cbVMCodeComplexityEnforced.UseVisualStyleBackColor = true;
            this.cbVMCodeComplexityEnforced.CheckedChanged += new System.EventHandler(this.cbVMCodeComplexityEnforced_CheckedChanged);
            //
            // numVMCodeMinLength
            //
            resources.ApplyResources(this.numVMCodeMinLength, "numVMCodeMinLength");
                this.numVMCodeMinLength.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MinPasswordLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numVMCodeMinLength.Maximum = new decimal(new int[] {15, 0, 0, 0});
            this.numVMCodeMinLength.Name = "numVMCodeMinLength";
            this.numVMCodeMinLength.ValueChanged += new System.EventHandler(this.numVMCodeMinLength_ValueChanged);
            // 
            // lblVMCodeMinLength
            // 
            resources.ApplyResources(this.lblVMCodeMinLength, "lblVMCodeMinLength");
            this.lblVMCodeMinLength.Name = "lblVMCodeMinLength";
            //
            // cbVMCodeComplexity
            //
            resources.ApplyResources(this.cbVMCodeComplexity, "cbVMCodeComplexity");
            this.tmpVMCodeComplexity.SetColumnSpan(this.cbVMCodeComplexity, 2);
            this.cbVMCodeComplexity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "VMPINComplexityEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbVMCodeComplexity.Name = "cbVMCodeComplexity";
            this.cbVMCodeComplexity.UseVisualStyleBackColor = true;
            this.cbVMCodeComplexity.CheckedChanged += new System.EventHandler(this.cbVMCodeComplexity_CheckedChanged);
            //
            // gbCallRecording
            //
            resources.ApplyResources(this.gbCallRecording, "gbCallRecording");
            this.Voicemail_TLP.SetColumnSpan(this.gbCallRecording, 7);
            this.gbCallRecording.Controls.Add(this.tableLayoutPanel20);
            this.gbCallRecording.Name = "gbCallRecording";
            this.gbCallRecording.TabStop = false;
            //
            // tableLayoutPanel20
            //
            resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
            this.tableLayoutPanel20.Controls.Add(this.offNumericUpDownAutoRestartPausedRecordings, 1, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblAutoRestartPausedRecording, 0, 2);
            this.tableLayoutPanel20.Controls.Add(this.HideAutoRecordCheck, 1, 4);
            this.tableLayoutPanel20.Controls.Add(this.lbAutoRecordCheck, 0, 4);
            this.tableLayoutPanel20.Controls.Add(this.lblMaxRecordingRetention, 0, 5);
            this.tableLayoutPanel20.Controls.Add(this.nudMaxRecordingRetention, 1, 5);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            //
            // offNumericUpDownAutoRestartPausedRecordings
            //
            resources.ApplyResources(this.offNumericUpDownAutoRestartPausedRecordings, "offNumericUpDownAutoRestartPausedRecordings");
            this.offNumericUpDownAutoRestartPausedRecordings.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "PauseRecordingTimer", true));
            this.offNumericUpDownAutoRestartPausedRecordings.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.offNumericUpDownAutoRestartPausedRecordings.IncrementToOff = false;
            this.offNumericUpDownAutoRestartPausedRecordings.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.offNumericUpDownAutoRestartPausedRecordings.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.offNumericUpDownAutoRestartPausedRecordings.Name = "offNumericUpDownAutoRestartPausedRecordings";
            this.offNumericUpDownAutoRestartPausedRecordings.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.offNumericUpDownAutoRestartPausedRecordings.ValueChanged += new System.EventHandler(this.offNumericUpDownAutoRestartPausedRecordings_ValueChanged);
            //
            // lblAutoRestartPausedRecording
            //
            resources.ApplyResources(this.lblAutoRestartPausedRecording, "lblAutoRestartPausedRecording");
            this.lblAutoRestartPausedRecording.Name = "lblAutoRestartPausedRecording";
            //
            // HideAutoRecordCheck
            //
            resources.ApplyResources(this.HideAutoRecordCheck, "HideAutoRecordCheck");
            this.HideAutoRecordCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgTelephonySettingsBindingSource, "HideAutoRecording", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideAutoRecordCheck.Name = "HideAutoRecordCheck";
            //
            // lbAutoRecordCheck
            //
            resources.ApplyResources(this.lbAutoRecordCheck, "lbAutoRecordCheck");
            this.lbAutoRecordCheck.Name = "lbAutoRecordCheck";
            //
            // lblMaxRecordingRetention
            //
            resources.ApplyResources(this.lblMaxRecordingRetention, "lblMaxRecordingRetention");
            this.lblMaxRecordingRetention.Name = "lblMaxRecordingRetention";
            //
            // nudMaxRecordingRetention
            //
            this.nudMaxRecordingRetention.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MaxCustomerRetention", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nudMaxRecordingRetention, "nudMaxRecordingRetention");
            this.nudMaxRecordingRetention.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudMaxRecordingRetention.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxRecordingRetention.Name = "nudMaxRecordingRetention";
            this.nudMaxRecordingRetention.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbSIPSettings
            // 
            resources.ApplyResources(this.gbSIPSettings, "gbSIPSettings");
            this.Voicemail_TLP.SetColumnSpan(this.gbSIPSettings, 6);
            this.gbSIPSettings.Controls.Add(this.tableLayoutPanel9);
            this.gbSIPSettings.Name = "gbSIPSettings";
            this.gbSIPSettings.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.lblSipName, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tbSIPName, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.tbSIPDisplay, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.tbContact, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblSipDisplayName, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblContact, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.cbAnonymous, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.lbAnonymous, 0, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // lblSipName
            // 
            resources.ApplyResources(this.lblSipName, "lblSipName");
            this.lblSipName.Name = "lblSipName";
            // 
            // tbSIPName
            // 
            resources.ApplyResources(this.tbSIPName, "tbSIPName");
            this.tbSIPName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "SIPName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIPName.Name = "tbSIPName";
            // 
            // tbSIPDisplay
            // 
            resources.ApplyResources(this.tbSIPDisplay, "tbSIPDisplay");
            this.tbSIPDisplay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "SIPDisplayName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIPDisplay.Name = "tbSIPDisplay";
            // 
            // tbContact
            // 
            resources.ApplyResources(this.tbContact, "tbContact");
            this.tbContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "SIPContact", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbContact.Name = "tbContact";
            // 
            // lblSipDisplayName
            // 
            resources.ApplyResources(this.lblSipDisplayName, "lblSipDisplayName");
            this.lblSipDisplayName.Name = "lblSipDisplayName";
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.Name = "lblContact";
            // 
            // cbAnonymous
            // 
            resources.ApplyResources(this.cbAnonymous, "cbAnonymous");
            this.cbAnonymous.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "SIPAnonymous", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAnonymous.Name = "cbAnonymous";
            this.cbAnonymous.UseVisualStyleBackColor = true;
            // 
            // lbAnonymous
            // 
            resources.ApplyResources(this.lbAnonymous, "lbAnonymous");
            this.lbAnonymous.Name = "lbAnonymous";
            //
            // DTMF_Breakout_gb
            //
            resources.ApplyResources(this.DTMF_Breakout_gb, "DTMF_Breakout_gb");
            this.Voicemail_TLP.SetColumnSpan(this.DTMF_Breakout_gb, 4);
            this.DTMF_Breakout_gb.Controls.Add(this.DTMF_Breakout_TLP_Main);
            this.DTMF_Breakout_gb.Name = "DTMF_Breakout_gb";
            this.DTMF_Breakout_gb.TabStop = false;
            //
            // DTMF_Breakout_TLP_Main
            //
            resources.ApplyResources(this.DTMF_Breakout_TLP_Main, "DTMF_Breakout_TLP_Main");
            this.DTMF_Breakout_TLP_Main.Controls.Add(this.DTMF_Breakout_TLP, 0, 0);
            this.DTMF_Breakout_TLP_Main.Controls.Add(this.PageNParkDTMFBreakout, 0, 1);
            this.DTMF_Breakout_TLP_Main.Name = "DTMF_Breakout_TLP_Main";
            //
            // DTMF_Breakout_TLP
            //
            resources.ApplyResources(this.DTMF_Breakout_TLP, "DTMF_Breakout_TLP");
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber1Edit, 1, 0);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber2Edit, 1, 1);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber3Edit, 1, 2);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber1Label, 0, 0);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber2Label, 0, 1);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber3Label, 0, 2);
            this.DTMF_Breakout_TLP.Name = "DTMF_Breakout_TLP";
            //
            // BreakoutNumber1Edit
            //
            resources.ApplyResources(this.BreakoutNumber1Edit, "BreakoutNumber1Edit");
            this.BreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailReception1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation)); 
            this.BreakoutNumber1Edit.Name = "BreakoutNumber1Edit";
            //
            // BreakoutNumber2Edit
            //
            resources.ApplyResources(this.BreakoutNumber2Edit, "BreakoutNumber2Edit");
            this.BreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailReception2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation)); 
            this.BreakoutNumber2Edit.Name = "BreakoutNumber2Edit";
            //
            // BreakoutNumber3Edit
            //
            resources.ApplyResources(this.BreakoutNumber3Edit, "BreakoutNumber3Edit");
            this.BreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailReception3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation)); 
            this.BreakoutNumber3Edit.Name = "BreakoutNumber3Edit";
            //
            // BreakoutNumber1Label
            //
            resources.ApplyResources(this.BreakoutNumber1Label, "BreakoutNumber1Label");
            this.BreakoutNumber1Label.Name = "BreakoutNumber1Label";
            //
            // BreakoutNumber2Label
            //
            resources.ApplyResources(this.BreakoutNumber2Label, "BreakoutNumber2Label");
            this.BreakoutNumber2Label.Name = "BreakoutNumber2Label";
            //
            // BreakoutNumber3Label
            //
            resources.ApplyResources(this.BreakoutNumber3Label, "BreakoutNumber3Label");
            this.BreakoutNumber3Label.Name = "BreakoutNumber3Label";
            //
            // PageNParkDTMFBreakout
            //
            resources.ApplyResources(this.PageNParkDTMFBreakout, "PageNParkDTMFBreakout");
            this.PageNParkDTMFBreakout.DataRecord = null;
            this.PageNParkDTMFBreakout.Name = "PageNParkDTMFBreakout";
            //
            // label26
            //
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            //
            // MailbocMappingGB
            //
            this.Voicemail_TLP.SetColumnSpan(this.MailbocMappingGB, 8);
            this.MailbocMappingGB.Controls.Add(this.VoicemailMapping_ListView);
            resources.ApplyResources(this.MailbocMappingGB, "MailbocMappingGB");
            this.MailbocMappingGB.Name = "MailbocMappingGB";
            this.MailbocMappingGB.TabStop = false;
            //
            // VoicemailMapping_ListView
            //
            this.VoicemailMapping_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.EndMailbox,
            this.MapLength,
            this.MapTo});
            resources.ApplyResources(this.VoicemailMapping_ListView, "VoicemailMapping_ListView");
            this.VoicemailMapping_ListView.FillLastColumn = false;
            this.VoicemailMapping_ListView.FullRowSelect = true;
            this.VoicemailMapping_ListView.Name = "VoicemailMapping_ListView";
            this.VoicemailMapping_ListView.UseCompatibleStateImageBehavior = false;
            this.VoicemailMapping_ListView.View = System.Windows.Forms.View.Details;
            //
            // columnHeader1
            //
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            //
            // EndMailbox
            //
            resources.ApplyResources(this.EndMailbox, "EndMailbox");
            //
            // MapLength
            //
            resources.ApplyResources(this.MapLength, "MapLength");
            //
            // MapTo
            //
            resources.ApplyResources(this.MapTo, "MapTo");
            //
            // VMailDestTxt
            //
            resources.ApplyResources(this.VMailDestTxt, "VMailDestTxt");
            this.VMailDestTxt.Name = "VMailDestTxt";
            //
            // vmailtxt
            //
            resources.ApplyResources(this.vmailtxt, "vmailtxt");
            this.vmailtxt.Name = "vmailtxt";
            //
            // vmailpwdtxt
            //
            resources.ApplyResources(this.vmailpwdtxt, "vmailpwdtxt");
            this.vmailpwdtxt.Name = "vmailpwdtxt";
            //
            // ConfVMailPwdTxt
            //
            resources.ApplyResources(this.ConfVMailPwdTxt, "ConfVMailPwdTxt");
            this.ConfVMailPwdTxt.Name = "ConfVMailPwdTxt";
            //
            // LabelAudixUDPNo
            //
            resources.ApplyResources(this.LabelAudixUDPNo, "LabelAudixUDPNo");
            this.LabelAudixUDPNo.Name = "LabelAudixUDPNo";
            //
            // Vmmsglenlabel
            //
            resources.ApplyResources(this.Vmmsglenlabel, "Vmmsglenlabel");
            this.Vmmsglenlabel.Name = "Vmmsglenlabel";
            //
            // grpReserveChan
            //
            resources.ApplyResources(this.grpReserveChan, "grpReserveChan");
            this.Voicemail_TLP.SetColumnSpan(this.grpReserveChan, 8);
            this.grpReserveChan.Controls.Add(this.VoicemailChanReserv_TLP);
            this.grpReserveChan.Name = "grpReserveChan";
            this.grpReserveChan.TabStop = false;
            //
            // VoicemailChanReserv_TLP
            //
            resources.ApplyResources(this.VoicemailChanReserv_TLP, "VoicemailChanReserv_TLP");
            this.VoicemailChanReserv_TLP.Controls.Add(this.label44, 0, 0);
            this.VoicemailChanReserv_TLP.Controls.Add(this.numOutcalling, 7, 2);
            this.VoicemailChanReserv_TLP.Controls.Add(this.numAnn, 1, 2);
            this.VoicemailChanReserv_TLP.Controls.Add(this.numMandatoryVoiceRec, 7, 1);
            this.VoicemailChanReserv_TLP.Controls.Add(this.label38, 0, 1);
            this.VoicemailChanReserv_TLP.Controls.Add(this.label39, 3, 1);
            this.VoicemailChanReserv_TLP.Controls.Add(this.label40, 6, 1);
            this.VoicemailChanReserv_TLP.Controls.Add(this.label41, 0, 2);
            this.VoicemailChanReserv_TLP.Controls.Add(this.label43, 6, 2);
            this.VoicemailChanReserv_TLP.Controls.Add(this.numAutoAtt, 1, 1);
            this.VoicemailChanReserv_TLP.Controls.Add(this.numVoiceRec, 4, 1);
            this.VoicemailChanReserv_TLP.Controls.Add(this.tbTotalChans, 1, 0);
            this.VoicemailChanReserv_TLP.Controls.Add(this.label65, 3, 2);
            this.VoicemailChanReserv_TLP.Controls.Add(this.numMailboxAccess, 4, 2);
            this.VoicemailChanReserv_TLP.Name = "VoicemailChanReserv_TLP";
            //
            // label44
            //
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            //
            // numOutcalling
            //
            resources.ApplyResources(this.numOutcalling, "numOutcalling");
            this.numOutcalling.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numOutcalling.Name = "numOutcalling";
            this.numOutcalling.ValueChanged += new System.EventHandler(this.ValidateReservations);
            //
            // numAnn
            //
            resources.ApplyResources(this.numAnn, "numAnn");
            this.numAnn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "Announcements", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numAnn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numAnn.Name = "numAnn";
            this.numAnn.ValueChanged += new System.EventHandler(this.ValidateReservations);
            //
            // numMandatoryVoiceRec
            //
            resources.ApplyResources(this.numMandatoryVoiceRec, "numMandatoryVoiceRec");
            this.numMandatoryVoiceRec.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MandatoryVoiceRecording", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numMandatoryVoiceRec.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMandatoryVoiceRec.Name = "numMandatoryVoiceRec";
            this.numMandatoryVoiceRec.ValueChanged += new System.EventHandler(this.ValidateReservations);
            //
            // label38
            //
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            //
            // label39
            //
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            //
            // label40
            //
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            //
            // label41
            //
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            //
            // label43
            //
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            //
            // numAutoAtt
            //
            resources.ApplyResources(this.numAutoAtt, "numAutoAtt");
            this.numAutoAtt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "AutoAttendant", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numAutoAtt.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numAutoAtt.Name = "numAutoAtt";
            this.numAutoAtt.ValueChanged += new System.EventHandler(this.ValidateReservations);
            //
            // numVoiceRec
            //
            resources.ApplyResources(this.numVoiceRec, "numVoiceRec");
            this.numVoiceRec.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "VoiceRecording", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numVoiceRec.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numVoiceRec.Name = "numVoiceRec";
            this.numVoiceRec.ValueChanged += new System.EventHandler(this.ValidateReservations);
            //
            // tbTotalChans
            //
            resources.ApplyResources(this.tbTotalChans, "tbTotalChans");
            this.tbTotalChans.Name = "tbTotalChans";
            this.tbTotalChans.ReadOnly = true;
            //
            // label65
            //
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            //
            // numMailboxAccess
            //
            resources.ApplyResources(this.numMailboxAccess, "numMailboxAccess");
            this.numMailboxAccess.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MailboxAccess", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numMailboxAccess.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMailboxAccess.Name = "numMailboxAccess";
            this.numMailboxAccess.ValueChanged += new System.EventHandler(this.ValidateReservations);
            //
            // ReplaceCLICheckBox
            //
            resources.ApplyResources(this.ReplaceCLICheckBox, "ReplaceCLICheckBox");
            this.ReplaceCLICheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSOGSettingsBindingSource, "ReplaceCLI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReplaceCLICheckBox.Name = "ReplaceCLICheckBox";
            //
            // lbBackupAddress
            //
            resources.ApplyResources(this.lbBackupAddress, "lbBackupAddress");
            this.lbBackupAddress.Name = "lbBackupAddress";
            //
            // VoicemailTypeCB
            //
            this.Voicemail_TLP.SetColumnSpan(this.VoicemailTypeCB, 2);
            this.VoicemailTypeCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgVoiceServicesBindingSource, "VoicemailTypeForDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); 
            this.VoicemailTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.VoicemailTypeCB, "VoicemailTypeCB");
            this.VoicemailTypeCB.Name = "VoicemailTypeCB";
            this.VoicemailTypeCB.SelectedIndexChanged += new System.EventHandler(this.VoicemailTypeCB_SelectedIndexChanged);
            //
            // VoicemailDestinationCB
            //
            resources.ApplyResources(this.VoicemailDestinationCB, "VoicemailDestinationCB");
            this.Voicemail_TLP.SetColumnSpan(this.VoicemailDestinationCB, 2);
            this.VoicemailDestinationCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgVoiceServicesBindingSource, "VoicemailDestination", true, System.Windows.Forms.DataSourceUpdateMode.Never)); 
            this.VoicemailDestinationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VoicemailDestinationCB.Name = "VoicemailDestinationCB";
            this.VoicemailDestinationCB.SelectedIndexChanged += new System.EventHandler(this.VoicemailDestinationCB_SelectedIndexChanged);
            //
            // VoicemailIPAddr
            //
            this.VoicemailIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.VoicemailIPAddr, "VoicemailIPAddr");
            this.VoicemailIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.Voicemail_TLP.SetColumnSpan(this.VoicemailIPAddr, 5);
            this.VoicemailIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoicemailIPAddr.DrawBorder = true;
            this.VoicemailIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.VoicemailIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("VoicemailIPAddr.IPAddress")));
            this.VoicemailIPAddr.Name = "VoicemailIPAddr";
            this.VoicemailIPAddr.ReadOnly = false;
            //
            // ipBackupAddress
            //
            this.ipBackupAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipBackupAddress, "ipBackupAddress");
            this.ipBackupAddress.BackColor = System.Drawing.SystemColors.Window;
            this.Voicemail_TLP.SetColumnSpan(this.ipBackupAddress, 5);
            this.ipBackupAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "BackupIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipBackupAddress.DrawBorder = true;
            this.ipBackupAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipBackupAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipBackupAddress.IPAddress")));
            this.ipBackupAddress.Name = "ipBackupAddress";
            this.ipBackupAddress.ReadOnly = false;
            //
            // VMailPwdEdit
            //
            resources.ApplyResources(this.VMailPwdEdit, "VMailPwdEdit");
            this.Voicemail_TLP.SetColumnSpan(this.VMailPwdEdit, 2);
            this.VMailPwdEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); 
            this.VMailPwdEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true)); 
            this.VMailPwdEdit.Name = "VMailPwdEdit";
            this.VMailPwdEdit.UseSystemPasswordChar = true;
            this.VMailPwdEdit.TextChanged += new System.EventHandler(this.TextChanged);
            //
            // ConfVMailPwdEdit
            //
            resources.ApplyResources(this.ConfVMailPwdEdit, "ConfVMailPwdEdit");
            this.Voicemail_TLP.SetColumnSpan(this.ConfVMailPwdEdit, 2);
            this.ConfVMailPwdEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true)); 
            this.ConfVMailPwdEdit.Name = "ConfVMailPwdEdit";
            this.ConfVMailPwdEdit.UseSystemPasswordChar = true;
            this.ConfVMailPwdEdit.TextChanged += new System.EventHandler(this.ItemChanged);
            //
            // EditAudixUDPNo
            //
            resources.ApplyResources(this.EditAudixUDPNo, "EditAudixUDPNo");
            this.Voicemail_TLP.SetColumnSpan(this.EditAudixUDPNo, 5);
            this.EditAudixUDPNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailAudixNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EditAudixUDPNo.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true)); 
            this.EditAudixUDPNo.Name = "EditAudixUDPNo";
            this.EditAudixUDPNo.KeyPress += NumberOnlyTextBox_KeyPress;
            //
            // ReplacementCLIEdit
            //
            resources.ApplyResources(this.ReplacementCLIEdit, "ReplacementCLIEdit");
            this.Voicemail_TLP.SetColumnSpan(this.ReplacementCLIEdit, 5);
            this.ReplacementCLIEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSOGSettingsBindingSource, "ReplacementCLI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); 
            this.ReplacementCLIEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.ReplacementCLIEdit.Name = "ReplacementCLIEdit";
            //
            // MaxRecordTimeNUD
            //
            resources.ApplyResources(this.MaxRecordTimeNUD, "MaxRecordTimeNUD");
            this.MaxRecordTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MaxRecordTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MaxRecordTimeNUD.Maximum = new decimal(new int[] {180, 0, 0,0});
            this.MaxRecordTimeNUD.Minimum = new decimal(new int[] {30, 0, 0,0});
            this.MaxRecordTimeNUD.Name = "MaxRecordTimeNUD";
            this.MaxRecordTimeNUD.Value = new decimal(new int[] {30,0,0,0});
            //
            // lbMMNumber
            //
            resources.ApplyResources(this.lbMMNumber, "lbMMNumber");
            this.lbMMNumber.Name = "lbMMNumber";
            //
            // tbMMNumber
            //
            resources.ApplyResources(this.tbMMNumber, "tbMMNumber");
            this.tbMMNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Voicemail_TLP.SetColumnSpan(this.tbMMNumber, 2);
            this.tbMMNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailMMNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbMMNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbMMNumber.Name = "tbMMNumber";
            this.tbMMNumber.TextChanged += new System.EventHandler(this.tbMMNumber_TextChanged);
            this.tbMMNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            //
            // lbMMPSTNNumber
            //
            resources.ApplyResources(this.lbMMPSTNNumber, "lbMMPSTNNumber");
            this.lbMMPSTNNumber.Name = "lbMMPSTNNumber";
            //
            // tbMMPSTNNumber
            //
            resources.ApplyResources(this.tbMMPSTNNumber, "tbMMPSTNNumber");
            this.Voicemail_TLP.SetColumnSpan(this.tbMMPSTNNumber, 2);
            this.tbMMPSTNNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailAudixNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbMMPSTNNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbMMPSTNNumber.Name = "tbMMPSTNNumber";
            this.tbMMPSTNNumber.TextChanged += new System.EventHandler(this.tbMMPSTNNumber_TextChanged);
            this.tbMMPSTNNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            //
            // lbEmbeddedVoiceMailPorts
            //
            resources.ApplyResources(this.lbEmbeddedVoiceMailPorts, "lbEmbeddedVoiceMailPorts");
            this.lbEmbeddedVoiceMailPorts.Name = "lbEmbeddedVoiceMailPorts";
            //
            // nudEmbeddedVoiceMailPorts
            //
            resources.ApplyResources(this.nudEmbeddedVoiceMailPorts, "nudEmbeddedVoiceMailPorts");
            this.nudEmbeddedVoiceMailPorts.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSystemBindingSource, "MaxEvmPorts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudEmbeddedVoiceMailPorts.Maximum = new decimal(new int[] {6,0,0,0});
            this.nudEmbeddedVoiceMailPorts.Name = "nudEmbeddedVoiceMailPorts";
            //
            // lbVMProVoiceMailPorts
            //
            resources.ApplyResources(this.lbVMProVoiceMailPorts, "lbVMProVoiceMailPorts");
            this.lbVMProVoiceMailPorts.Name = "lbVMProVoiceMailPorts";
            //
            // nudVMProVoiceMailPorts
            //
            resources.ApplyResources(this.nudVMProVoiceMailPorts, "nudVMProVoiceMailPorts");
            this.nudVMProVoiceMailPorts.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSystemBindingSource, "MaxVmproPorts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudVMProVoiceMailPorts.Maximum = new decimal(new int[] {40,0,0,0});
            this.nudVMProVoiceMailPorts.Name = "nudVMProVoiceMailPorts";
            //
            // cbVoicemailInstruction
            //
            resources.ApplyResources(this.cbVoicemailInstruction, "cbVoicemailInstruction");
            this.cbVoicemailInstruction.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "DTMFVoiceMailInstructions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbVoicemailInstruction.Name = "cbVoicemailInstruction";
            this.cbVoicemailInstruction.UseVisualStyleBackColor = true;
            //
            // lbEssentialVoiceMailPorts
            //
            resources.ApplyResources(this.lbEssentialVoiceMailPorts, "lbEssentialVoiceMailPorts");
            this.lbEssentialVoiceMailPorts.Name = "lbEssentialVoiceMailPorts";
            //
            // nudEssentialVoiceMailPorts
            //
            resources.ApplyResources(this.nudEssentialVoiceMailPorts, "nudEssentialVoiceMailPorts");
            this.nudEssentialVoiceMailPorts.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSystemBindingSource, "MaxEvmPorts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudEssentialVoiceMailPorts.Maximum = new decimal(new int[] {20,0,0,0});
            this.nudEssentialVoiceMailPorts.Name = "nudEssentialVoiceMailPorts";
            //
            // lblVoicemailMode
            //
            resources.ApplyResources(this.lblVoicemailMode, "lblVoicemailMode");
            this.lblVoicemailMode.Name = "lblVoicemailMode";
            //
            // cbVoicemailMode
            //
            this.Voicemail_TLP.SetColumnSpan(this.cbVoicemailMode, 2);
            this.cbVoicemailMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.managedCfgVoiceServicesBindingSource, "LVMPromptMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); 
            this.cbVoicemailMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoicemailMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbVoicemailMode, "cbVoicemailMode");
            this.cbVoicemailMode.Name = "cbVoicemailMode";
            this.cbVoicemailMode.SelectedIndexChanged += new System.EventHandler(this.cbVoicemailMode_SelectedIndexChanged);
            //
            // lblPhoneContext
            //
            resources.ApplyResources(this.lblPhoneContext, "lblPhoneContext");
            this.lblPhoneContext.Name = "lblPhoneContext";
            //
            // txtPhoneContext
            //
            this.Voicemail_TLP.SetColumnSpan(this.txtPhoneContext, 2);
            this.txtPhoneContext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "PhoneContext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtPhoneContext, "txtPhoneContext");
            this.txtPhoneContext.Name = "txtPhoneContext";
            //
            // lblVoicemailDest
            //
            resources.ApplyResources(this.lblVoicemailDest, "lblVoicemailDest");
            this.lblVoicemailDest.Name = "lblVoicemailDest";
            //
            // txtVoicemailDest
            //
            this.txtVoicemailDest.AcceptsTab = true;
            resources.ApplyResources(this.txtVoicemailDest, "txtVoicemailDest");
            this.txtVoicemailDest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgVoiceServicesBindingSource, "VoicemailAudixNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVoicemailDest.Name = "txtVoicemailDest";
            this.txtVoicemailDest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoicemailDest_KeyPress);
        }
    }
}

#pragma warning restore 1591
