using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace Galdevia.IPOffice.Manager
{
    public partial class UserPages : DetailsPaneControl
    {
        #region Private Methods

        /// <summary>
        /// Check boxes with AutoCheck off don't toggle on click; CheckedClicked handles those
        /// clicks.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPages));
            this.grpManualRecording.TabStop = false;
            resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel25.Controls.Add(this.ManualRecordingMailbox, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.checkBox26, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.lbRecordingManual, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.cbMailBoxVoiceRecordingManual, 1, 1);
            this.tableLayoutPanel25.Controls.Add(this.ManualRecordingComboBox, 1, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            resources.ApplyResources(this.ManualRecordingMailbox, "ManualRecordingMailbox");
            this.ManualRecordingMailbox.Name = "ManualRecordingMailbox";
            resources.ApplyResources(this.checkBox26, "checkBox26");
            this.checkBox26.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ManualVRL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.CheckedChanged += new System.EventHandler(this.checkBox26_CheckedChanged);
            resources.ApplyResources(this.lbRecordingManual, "lbRecordingManual");
            this.lbRecordingManual.Name = "lbRecordingManual";
            resources.ApplyResources(this.cbMailBoxVoiceRecordingManual, "cbMailBoxVoiceRecordingManual");
            this.cbMailBoxVoiceRecordingManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMailBoxVoiceRecordingManual.FormattingEnabled = true;
            this.cbMailBoxVoiceRecordingManual.Name = "cbMailBoxVoiceRecordingManual";
            this.cbMailBoxVoiceRecordingManual.SelectedIndexChanged += new System.EventHandler(this.cbMailBoxVoiceRecordingManual_SelectedIndexChanged);
            resources.ApplyResources(this.ManualRecordingComboBox, "ManualRecordingComboBox");
            this.ManualRecordingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "ManualRecMailBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ManualRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ManualRecordingComboBox.FormattingEnabled = true;
            this.ManualRecordingComboBox.Name = "ManualRecordingComboBox";
            this.ManualRecordingComboBox.Sorted = true;
            this.ManualRecordingComboBox.SelectedIndexChanged += new System.EventHandler(this.DataChanged);

            //
            // PageTwinning
            //
            resources.ApplyResources(this.PageTwinning, "PageTwinning");
            this.PageTwinning.Controls.Add(this.tableLayoutPanel1);
            this.PageTwinning.Name = "PageTwinning";
            this.PageTwinning.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.grpIntTwinning, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpMobFeatures, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpSimultaneous, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // grpIntTwinning
            //
            resources.ApplyResources(this.grpIntTwinning, "grpIntTwinning");
            this.grpIntTwinning.Controls.Add(this.chkIntTwinning);
            this.grpIntTwinning.Controls.Add(this.tableLayoutPanel23);
            this.grpIntTwinning.Name = "grpIntTwinning";
            this.grpIntTwinning.TabStop = false;
            //
            // chkIntTwinning
            //
            resources.ApplyResources(this.chkIntTwinning, "chkIntTwinning");
            this.chkIntTwinning.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.chkIntTwinning.Name = "chkIntTwinning";
            this.chkIntTwinning.UseVisualStyleBackColor = false;
            this.chkIntTwinning.CheckedChanged += new System.EventHandler(this.chkIntTwinning_CheckedChanged);

            //
            // tableLayoutPanel23
            //
            resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel23.Controls.Add(this.twinCovCheck, 0, 3);
            this.tableLayoutPanel23.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.TwinnedNumberComboBox, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel23.Controls.Add(this.maxNumTwCallsCombo, 1, 1);
            this.tableLayoutPanel23.Controls.Add(this.twinBACheck, 0, 2);
            this.tableLayoutPanel23.Controls.Add(this.TwinLoggedoutBA_cb, 1, 2);
            this.tableLayoutPanel23.Controls.Add(this.TwinLoggedoutLA_cb, 1, 4);
            this.tableLayoutPanel23.Controls.Add(this.twinLineCheck, 0, 4);
            this.tableLayoutPanel23.Controls.Add(this.TwinLoggedoutCA_cb, 1, 3);
            this.tableLayoutPanel23.Controls.Add(this.TwinLoggedoutInt_cb, 0, 5);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            //	
            // twinCovCheck
            //
            resources.ApplyResources(this.twinCovCheck, "twinCovCheck");
            this.twinCovCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TwinnedCoverageAppearances", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.twinCovCheck.Name = "twinCovCheck";
            this.twinCovCheck.UseVisualStyleBackColor = true;
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // TwinnedNumberComboBox
            //
            resources.ApplyResources(this.TwinnedNumberComboBox, "TwinnedNumberComboBox");
            this.tableLayoutPanel23.SetColumnSpan(this.TwinnedNumberComboBox, 2);
            this.TwinnedNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TwinnedNumberComboBox.FormattingEnabled = true;
            this.TwinnedNumberComboBox.Name = "TwinnedNumberComboBox";
            this.TwinnedNumberComboBox.Sorted = true;
            this.TwinnedNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.InternalTwinnedNumberChanged);
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // maxNumTwCallsCombo
            //
            resources.ApplyResources(this.maxNumTwCallsCombo, "maxNumTwCallsCombo");
            this.tableLayoutPanel23.SetColumnSpan(this.maxNumTwCallsCombo, 2);
            this.maxNumTwCallsCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "MaxTwinnedCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.maxNumTwCallsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxNumTwCallsCombo.FormattingEnabled = true;
            this.maxNumTwCallsCombo.Name = "maxNumTwCallsCombo";
            this.maxNumTwCallsCombo.TextChanged += new System.EventHandler(this.DataChanged);
            //
            // twinBACheck
            //
            resources.ApplyResources(this.twinBACheck, "twinBACheck");
            this.twinBACheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TwinnedBridgeAppearances", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.twinBACheck.Name = "twinBACheck";
            this.twinBACheck.UseVisualStyleBackColor = true;
            //
            // TwinLoggedoutBA_cb
            //
            resources.ApplyResources(this.TwinLoggedoutBA_cb, "TwinLoggedoutBA_cb");
            this.TwinLoggedoutBA_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutTwinnedBridgedAp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinLoggedoutBA_cb.Name = "TwinLoggedoutBA_cb";
            this.TwinLoggedoutBA_cb.UseVisualStyleBackColor = true;
            //
            // TwinLoggedoutLA_cb
            //
            resources.ApplyResources(this.TwinLoggedoutLA_cb, "TwinLoggedoutLA_cb");
            this.TwinLoggedoutLA_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutTwinnedLineAp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinLoggedoutLA_cb.Name = "TwinLoggedoutLA_cb";
            this.TwinLoggedoutLA_cb.UseVisualStyleBackColor = true;
            //
            // twinLineCheck
            //
            resources.ApplyResources(this.twinLineCheck, "twinLineCheck");
            this.twinLineCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TwinnedLineAppearances", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.twinLineCheck.Name = "twinLineCheck";
            this.twinLineCheck.UseVisualStyleBackColor = true;
            //
            // TwinLoggedoutCA_cb
            //
            resources.ApplyResources(this.TwinLoggedoutCA_cb, "TwinLoggedoutCA_cb");
            this.TwinLoggedoutCA_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutTwinnedCoverage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinLoggedoutCA_cb.Name = "TwinLoggedoutCA_cb";
            this.TwinLoggedoutCA_cb.UseVisualStyleBackColor = true;
            //
            //TwinLoggedoutInt_cb
            //
            resources.ApplyResources(this.TwinLoggedoutInt_cb, "TwinLoggedoutInt_cb");
            this.TwinLoggedoutInt_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutInternalTwinning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinLoggedoutInt_cb.Name = "TwinLoggedoutInt_cb";
            this.TwinLoggedoutInt_cb.UseVisualStyleBackColor = true;


            //
            // grpMobFeatures
            //
            resources.ApplyResources(this.grpMobFeatures, "grpMobFeatures");
            this.grpMobFeatures.Controls.Add(this.chkMobFeatures);
            this.grpMobFeatures.Controls.Add(this.twinning_tlp);
            this.grpMobFeatures.Name = "grpMobFeatures";
            this.grpMobFeatures.TabStop = false;
            //
            // chkMobFeatures
            //
            resources.ApplyResources(this.chkMobFeatures, "chkMobFeatures");
            this.chkMobFeatures.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.chkMobFeatures.Name = "chkMobFeatures";
            this.chkMobFeatures.UseVisualStyleBackColor = false;
            this.chkMobFeatures.CheckedChanged += new System.EventHandler(this.chkMobFeatures_CheckedChanged);
            //
            // twinning_tlp
            //
            this.twinning_tlp.AllowDrop = true;
            resources.ApplyResources(this.twinning_tlp, "twinning_tlp", System.Globalization.CultureInfo.InvariantCulture);
            this.twinning_tlp.Controls.Add(this.label4, 0, 5);
            this.twinning_tlp.Controls.Add(this.label7, 0, 4);
            this.twinning_tlp.Controls.Add(this.TwinMobileTextBox, 1, 4);
            this.twinning_tlp.Controls.Add(this.label9, 0, 6);
            this.twinning_tlp.Controls.Add(this.MobileDelayTextBox, 1, 6);
            this.twinning_tlp.Controls.Add(this.TwinTimeProfileCombo, 1, 5);
            this.twinning_tlp.Controls.Add(this.MobileHuntGroupElCheck, 0, 9);
            this.twinning_tlp.Controls.Add(this.numAnswerGuard, 1, 7);
            this.twinning_tlp.Controls.Add(this.lbAnswerGuard, 0, 7);
            this.twinning_tlp.Controls.Add(this.HGLoggedOutTwin_cb, 2, 9);
            this.twinning_tlp.Controls.Add(this.MobileForwardElCheck, 0, 10);
            this.twinning_tlp.Controls.Add(this.ForwardLoggedOutTwin_cb, 2, 10);
            this.twinning_tlp.Controls.Add(this.chkMobTwinning, 0, 3);
            this.twinning_tlp.Controls.Add(this.TwinLoggedoutMob_cb, 0, 14);
            this.twinning_tlp.Controls.Add(this.chkOneXClient, 0, 15);
            this.twinning_tlp.Controls.Add(this.chkDTMFCallCtrl, 0, 16);
            this.twinning_tlp.Controls.Add(this.chkMobileCallback, 0, 17);
            this.twinning_tlp.Controls.Add(this.chkFallbackTwinning, 1, 3);
            this.twinning_tlp.Name = "twinning_tlp";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            // TwinMobileTextBox
            //
            resources.ApplyResources(this.TwinMobileTextBox, "TwinMobileTextBox");
            this.twinning_tlp.SetColumnSpan(this.TwinMobileTextBox, 2);
            this.TwinMobileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "TwinnedMobileNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinMobileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxMobileNumberLen", true));
            this.TwinMobileTextBox.Name = "TwinMobileTextBox";
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            //
            // MobileDelayTextBox
            //
            resources.ApplyResources(this.MobileDelayTextBox, "MobileDelayTextBox");
            this.twinning_tlp.SetColumnSpan(this.MobileDelayTextBox, 2);
            this.MobileDelayTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "TwinnedDialDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MobileDelayTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLocaleLen", true));

            this.MobileDelayTextBox.Name = "MobileDelayTextBox";
            //
            // TwinTimeProfileCombo
            //
            resources.ApplyResources(this.TwinTimeProfileCombo, "TwinTimeProfileCombo");
            this.twinning_tlp.SetColumnSpan(this.TwinTimeProfileCombo, 2);
            this.TwinTimeProfileCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "TwinnedTimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinTimeProfileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TwinTimeProfileCombo.FormattingEnabled = true;
            this.TwinTimeProfileCombo.Name = "TwinTimeProfileCombo";
            this.TwinTimeProfileCombo.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            //
            // MobileHuntGroupElCheck
            //
            resources.ApplyResources(this.MobileHuntGroupElCheck, "MobileHuntGroupElCheck");
            this.twinning_tlp.SetColumnSpan(this.MobileHuntGroupElCheck, 2);
            this.MobileHuntGroupElCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "TwinnedEligibleForGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MobileHuntGroupElCheck.Name = "MobileHuntGroupElCheck";
            this.MobileHuntGroupElCheck.UseVisualStyleBackColor = true;
            //
            // numAnswerGuard
            //
            resources.ApplyResources(this.numAnswerGuard, "numAnswerGuard");
            this.numAnswerGuard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "TwinnedAnswerGuard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numAnswerGuard.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAnswerGuard.Name = "numAnswerGuard";
            //
            // lbAnswerGuard
            //
            resources.ApplyResources(this.lbAnswerGuard, "lbAnswerGuard");
            this.lbAnswerGuard.Name = "lbAnswerGuard";
            //
            // HGLoggedOutTwin_cb
            //
            resources.ApplyResources(this.HGLoggedOutTwin_cb, "HGLoggedOutTwin_cb");
            this.HGLoggedOutTwin_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutTwinnedEligibleForGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HGLoggedOutTwin_cb.Name = "HGLoggedOutTwin_cb";
            this.HGLoggedOutTwin_cb.UseVisualStyleBackColor = true;
            //
            // MobileForwardElCheck
            //
            resources.ApplyResources(this.MobileForwardElCheck, "MobileForwardElCheck");
            this.twinning_tlp.SetColumnSpan(this.MobileForwardElCheck, 2);
            this.MobileForwardElCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "TwinnedEligibleForForwarded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MobileForwardElCheck.Name = "MobileForwardElCheck";
            this.MobileForwardElCheck.UseVisualStyleBackColor = true;
            //
            // ForwardLoggedOutTwin_cb
            //
            resources.ApplyResources(this.ForwardLoggedOutTwin_cb, "ForwardLoggedOutTwin_cb");
            this.ForwardLoggedOutTwin_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutTwinnedEligibleForForwarded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForwardLoggedOutTwin_cb.Name = "ForwardLoggedOutTwin_cb";
            this.ForwardLoggedOutTwin_cb.UseVisualStyleBackColor = true;

            //
            // chkMobTwinning
            //
            resources.ApplyResources(this.chkMobTwinning, "chkMobTwinning");
            this.chkMobTwinning.Name = "chkMobTwinning";
            this.chkMobTwinning.UseVisualStyleBackColor = true;
            this.chkMobTwinning.CheckedChanged += new System.EventHandler(this.chkMobTwinning_CheckedChanged);
            //
            // TwinLoggedoutMob_cb
            //
            resources.ApplyResources(this.TwinLoggedoutMob_cb, "TwinLoggedoutMob_cb");
            this.TwinLoggedoutMob_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "LoggedOutMobileTwinning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TwinLoggedoutMob_cb.Name = "TwinLoggedoutMob_cb";
            this.TwinLoggedoutMob_cb.UseVisualStyleBackColor = true;
            //
            // chkOneXClient
            //
            resources.ApplyResources(this.chkOneXClient, "chkOneXClient");
            this.chkOneXClient.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "OneXClient", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOneXClient.Name = "chkOneXClient";
            this.chkOneXClient.UseVisualStyleBackColor = true;
            this.chkOneXClient.CheckedChanged += new System.EventHandler(this.chkOneXClient_CheckedChanged);
            //
            // chkDTMFCallCtrl
            //
            resources.ApplyResources(this.chkDTMFCallCtrl, "chkDTMFCallCtrl");
            this.chkDTMFCallCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "DTMFCallCtrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDTMFCallCtrl.Name = "chkDTMFCallCtrl";
            this.chkDTMFCallCtrl.UseVisualStyleBackColor = true;
            this.chkDTMFCallCtrl.CheckedChanged += new System.EventHandler(this.chkDTMFCallCtrl_CheckedChanged);
            //
            // chkMobileCallback
            //
            resources.ApplyResources(this.chkMobileCallback, "chkMobileCallback");
            this.chkMobileCallback.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "MobileCallback", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMobileCallback.Name = "chkMobileCallback";
            this.chkMobileCallback.UseVisualStyleBackColor = true;
            //
            // chkFallbackTwinning
            //
            resources.ApplyResources(this.chkFallbackTwinning, "chkFallbackTwinning");
            this.chkFallbackTwinning.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "FallbackTwinning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFallbackTwinning.Name = "chkFallbackTwinning";
            this.chkFallbackTwinning.UseVisualStyleBackColor = true;

            //
            //grpSimultaneous
            //
            this.grpSimultaneous.Controls.Add(this.tlpSimultaneous);
            resources.ApplyResources(this.grpSimultaneous, "grpSimultaneous");
            this.grpSimultaneous.Name = "grpSimultaneous";
            this.grpSimultaneous.TabStop = false;
            //
            // tlpSimultaneous
            //
            resources.ApplyResources(this.tlpSimultaneous, "tlpSimultaneous", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpSimultaneous.Controls.Add(this.lblCoverageDelay, 0, 0);
            this.tlpSimultaneous.Controls.Add(this.lblMSTeamsURI, 0, 1);
            this.tlpSimultaneous.Controls.Add(this.numCoverageDelay, 1, 0);
            this.tlpSimultaneous.Controls.Add(this.txtMSTeamsURI, 1, 1);
            this.tlpSimultaneous.Name = "tlpSimultaneous";
            //
            // lblCoverageDelay
            //
            resources.ApplyResources(this.lblCoverageDelay, "lblCoverageDelay");
            this.lblCoverageDelay.Name = "lblCoverageDelay";
            //
            // lblMSTeamsURI
            //
            resources.ApplyResources(this.lblMSTeamsURI, "lblMSTeamsURI");
            this.lblMSTeamsURI.Name = "lblMSTeamsURI";
            //
            // numCoverageDelay
            //
            resources.ApplyResources(this.numCoverageDelay, "numCoverageDelay");
            this.numCoverageDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "SimultaneousCoverageDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numCoverageDelay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numCoverageDelay.Name = "numCoverageDelay";
            //
            // txtMSTeamsURI
            //
            resources.ApplyResources(this.txtMSTeamsURI, "txtMSTeamsURI");
            this.txtMSTeamsURI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "MSTeamsURI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMSTeamsURI.Name = "txtMSTeamsURI";
            //    
            // PagePhoneManagerOptions
            //
            resources.ApplyResources(this.PagePhoneManagerOptions, "PagePhoneManagerOptions");
            this.PagePhoneManagerOptions.Controls.Add(this.tableLayoutPanel3);
            this.PagePhoneManagerOptions.Name = "PagePhoneManagerOptions";
            this.PagePhoneManagerOptions.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3 
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.ConfigurationGroupBox, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.checkBox20, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.PhoneManagerTypeComboBox2, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.PhoneManagerType2, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ScreenPopGroupBox, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.PhoneManagerStatusGroupBox, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.VoipModeCheckBox, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.allowPhoneManagerChangesCheckBox, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.PhoneManagerAgentModeCheckBox, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.HideGroupBox, 1, 8);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            //
            // ConfigurationGroupBox 
            //
            resources.ApplyResources(this.ConfigurationGroupBox, "ConfigurationGroupBox");
            this.ConfigurationGroupBox.Controls.Add(this.tableLayoutPanel11);
            this.ConfigurationGroupBox.Name = "ConfigurationGroupBox";
            this.tableLayoutPanel3.SetRowSpan(this.ConfigurationGroupBox, 3);
            this.ConfigurationGroupBox.TabStop = false;
            //
            // tableLayoutPanel11 
            //
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel11.Controls.Add(this.TelephoneCheckBox, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.ScreenPopCheckBox, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.DoNotDisturbCheckBox, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.AgentModeCheckBox, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.CompactModeCheckBox, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.VoiceMailCheckBox, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.PhoneManagerMobileTwinningCheckBox, 0, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            //
            // TelephoneCheckBox
            //
            resources.ApplyResources(this.TelephoneCheckBox, "TelephoneCheckBox");
            this.TelephoneCheckBox.AutoCheck = false;
            this.TelephoneCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_configure_telephone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TelephoneCheckBox.Name = "TelephoneCheckBox";
            this.TelephoneCheckBox.UseVisualStyleBackColor = true;
            this.TelephoneCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // this.ScreenPopCheckBox
            //
            resources.ApplyResources(this.ScreenPopCheckBox, "ScreenPopCheckBox");
            this.ScreenPopCheckBox.AutoCheck = false;
            this.ScreenPopCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_configure_screen_pop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ScreenPopCheckBox.Name = "ScreenPopCheckBox";
            this.ScreenPopCheckBox.UseVisualStyleBackColor = true;
            this.ScreenPopCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // DoNotDisturbCheckBox 
            //
            resources.ApplyResources(this.DoNotDisturbCheckBox, "DoNotDisturbCheckBox");
            this.DoNotDisturbCheckBox.AutoCheck = false;
            this.DoNotDisturbCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_configure_do_not_disturb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoNotDisturbCheckBox.Name = "DoNotDisturbCheckBox";
            this.DoNotDisturbCheckBox.UseVisualStyleBackColor = true;
            this.DoNotDisturbCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // AgentModeCheckBox
            //
            resources.ApplyResources(this.AgentModeCheckBox, "AgentModeCheckBox");
            this.AgentModeCheckBox.AutoCheck = false;
            this.AgentModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_configure_agent_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AgentModeCheckBox.Name = "AgentModeCheckBox";
            this.AgentModeCheckBox.UseVisualStyleBackColor = true;
            this.AgentModeCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // CompactModeCheckBox
            //
            resources.ApplyResources(this.CompactModeCheckBox, "CompactModeCheckBox");
            this.CompactModeCheckBox.AutoCheck = false;
            this.CompactModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_configure_compact_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CompactModeCheckBox.Name = "CompactModeCheckBox";
            this.CompactModeCheckBox.UseVisualStyleBackColor = true;
            this.CompactModeCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // VoiceMailCheckBox
            //
            resources.ApplyResources(this.VoiceMailCheckBox, "VoiceMailCheckBox");
            this.VoiceMailCheckBox.AutoCheck = false;
            this.VoiceMailCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_configure_voicemail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoiceMailCheckBox.Name = "VoiceMailCheckBox";
            this.VoiceMailCheckBox.UseVisualStyleBackColor = true;
            this.VoiceMailCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // PhoneManagerMobileTwinningCheckBox 
            //
            resources.ApplyResources(this.PhoneManagerMobileTwinningCheckBox, "PhoneManagerMobileTwinningCheckBox");
            this.PhoneManagerMobileTwinningCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "phone_manager_configure_mobile_twinning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PhoneManagerMobileTwinningCheckBox.Name = "PhoneManagerMobileTwinningCheckBox";
            this.PhoneManagerMobileTwinningCheckBox.UseVisualStyleBackColor = true;
            //
            // checkBox20 
            //
            resources.ApplyResources(this.checkBox20, "checkBox20");
            this.checkBox20.AutoCheck = false;
            this.tableLayoutPanel3.SetColumnSpan(this.checkBox20, 2);
            this.checkBox20.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "BookConferenceWithPM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.Click += new System.EventHandler(this.CheckedClicked);
            //
            // this.PhoneManagerTypeComboBox2
            //
            resources.ApplyResources(this.PhoneManagerTypeComboBox2, "PhoneManagerTypeComboBox2");
            this.PhoneManagerTypeComboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "PMType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PhoneManagerTypeComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneManagerTypeComboBox2.FormattingEnabled = true;
            this.PhoneManagerTypeComboBox2.Name = "PhoneManagerTypeComboBox2";
            this.PhoneManagerTypeComboBox2.SelectedIndexChanged += new System.EventHandler(this.PhoneManagerTypeComboBox2_SelectedIndexChanged);
            //
            // PhoneManagerType2 
            //
            resources.ApplyResources(this.PhoneManagerType2, "PhoneManagerType2");
            this.PhoneManagerType2.Name = "PhoneManagerType2";
            //
            // ScreenPopGroupBox 
            //
            resources.ApplyResources(this.ScreenPopGroupBox, "ScreenPopGroupBox");
            this.ScreenPopGroupBox.Controls.Add(this.tableLayoutPanel9);
            this.ScreenPopGroupBox.Name = "ScreenPopGroupBox";
            this.tableLayoutPanel3.SetRowSpan(this.ScreenPopGroupBox, 3);
            this.ScreenPopGroupBox.TabStop = false;
            //
            // tableLayoutPanel9 
            //
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel9.Controls.Add(this.checkBox34, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.checkBox36, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.checkBox2, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.RingingPopupOption, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.AnsweringPopupOption, 1, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            //
            // checkBox34 
            //
            resources.ApplyResources(this.checkBox34, "checkBox34");
            this.checkBox34.AutoCheck = false;
            this.checkBox34.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "popup_external", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.UseVisualStyleBackColor = true;
            this.checkBox34.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox36 
            //
            resources.ApplyResources(this.checkBox36, "checkBox36");
            this.checkBox36.AutoCheck = false;
            this.checkBox36.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "popup_outlook", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.UseVisualStyleBackColor = true;
            this.checkBox36.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox2 
            //
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.AutoCheck = false;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "popup_internal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.CheckedClicked);
            //
            // RingingPopupOption 
            //
            resources.ApplyResources(this.RingingPopupOption, "RingingPopupOption");
            this.RingingPopupOption.AutoCheck = false;
            this.RingingPopupOption.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "popup_ringing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RingingPopupOption.Name = "RingingPopupOption";
            this.RingingPopupOption.UseVisualStyleBackColor = true;
            this.RingingPopupOption.CheckedChanged += new System.EventHandler(this.RingingPopupOption_CheckedChanged);
            this.RingingPopupOption.Click += new System.EventHandler(this.CheckedClicked);
            //
            // AnsweringPopupOption 
            //
            resources.ApplyResources(this.AnsweringPopupOption, "AnsweringPopupOption");
            this.AnsweringPopupOption.AutoCheck = false;
            this.AnsweringPopupOption.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "popup_answering", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AnsweringPopupOption.Name = "AnsweringPopupOption";
            this.AnsweringPopupOption.UseVisualStyleBackColor = true;
            this.AnsweringPopupOption.CheckedChanged += new System.EventHandler(this.AnsweringPopupOption_CheckedChanged);
            this.AnsweringPopupOption.Click += new System.EventHandler(this.CheckedClicked);
            //
            // PhoneManagerStatusGroupBox 
            //
            resources.ApplyResources(this.PhoneManagerStatusGroupBox, "PhoneManagerStatusGroupBox");
            this.PhoneManagerStatusGroupBox.Controls.Add(this.tableLayoutPanel12);
            this.PhoneManagerStatusGroupBox.Name = "PhoneManagerStatusGroupBox";
            this.tableLayoutPanel3.SetRowSpan(this.PhoneManagerStatusGroupBox, 4);
            this.PhoneManagerStatusGroupBox.TabStop = false;
            //
            // tableLayoutPanel12 
            //
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel12.Controls.Add(this.checkBox28, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.checkBox29, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.checkBox19, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.checkBox18, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.checkBox7, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.checkBox27, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.checkBox1, 0, 3);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            //
            // checkBox28 
            //
            resources.ApplyResources(this.checkBox28, "checkBox28");
            this.checkBox28.AutoCheck = false;
            this.checkBox28.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_outgoing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.UseVisualStyleBackColor = true;
            this.checkBox28.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox29 
            //
            resources.ApplyResources(this.checkBox29, "checkBox29");
            this.checkBox29.AutoCheck = false;
            this.checkBox29.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_messages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox19 
            //
            resources.ApplyResources(this.checkBox19, "checkBox19");
            this.checkBox19.AutoCheck = false;
            this.checkBox19.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_all_calls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox18 
            //
            resources.ApplyResources(this.checkBox18, "checkBox18");
            this.checkBox18.AutoCheck = false;
            this.checkBox18.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_missed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox7 
            //
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.AutoCheck = false;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_call_status", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox27 
            //
            resources.ApplyResources(this.checkBox27, "checkBox27");
            this.checkBox27.AutoCheck = false;
            this.checkBox27.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_incoming", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.UseVisualStyleBackColor = true;
            this.checkBox27.Click += new System.EventHandler(this.CheckedClicked);
            //
            // checkBox1 
            //
            this.checkBox1.AutoCheck = false;
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "show_account_codes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.CheckedClicked);
            //
            // VoipModeCheckBox 
            //
            resources.ApplyResources(this.VoipModeCheckBox, "VoipModeCheckBox");
            this.VoipModeCheckBox.AutoCheck = false;
            this.VoipModeCheckBox.Checked = true;
            this.VoipModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VoipModeCheckBox.Name = "VoipModeCheckBox";
            this.VoipModeCheckBox.UseVisualStyleBackColor = true;
            //
            // allowPhoneManagerChangesCheckBox 
            //
            resources.ApplyResources(this.allowPhoneManagerChangesCheckBox, "allowPhoneManagerChangesCheckBox");
            this.allowPhoneManagerChangesCheckBox.AutoCheck = false;
            this.tableLayoutPanel3.SetColumnSpan(this.allowPhoneManagerChangesCheckBox, 2);
            this.allowPhoneManagerChangesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_may_change_settings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.allowPhoneManagerChangesCheckBox.Name = "allowPhoneManagerChangesCheckBox";
            this.allowPhoneManagerChangesCheckBox.UseVisualStyleBackColor = true;
            this.allowPhoneManagerChangesCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // PhoneManagerAgentModeCheckBox 
            //
            resources.ApplyResources(this.PhoneManagerAgentModeCheckBox, "PhoneManagerAgentModeCheckBox");
            this.PhoneManagerAgentModeCheckBox.AutoCheck = false;
            this.tableLayoutPanel3.SetColumnSpan(this.PhoneManagerAgentModeCheckBox, 2);
            this.PhoneManagerAgentModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "phone_manager_agent_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PhoneManagerAgentModeCheckBox.Name = "PhoneManagerAgentModeCheckBox";
            this.PhoneManagerAgentModeCheckBox.UseVisualStyleBackColor = true;
            this.PhoneManagerAgentModeCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // HideGroupBox 
            //
            resources.ApplyResources(this.HideGroupBox, "HideGroupBox");
            this.HideGroupBox.Controls.Add(this.tableLayoutPanel19);
            this.HideGroupBox.Name = "HideGroupBox";
            this.tableLayoutPanel3.SetRowSpan(this.HideGroupBox, 4);
            this.HideGroupBox.TabStop = false;
            // 
            // tableLayoutPanel19 
            // 
            resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel19.Controls.Add(this.HideOnCloseCheckBox, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.HideOnNoCallsCheckBox, 0, 1);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            //
            // HideOnCloseCheckBox 
            //
            resources.ApplyResources(this.HideOnCloseCheckBox, "HideOnCloseCheckBox");
            this.HideOnCloseCheckBox.AutoCheck = false;
            this.HideOnCloseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "hide_on_close", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideOnCloseCheckBox.Name = "HideOnCloseCheckBox";
            this.HideOnCloseCheckBox.UseVisualStyleBackColor = true;
            this.HideOnCloseCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            // HideOnNoCallsCheckBox 
            //
            resources.ApplyResources(this.HideOnNoCallsCheckBox, "HideOnNoCallsCheckBox");
            this.HideOnNoCallsCheckBox.AutoCheck = false;
            this.HideOnNoCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "hide_on_no_calls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideOnNoCallsCheckBox.Name = "HideOnNoCallsCheckBox";
            this.HideOnNoCallsCheckBox.UseVisualStyleBackColor = true;
            this.HideOnNoCallsCheckBox.Click += new System.EventHandler(this.CheckedClicked);
            //
            //SIP
            //
            resources.ApplyResources(this.SIPPage, "SIPPage");
            this.SIPPage.Controls.Add(this.tableLayoutPanel18);
            this.SIPPage.Name = "SIPPage";
            this.SIPPage.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel18
            //
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel18.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tbSIPName, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.tbSIPDisplay, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.tbContact, 1, 2);
            this.tableLayoutPanel18.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.cbAnonymous, 1, 4);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // tbSIPName
            //
            resources.ApplyResources(this.tbSIPName, "tbSIPName");
            this.tbSIPName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "SIPName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIPName.Name = "tbSIPName";
            //
            // tbSIPDisplay
            //
            resources.ApplyResources(this.tbSIPDisplay, "tbSIPDisplay");
            this.tbSIPDisplay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "SIPDisplayName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIPDisplay.Name = "tbSIPDisplay";
            //
            // tbContact
            //
            resources.ApplyResources(this.tbContact, "tbContact");
            this.tbContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "SIPContact", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbContact.Name = "tbContact";
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            //
            // cbAnonymous
            //
            resources.ApplyResources(this.cbAnonymous, "cbAnonymous");
            this.cbAnonymous.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "SIPAnonymous", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAnonymous.Name = "cbAnonymous";
            this.cbAnonymous.UseVisualStyleBackColor = true;

            //
            // AnnTab
            //
            resources.ApplyResources(this.AnnTab, "AnnTab");
            this.AnnTab.Controls.Add(this.tableLayoutPanel13);
            this.AnnTab.Name = "AnnTab";
            this.AnnTab.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel13
            //
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel13.Controls.Add(this.groupBox7, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            //
            // groupBox7
            //
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.tableLayoutPanel13.SetColumnSpan(this.groupBox7, 2);
            this.groupBox7.Controls.Add(this.chkAnnOn);
            this.groupBox7.Controls.Add(this.tableLayoutPanel14);
            this.groupBox7.Name = "groupBox7";
            this.tableLayoutPanel13.SetRowSpan(this.groupBox7, 2);
            this.groupBox7.TabStop = false;
            //
            // chkAnnOn
            //
            resources.ApplyResources(this.chkAnnOn, "chkAnnOn");
            this.chkAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAnnOn.Name = "chkAnnOn";
            this.chkAnnOn.CheckedChanged += new System.EventHandler(this.chkAnnOn_CheckedChanged);
            //
            // tableLayoutPanel14
            //
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel14.Controls.Add(this.chkSyncAnnOn, 5, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbFirstAnnTime, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.numFirstAnnTime, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.chkFollowAnnOn, 1, 9);
            this.tableLayoutPanel14.Controls.Add(this.lbSecondAnn, 0, 9);
            this.tableLayoutPanel14.Controls.Add(this.lbPlayFirst, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.PostAnnToneCombo, 1, 7);
            this.tableLayoutPanel14.Controls.Add(this.lbPostAnnTone, 0, 7);
            this.tableLayoutPanel14.Controls.Add(this.chkLoopAnnOn, 1, 15);
            this.tableLayoutPanel14.Controls.Add(this.label12, 0, 15);
            this.tableLayoutPanel14.Controls.Add(this.lbWaitBeforeRepeat, 0, 17);
            this.tableLayoutPanel14.Controls.Add(this.numSecondAnnTime, 1, 11);
            this.tableLayoutPanel14.Controls.Add(this.lbSecondAnnTime, 0, 11);
            this.tableLayoutPanel14.Controls.Add(this.lbPlaySecond, 1, 13);
            this.tableLayoutPanel14.Controls.Add(this.numBetweenAnnTime, 1, 17);
            this.tableLayoutPanel14.Controls.Add(this.pictureBox1, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.pictureBox2, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.picToSecond, 1, 8);
            this.tableLayoutPanel14.Controls.Add(this.picSecAnnToWait, 1, 10);
            this.tableLayoutPanel14.Controls.Add(this.picSecAnnWaitToPlay, 1, 12);
            this.tableLayoutPanel14.Controls.Add(this.picSecAnnPlayToRep, 1, 14);
            this.tableLayoutPanel14.Controls.Add(this.picRepToWait, 1, 16);
            this.tableLayoutPanel14.Controls.Add(this.picRepCorner3, 5, 5);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp10, 5, 6);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp9, 5, 7);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp8, 5, 8);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp7, 5, 9);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp3, 5, 14);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp2, 5, 15);
            this.tableLayoutPanel14.Controls.Add(this.picRepUp1, 5, 16);
            this.tableLayoutPanel14.Controls.Add(this.picRepCorner1, 5, 17);
            this.tableLayoutPanel14.Controls.Add(this.picRepCorner2, 5, 13);
            this.tableLayoutPanel14.Controls.Add(this.picRepRight2, 3, 17);
            this.tableLayoutPanel14.Controls.Add(this.picRepRight1, 2, 17);
            this.tableLayoutPanel14.Controls.Add(this.picRepToFirst, 3, 5);
            this.tableLayoutPanel14.Controls.Add(this.picRepToSecond, 3, 13);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            //
            // chkSyncAnnOn
            //
            resources.ApplyResources(this.chkSyncAnnOn, "chkSyncAnnOn");
            this.tableLayoutPanel14.SetColumnSpan(this.chkSyncAnnOn, 3);
            this.chkSyncAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "SyncAnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSyncAnnOn.Name = "chkSyncAnnOn";
            this.chkSyncAnnOn.UseVisualStyleBackColor = true;
            this.chkSyncAnnOn.CheckedChanged += new System.EventHandler(this.chkSyncAnnOn_CheckedChanged);
            //
            // lbFirstAnnTime
            //
            resources.ApplyResources(this.lbFirstAnnTime, "lbFirstAnnTime");
            this.lbFirstAnnTime.Name = "lbFirstAnnTime";
            //
            // numFirstAnnTime
            //
            resources.ApplyResources(this.numFirstAnnTime, "numFirstAnnTime");
            this.numFirstAnnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "FirstAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numFirstAnnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numFirstAnnTime.Name = "numFirstAnnTime";
            this.numFirstAnnTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // chkFollowAnnOn
            //
            resources.ApplyResources(this.chkFollowAnnOn, "chkFollowAnnOn");
            this.chkFollowAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "FollowAnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFollowAnnOn.Name = "chkFollowAnnOn";
            this.chkFollowAnnOn.UseVisualStyleBackColor = true;
            this.chkFollowAnnOn.CheckedChanged += new System.EventHandler(this.chkFollowAnnOn_CheckedChanged);
            //
            // lbSecondAnn
            //
            resources.ApplyResources(this.lbSecondAnn, "lbSecondAnn");
            this.lbSecondAnn.Name = "lbSecondAnn";
            //
            // lbPlayFirst
            //
            resources.ApplyResources(this.lbPlayFirst, "lbPlayFirst");
            this.lbPlayFirst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel14.SetColumnSpan(this.lbPlayFirst, 2);
            this.lbPlayFirst.Name = "lbPlayFirst";
            //
            // PostAnnToneCombo
            //
            resources.ApplyResources(this.PostAnnToneCombo, "PostAnnToneCombo");
            this.tableLayoutPanel14.SetColumnSpan(this.PostAnnToneCombo, 2);
            this.PostAnnToneCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "PostAnnTone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PostAnnToneCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PostAnnToneCombo.FormattingEnabled = true;
            this.PostAnnToneCombo.Name = "PostAnnToneCombo";
            this.PostAnnToneCombo.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            //
            // lbPostAnnTone
            //
            resources.ApplyResources(this.lbPostAnnTone, "lbPostAnnTone");
            this.lbPostAnnTone.Name = "lbPostAnnTone";
            //
            // chkLoopAnnOn
            //
            resources.ApplyResources(this.chkLoopAnnOn, "chkLoopAnnOn");
            this.chkLoopAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "LoopAnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLoopAnnOn.Name = "chkLoopAnnOn";
            this.chkLoopAnnOn.UseVisualStyleBackColor = true;
            this.chkLoopAnnOn.CheckedChanged += new System.EventHandler(this.chkLoopAnnOn_CheckedChanged);
            //
            // label12
            //
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            //
            // lbWaitBeforeRepeat
            //
            resources.ApplyResources(this.lbWaitBeforeRepeat, "lbWaitBeforeRepeat");
            this.lbWaitBeforeRepeat.Name = "lbWaitBeforeRepeat";
            //
            // numSecondAnnTime
            //
            resources.ApplyResources(this.numSecondAnnTime, "numSecondAnnTime");
            this.numSecondAnnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "SecondAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numSecondAnnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSecondAnnTime.Name = "numSecondAnnTime";
            this.numSecondAnnTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            //
            // lbSecondAnnTime
            //
            resources.ApplyResources(this.lbSecondAnnTime, "lbSecondAnnTime");
            this.lbSecondAnnTime.Name = "lbSecondAnnTime";
            //
            // lbPlaySecond
            //
            resources.ApplyResources(this.lbPlaySecond, "lbPlaySecond");
            this.lbPlaySecond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel14.SetColumnSpan(this.lbPlaySecond, 2);
            this.lbPlaySecond.Name = "lbPlaySecond";
            //
            // numBetweenAnnTime
            //
            resources.ApplyResources(this.numBetweenAnnTime, "numBetweenAnnTime");
            this.numBetweenAnnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "BetweenAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numBetweenAnnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numBetweenAnnTime.Name = "numBetweenAnnTime";
            this.numBetweenAnnTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            //
            // pictureBox1
            //
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            //
            // pictureBox2
            //
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            //
            // picToSecond
            //
            resources.ApplyResources(this.picToSecond, "picToSecond");
            this.picToSecond.Name = "picToSecond";
            this.picToSecond.TabStop = false;
            //
            // picSecAnnToWait
            //
            resources.ApplyResources(this.picSecAnnToWait, "picSecAnnToWait");
            this.picSecAnnToWait.Name = "picSecAnnToWait";
            this.picSecAnnToWait.TabStop = false;
            //
            // picSecAnnWaitToPlay
            //
            resources.ApplyResources(this.picSecAnnWaitToPlay, "picSecAnnWaitToPlay");
            this.picSecAnnWaitToPlay.Name = "picSecAnnWaitToPlay";
            this.picSecAnnWaitToPlay.TabStop = false;
            //
            // picSecAnnPlayToRep
            //
            resources.ApplyResources(this.picSecAnnPlayToRep, "picSecAnnPlayToRep");
            this.picSecAnnPlayToRep.Name = "picSecAnnPlayToRep";
            this.picSecAnnPlayToRep.TabStop = false;
            //
            // picRepToWait
            //
            resources.ApplyResources(this.picRepToWait, "picRepToWait");
            this.picRepToWait.Name = "picRepToWait";
            this.picRepToWait.TabStop = false;
            //
            // picRepCorner3
            //
            resources.ApplyResources(this.picRepCorner3, "picRepCorner3");
            this.picRepCorner3.Name = "picRepCorner3";
            this.picRepCorner3.TabStop = false;
            //
            // picRepUp10
            //
            resources.ApplyResources(this.picRepUp10, "picRepUp10");
            this.picRepUp10.Name = "picRepUp10";
            this.picRepUp10.TabStop = false;
            //
            // picRepUp9
            //
            resources.ApplyResources(this.picRepUp9, "picRepUp9");
            this.picRepUp9.Name = "picRepUp9";
            this.picRepUp9.TabStop = false;
            //
            // picRepUp8
            //
            resources.ApplyResources(this.picRepUp8, "picRepUp8");
            this.picRepUp8.Name = "picRepUp8";
            this.picRepUp8.TabStop = false;
            //
            // picRepUp7
            //
            resources.ApplyResources(this.picRepUp7, "picRepUp7");
            this.picRepUp7.Name = "picRepUp7";
            this.picRepUp7.TabStop = false;
            //
            // picRepUp3
            //
            resources.ApplyResources(this.picRepUp3, "picRepUp3");
            this.picRepUp3.Name = "picRepUp3";
            this.picRepUp3.TabStop = false;
            //
            // picRepUp2
            //
            resources.ApplyResources(this.picRepUp2, "picRepUp2");
            this.picRepUp2.Name = "picRepUp2";
            this.picRepUp2.TabStop = false;
            //
            // picRepUp1
            //
            resources.ApplyResources(this.picRepUp1, "picRepUp1");
            this.picRepUp1.Name = "picRepUp1";
            this.picRepUp1.TabStop = false;
            //
            // picRepCorner1
            //
            resources.ApplyResources(this.picRepCorner1, "picRepCorner1");
            this.picRepCorner1.Name = "picRepCorner1";
            this.picRepCorner1.TabStop = false;
            //
            // picRepCorner2
            //
            resources.ApplyResources(this.picRepCorner2, "picRepCorner2");
            this.picRepCorner2.Name = "picRepCorner2";
            this.picRepCorner2.TabStop = false;
            //
            // picRepRight2
            //
            resources.ApplyResources(this.picRepRight2, "picRepRight2");
            this.picRepRight2.Name = "picRepRight2";
            this.picRepRight2.TabStop = false;
            //
            // picRepRight1
            //
            resources.ApplyResources(this.picRepRight1, "picRepRight1");
            this.picRepRight1.Name = "picRepRight1";
            this.picRepRight1.TabStop = false;
            //
            // picRepToFirst
            //
            resources.ApplyResources(this.picRepToFirst, "picRepToFirst");
            this.picRepToFirst.Name = "picRepToFirst";
            this.picRepToFirst.TabStop = false;
            //
            // picRepToSecond
            //
            resources.ApplyResources(this.picRepToSecond, "picRepToSecond");
            this.picRepToSecond.Name = "picRepToSecond";
            this.picRepToSecond.TabStop = false;

            resources.ApplyResources(this.PageTelephony, "PageTelephony");
            this.PageTelephony.Controls.Add(TelephonySubTab);
            this.PageTelephony.Name = "PageTelephony";
            this.PageTelephony.Tag = "256";
            this.PageTelephony.UseVisualStyleBackColor = true;

            TelephonySubTab.Controls.Add(this.tabPage4);
            TelephonySubTab.Controls.Add(this.UserSuperVisorSettings_TABPAGE);
            TelephonySubTab.Controls.Add(this.tabPage6);
            TelephonySubTab.Controls.Add(this.CallLogTab);
            TelephonySubTab.Controls.Add(this.TUITab);

            resources.ApplyResources(TelephonySubTab, "TelephonySubTab");
            TelephonySubTab.Name = "TelephonySubTab";
            TelephonySubTab.SelectedIndex = 0;

            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.tableLayoutPanel21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel21
            //
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel21.Controls.Add(this.cbAdvertiseCalleeStateToInternalCaller, 1, 10);
            this.tableLayoutPanel21.Controls.Add(this.cbInsideCallSeq, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.cbOutsideCallSeq, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.InsideCallSeq, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.checkBox12, 4, 3);
            this.tableLayoutPanel21.Controls.Add(this.CallCostTextBox, 1, 8);
            this.tableLayoutPanel21.Controls.Add(this.CallCostlabel, 0, 8);

        }
        #endregion
    }
}
