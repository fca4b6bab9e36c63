namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// System Pages class
    /// </summary>
    public partial class SystemPages : DetailsPaneControl
    {
        #region InitializeComponent part 12
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            this.lblMediaSecurityFeaturesDisabled.Name = "lblMediaSecurityFeaturesDisabled";

            //
            // cmbMediaSecurity_VS
            //
            resources.ApplyResources(this.cmbMediaSecurity_VS, "cmbMediaSecurity_VS");
            this.cmbMediaSecurity_VS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMediaSecurity_VS.FormattingEnabled = true;
            this.cmbMediaSecurity_VS.Name = "cmbMediaSecurity_VS";
            // 
            // tlpDefaultExtPassword
            // 
            resources.ApplyResources(this.tlpDefaultExtPassword, "tlpDefaultExtPassword");
            this.tableLayoutPanel62.SetColumnSpan(this.tlpDefaultExtPassword, 4);
            this.tlpDefaultExtPassword.Controls.Add(this.lblDefaultExtPassword, 0, 0);
            this.tlpDefaultExtPassword.Controls.Add(this.lblConfirmDefaultExtPasswrod, 0, 1);
            this.tlpDefaultExtPassword.Controls.Add(this.txtDefaultExtPassword, 1, 0);
            this.tlpDefaultExtPassword.Controls.Add(this.txtConfirmDefaultExtPassword, 1, 1);
            this.tlpDefaultExtPassword.Name = "tlpDefaultExtPassword";
            // 
            // lblDefaultExtPassword
            // 
            resources.ApplyResources(this.lblDefaultExtPassword, "lblDefaultExtPassword");
            this.lblDefaultExtPassword.Name = "lblDefaultExtPassword";
            // 
            // lblConfirmDefaultExtPasswrod
            // 
            resources.ApplyResources(this.lblConfirmDefaultExtPasswrod, "lblConfirmDefaultExtPasswrod");
            this.lblConfirmDefaultExtPasswrod.Name = "lblConfirmDefaultExtPasswrod";
            // 
            // txtDefaultExtPassword
            // 
            resources.ApplyResources(this.txtDefaultExtPassword, "txtDefaultExtPassword");
            this.txtDefaultExtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "DefaultExtPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDefaultExtPassword.Name = "txtDefaultExtPassword";
            this.txtDefaultExtPassword.UseSystemPasswordChar = true;
            this.txtDefaultExtPassword.TextChanged += new System.EventHandler(this.txtDefaultExtPassword_TextChanged);
            this.txtDefaultExtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultExtPassword_KeyPress);
            this.txtDefaultExtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtDefaultExtPassword_Validating);
            //
            // txtConfirmDefaultExtPassword
            //
            resources.ApplyResources(this.txtConfirmDefaultExtPassword, "txtConfirmDefaultExtPassword");
            this.txtConfirmDefaultExtPassword.Name = "txtConfirmDefaultExtPassword";
            this.txtConfirmDefaultExtPassword.UseSystemPasswordChar = true;
            //
            // grpCallingNumberVerification
            //
            resources.ApplyResources(this.grpCallingNumberVerification, "grpCallingNumberVerification");
            this.tableLayoutPanel62.SetColumnSpan(this.grpCallingNumberVerification, 2);
            this.grpCallingNumberVerification.Controls.Add(this.tlpCallingNumberVerification);
            this.grpCallingNumberVerification.Name = "grpCallingNumberVerification";
            this.grpCallingNumberVerification.TabStop = false;
            //
            // tlpCallingNumberVerification
            //
            resources.ApplyResources(this.tlpCallingNumberVerification, "tlpCallingNumberVerification");
            this.tlpCallingNumberVerification.Controls.Add(this.lblIncomingCallsHandling, 0, 0);
            this.tlpCallingNumberVerification.Controls.Add(this.lblValidationPresentation, 0, 1);
            this.tlpCallingNumberVerification.Controls.Add(this.chkValidationPresentation, 1, 1);
            this.tlpCallingNumberVerification.Controls.Add(this.cmbIncomingCallHanling, 1, 0);
            this.tlpCallingNumberVerification.Name = "tlpCallingNumberVerification";
            // 
            // lblIncomingCallsHandling
            // 
            resources.ApplyResources(this.lblIncomingCallsHandling, "lblIncomingCallsHandling");
            this.lblIncomingCallsHandling.Name = "lblIncomingCallsHandling";
            // 
            // lblValidationPresentation
            // 
            resources.ApplyResources(this.lblValidationPresentation, "lblValidationPresentation");
            this.lblValidationPresentation.Name = "lblValidationPresentation";
            // 
            // chkValidationPresentation
            // 
            resources.ApplyResources(this.chkValidationPresentation, "chkValidationPresentation");
            this.chkValidationPresentation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "ValidationPresentation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkValidationPresentation.Name = "chkValidationPresentation";
            this.chkValidationPresentation.UseVisualStyleBackColor = true;
            // 
            // cmbIncomingCallHanling
            // 
            resources.ApplyResources(this.cmbIncomingCallHanling, "cmbIncomingCallHanling");
            this.cmbIncomingCallHanling.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "IncomingCallHanling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIncomingCallHanling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIncomingCallHanling.FormattingEnabled = true;
            this.cmbIncomingCallHanling.Name = "cmbIncomingCallHanling";
            this.cmbIncomingCallHanling.SelectedIndexChanged += new System.EventHandler(this.cmbIncomingCallHanling_SelectedIndexChanged);
            // 
            // SystemVoipSubTabAccessList
            // 
            resources.ApplyResources(this.SystemVoipSubTabAccessList, "SystemVoipSubTabAccessList");
            this.SystemVoipSubTabAccessList.Controls.Add(this.tableLayoutPanel69);
            this.SystemVoipSubTabAccessList.Name = "SystemVoipSubTabAccessList";
            this.SystemVoipSubTabAccessList.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel69
            //
            resources.ApplyResources(this.tableLayoutPanel69, "tableLayoutPanel69");
            this.tableLayoutPanel69.Controls.Add(this.grpSipUaWhitelist, 0, 4);
            this.tableLayoutPanel69.Controls.Add(this.grpSipUaBlacklist, 0, 2);
            this.tableLayoutPanel69.Controls.Add(this.grpIpWhitelist, 0, 6);
            this.tableLayoutPanel69.Name = "tableLayoutPanel69";
            this.tableLayoutPanel69.SetColumnSpan(this.grpSipUaWhitelist, 2);
            this.tableLayoutPanel69.SetColumnSpan(this.grpSipUaBlacklist, 2);
            this.tableLayoutPanel69.SetColumnSpan(this.grpIpWhitelist, 2);
            // 
            // grpSipUaWhitelist
            // 
            this.grpSipUaWhitelist.Controls.Add(this.lvUAWhitelist);
            resources.ApplyResources(this.grpSipUaWhitelist, "grpSipUaWhitelist");
            this.grpSipUaWhitelist.Name = "grpSipUaWhitelist";
            this.grpSipUaWhitelist.TabStop = false;
            //
            // lvUAWhitelist
            //
            resources.ApplyResources(this.lvUAWhitelist, "lvUAWhitelist");
            this.lvUAWhitelist.EditEntryCaption = "";
            this.lvUAWhitelist.Editing = false;
            this.lvUAWhitelist.EditTabItemLabel = "label1";
            this.lvUAWhitelist.EditTabItemText = "";
            this.lvUAWhitelist.ItemArray = null;
            this.lvUAWhitelist.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvUAWhitelist.Name = "lvUAWhitelist";
            this.lvUAWhitelist.NewEntryCaption = "";
            // 
            // grpSipUaBlacklist
            // 
            this.grpSipUaBlacklist.Controls.Add(this.lvUABlacklist);
            resources.ApplyResources(this.grpSipUaBlacklist, "grpSipUaBlacklist");
            this.grpSipUaBlacklist.Name = "grpSipUaBlacklist";
            this.grpSipUaBlacklist.TabStop = false;
            //
            // lvUABlacklist
            //
            resources.ApplyResources(this.lvUABlacklist, "lvUABlacklist");
            this.lvUABlacklist.EditEntryCaption = "";
            this.lvUABlacklist.Editing = false;
            this.lvUABlacklist.EditTabItemLabel = "label1";
            this.lvUABlacklist.EditTabItemText = "";
            this.lvUABlacklist.ItemArray = null;
            this.lvUABlacklist.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvUABlacklist.Name = "lvUABlacklist";
            this.lvUABlacklist.NewEntryCaption = "";
            // 
            // grpIpWhitelist
            // 
            this.grpIpWhitelist.Controls.Add(this.lvIPWhitelist);
            resources.ApplyResources(this.grpIpWhitelist, "grpIpWhitelist");
            this.grpIpWhitelist.Name = "grpIpWhitelist";
            this.grpIpWhitelist.TabStop = false;
            //
            // lvIPWhitelist
            //
            resources.ApplyResources(this.lvIPWhitelist, "lvIPWhitelist");
            this.lvIPWhitelist.EditEntryCaption = "";
            this.lvIPWhitelist.Editing = false;
            this.lvIPWhitelist.EditTabItemLabel = "label1";
            this.lvIPWhitelist.EditTabItemText = "";
            this.lvIPWhitelist.ItemArray = null;
            this.lvIPWhitelist.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvIPWhitelist.Name = "lvIPWhitelist";
            this.lvIPWhitelist.NewEntryCaption = "";
            // 
            // ProactiveDialerPage
            // 
            this.ProactiveDialerPage.Controls.Add(this.outDialerControl1);
            resources.ApplyResources(this.ProactiveDialerPage, "ProactiveDialerPage");
            this.ProactiveDialerPage.Name = "ProactiveDialerPage";
            this.ProactiveDialerPage.UseVisualStyleBackColor = true;

            //
            // outDialerControl1
            //
            resources.ApplyResources(this.outDialerControl1, "outDialerControl1");
            this.outDialerControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.outDialerControl1.DataRecord = typeof(ManagedCfgApplicationProactive);
            this.outDialerControl1.Name = "outDialerControl1";
            this.outDialerControl1.ParentControl = null;

            //
            //tpSysACCS
            //
            resources.ApplyResources(this.tpSysACCS, "tpSysACCS");
            this.tpSysACCS.Controls.Add(this.tlpACCS);
            this.tpSysACCS.Name = "tpSysACCS";
            this.tpSysACCS.UseVisualStyleBackColor = true;

            //
            //tlpACCS
            //
            resources.ApplyResources(this.tlpACCS, "tlpACCS");
            this.tlpACCS.Controls.Add(this.lbCCMAPassword, 0, 4);
            this.tlpACCS.Controls.Add(this.tbCCMAPassword, 1, 4);
            this.tlpACCS.Controls.Add(this.lbCCMAUsername, 0, 3);
            this.tlpACCS.Controls.Add(this.lbCCMAUrl, 0, 2);
            this.tlpACCS.Controls.Add(this.tbCCMAUrl, 1, 2);
            this.tlpACCS.Controls.Add(this.tbCCMAUsername, 1, 3);
            this.tlpACCS.Controls.Add(this.lbCallCenterApp, 0, 0);
            this.tlpACCS.Controls.Add(this.cbCallCenterApp, 1, 0);
            this.tlpACCS.Controls.Add(this.chkConfigureCCMA, 1, 1);
            this.tlpACCS.Name = "tlpACCS";

            // 
            // lbCCMAPassword
            // 
            resources.ApplyResources(this.lbCCMAPassword, "lbCCMAPassword");
            this.lbCCMAPassword.Name = "lbCCMAPassword";
            // 
            // tbCCMAPassword
            // 
            this.tbCCMAPassword.AcceptsReturn = true;
            this.tlpACCS.SetColumnSpan(this.tbCCMAPassword, 2);
            this.tbCCMAPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgACCSBindingSource, "CCMAPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbCCMAPassword.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserFullnameLen", true));
            resources.ApplyResources(this.tbCCMAPassword, "tbCCMAPassword");
            this.tbCCMAPassword.Name = "tbCCMAPassword";
            this.tbCCMAPassword.UseSystemPasswordChar = true;
            // 
            // managedCfgACCSBindingSource
            // 
            this.managedCfgACCSBindingSource.AllowNew = false;
            this.managedCfgACCSBindingSource.DataSource = typeof(ManagedCfgACCSSettings);
            // 
            // lbCCMAUsername
            // 
            resources.ApplyResources(this.lbCCMAUsername, "lbCCMAUsername");
            this.lbCCMAUsername.Name = "lbCCMAUsername";
            // 
            // lbCCMAUrl
            // 
            resources.ApplyResources(this.lbCCMAUrl, "lbCCMAUrl");
            this.lbCCMAUrl.Name = "lbCCMAUrl";
            // 
            // tbCCMAUrl
            // 
            this.tlpACCS.SetColumnSpan(this.tbCCMAUrl, 2);
            this.tbCCMAUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgACCSBindingSource, "CCMAUrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbCCMAUrl, "tbCCMAUrl");
            this.tbCCMAUrl.Name = "tbCCMAUrl";
            // 
            // tbCCMAUsername
            // 
            this.tlpACCS.SetColumnSpan(this.tbCCMAUsername, 2);
            this.tbCCMAUsername.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgACCSBindingSource, "CCMAUsername", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbCCMAUsername.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserFullnameLen", true));
            resources.ApplyResources(this.tbCCMAUsername, "tbCCMAUsername");
            this.tbCCMAUsername.Name = "tbCCMAUsername";
            // 
            // lbCallCenterApp
            // 
            resources.ApplyResources(this.lbCallCenterApp, "lbCallCenterApp");
            this.lbCallCenterApp.Name = "lbCallCenterApp";
            // 
            // cbCallCenterApp
            // 
            this.tlpACCS.SetColumnSpan(this.cbCallCenterApp, 2);
            resources.ApplyResources(this.cbCallCenterApp, "cbCallCenterApp");
            this.cbCallCenterApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallCenterApp.FormattingEnabled = true;
            this.cbCallCenterApp.Name = "cbCallCenterApp";
            this.cbCallCenterApp.SelectionChangeCommitted += new System.EventHandler(this.cbCallCenterApp_SelectionChangeCommitted);
            // 
            // chkConfigureCCMA
            // 
            resources.ApplyResources(this.chkConfigureCCMA, "chkConfigureCCMA");
            this.chkConfigureCCMA.Checked = true;
            this.chkConfigureCCMA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tlpACCS.SetColumnSpan(this.chkConfigureCCMA, 2);
            this.chkConfigureCCMA.Name = "chkConfigureCCMA";
            this.chkConfigureCCMA.UseVisualStyleBackColor = true;
            this.chkConfigureCCMA.CheckedChanged += new System.EventHandler(this.chkConfigureCCMA_CheckedChanged);

            //
            // tpVoIPSecurity
            //
            resources.ApplyResources(this.tpVoIPSecurity, "tpVoIPSecurity");
            this.tpVoIPSecurity.Name = "tpVoIPSecurity";
            this.tpVoIPSecurity.UseVisualStyleBackColor = true;
            // 
            // tpCloud
            // 
            this.tpCloud.Controls.Add(this.tabCloud);
            resources.ApplyResources(this.tpCloud, "tpCloud");
            this.tpCloud.Name = "tpCloud";
            this.tpCloud.UseVisualStyleBackColor = true;
            // 
            // tabCloud
            // 
            this.tabCloud.Controls.Add(this.tpCloudSystem);
            this.tabCloud.Controls.Add(this.tpCloudSubs);
            this.tabCloud.Controls.Add(this.tpCloudSettings);
            this.tabCloud.Controls.Add(this.tpCloudEmail);
            this.tabCloud.Controls.Add(this.tpCloudStaging);
            resources.ApplyResources(this.tabCloud, "tabCloud");
            this.tabCloud.Name = "tabCloud";
            this.tabCloud.SelectedIndex = 0;
            // 
            // tpCloudSystem
            // 
            this.tpCloudSystem.Controls.Add(this.tableLayoutPanel64);
            resources.ApplyResources(this.tpCloudSystem, "tpCloudSystem");
            this.tpCloudSystem.Name = "tpCloudSystem";
            this.tpCloudSystem.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel64
            // 
            this.tableLayoutPanel64.Controls.Add(this.comboBox2, 1, 7);
            this.tableLayoutPanel64.Controls.Add(this.label78, 0, 4);
            this.tableLayoutPanel64.Controls.Add(this.label76, 0, 3);
            this.tableLayoutPanel64.Controls.Add(this.textBox5, 1, 3);
            this.tableLayoutPanel64.Controls.Add(this.label75, 0, 2);
            this.tableLayoutPanel64.Controls.Add(this.textBox4, 1, 2);
            this.tableLayoutPanel64.Controls.Add(this.label33, 0, 0);
            this.tableLayoutPanel64.Controls.Add(this.textBox2, 1, 0);
            this.tableLayoutPanel64.Controls.Add(this.textBox3, 1, 1);
            this.tableLayoutPanel64.Controls.Add(this.label47, 0, 1);
            this.tableLayoutPanel64.Controls.Add(this.textBox6, 1, 4);
            this.tableLayoutPanel64.Controls.Add(this.label79, 0, 5);
            this.tableLayoutPanel64.Controls.Add(this.textBox11, 1, 5);
            this.tableLayoutPanel64.Controls.Add(this.label80, 0, 6);
            this.tableLayoutPanel64.Controls.Add(this.label81, 0, 7);
            this.tableLayoutPanel64.Controls.Add(this.comboBox1, 1, 6);
            this.tableLayoutPanel64.Controls.Add(this.checkBox1, 3, 0);
            this.tableLayoutPanel64.Controls.Add(this.checkBox5, 3, 1);
            this.tableLayoutPanel64.Controls.Add(this.groupBox12, 0, 12);
            this.tableLayoutPanel64.Controls.Add(this.checkBox7, 3, 4);
            this.tableLayoutPanel64.Controls.Add(this.checkBox6, 3, 3);
            this.tableLayoutPanel64.Controls.Add(this.checkBox19, 3, 2);
            resources.ApplyResources(this.tableLayoutPanel64, "tableLayoutPanel64");
            this.tableLayoutPanel64.Name = "tableLayoutPanel64";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1")});
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectionChangeCommitted += new System.EventHandler(this.MarkDataChanged);
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // textBox5
            // 
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "CustomerFQDN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // textBox4
            // 
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "CustomerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "CustomerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            // 
            // textBox3
            // 
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "CustomerRef", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // textBox6
            // 
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Provider", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // textBox11
            // 
            this.textBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Reseller", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.MarkDataChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.AutoCheck = false;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSystemBindingSource, "SendCustomerAdminEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.AutoCheck = false;
            this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSystemBindingSource, "SendStagingAdminEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.tableLayoutPanel64.SetColumnSpan(this.groupBox12, 4);
            this.groupBox12.Controls.Add(this.tableLayoutPanel71);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // tableLayoutPanel71
            // 
            this.tableLayoutPanel71.Controls.Add(this.label129, 0, 2);
            this.tableLayoutPanel71.Controls.Add(this.numericUpDown16, 0, 2);
            this.tableLayoutPanel71.Controls.Add(this.label123, 0, 0);
            this.tableLayoutPanel71.Controls.Add(this.comboBox4, 1, 0);
            this.tableLayoutPanel71.Controls.Add(this.checkBox17, 3, 0);
            this.tableLayoutPanel71.Controls.Add(this.label124, 0, 1);
            this.tableLayoutPanel71.Controls.Add(this.numericUpDown15, 1, 1);
            resources.ApplyResources(this.tableLayoutPanel71, "tableLayoutPanel71");
            this.tableLayoutPanel71.Name = "tableLayoutPanel71";
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MaxCallRecordTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown16, "numericUpDown16");
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.ReadOnly = true;
            this.numericUpDown16.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label123
            // 
            resources.ApplyResources(this.label123, "label123");
            this.label123.Name = "label123";
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3"),
            resources.GetString("comboBox4.Items4"),
            resources.GetString("comboBox4.Items5"),
            resources.GetString("comboBox4.Items6"),
            resources.GetString("comboBox4.Items7"),
            resources.GetString("comboBox4.Items8"),
            resources.GetString("comboBox4.Items9")});
            this.comboBox4.Name = "comboBox4";
            // 
            // checkBox17
            // 
            resources.ApplyResources(this.checkBox17, "checkBox17");
            this.checkBox17.AutoCheck = false;
            this.checkBox17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "PlayCallRecordingAdvice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // label124
            // 
            resources.ApplyResources(this.label124, "label124");
            this.label124.Name = "label124";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgVoiceServicesBindingSource, "MaxCustomerRetention", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown15.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDown15.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown15, "numericUpDown15");
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.ReadOnly = true;
            this.numericUpDown15.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBox7
            // 
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.AutoCheck = false;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSystemBindingSource, "RunResellerAdminWizard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            resources.ApplyResources(this.checkBox6, "checkBox6");
            this.checkBox6.AutoCheck = false;
            this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSystemBindingSource, "RunCustomerWizard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            resources.ApplyResources(this.checkBox19, "checkBox19");
            this.checkBox19.AutoCheck = false;
            this.checkBox19.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSystemBindingSource, "SendResellerEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // tpCloudSubs
            // 
            this.tpCloudSubs.Controls.Add(this.tableLayoutPanel65);
            resources.ApplyResources(this.tpCloudSubs, "tpCloudSubs");
            this.tpCloudSubs.Name = "tpCloudSubs";
            this.tpCloudSubs.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel65
            // 
            this.tableLayoutPanel65.Controls.Add(this.label125, 0, 6);
            this.tableLayoutPanel65.Controls.Add(this.checkBox18, 0, 6);
            this.tableLayoutPanel65.Controls.Add(this.label86, 0, 4);
            this.tableLayoutPanel65.Controls.Add(this.label85, 0, 3);
            this.tableLayoutPanel65.Controls.Add(this.numericUpDown7, 1, 3);
            this.tableLayoutPanel65.Controls.Add(this.label84, 0, 2);
            this.tableLayoutPanel65.Controls.Add(this.numericUpDown6, 1, 2);
            this.tableLayoutPanel65.Controls.Add(this.label83, 0, 1);
            this.tableLayoutPanel65.Controls.Add(this.numericUpDown2, 1, 1);
            this.tableLayoutPanel65.Controls.Add(this.label82, 0, 0);
            this.tableLayoutPanel65.Controls.Add(this.numericUpDown1, 1, 0);
            this.tableLayoutPanel65.Controls.Add(this.checkBox8, 1, 4);
            resources.ApplyResources(this.tableLayoutPanel65, "tableLayoutPanel65");
            this.tableLayoutPanel65.Name = "tableLayoutPanel65";
            // 
            // label125
            // 
            resources.ApplyResources(this.label125, "label125");
            this.label125.Name = "label125";
            // 
            // checkBox18
            // 
            resources.ApplyResources(this.checkBox18, "checkBox18");
            this.checkBox18.AutoCheck = false;
            this.checkBox18.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCloudBindingSource, "TrialOperation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // managedCfgCloudBindingSource
            // 
            this.managedCfgCloudBindingSource.AllowNew = false;
            this.managedCfgCloudBindingSource.DataSource = typeof(ManagedCfgCloudSettings);
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "ReceptionistSubscription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown7, "numericUpDown7");
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.ReadOnly = true;
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "EssentialUserSubscription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown6, "numericUpDown6");
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.ReadOnly = true;
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "BusinessUserSubscription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "PowerUserSubscription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            // 
            // checkBox8
            // 
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.AutoCheck = false;
            this.checkBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCloudBindingSource, "MediaManagerSubscription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // tpCloudSettings
            // 
            this.tpCloudSettings.Controls.Add(this.tableLayoutPanel66);
            resources.ApplyResources(this.tpCloudSettings, "tpCloudSettings");
            this.tpCloudSettings.Name = "tpCloudSettings";
            this.tpCloudSettings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel66
            // 
            this.tableLayoutPanel66.Controls.Add(this.label95, 0, 9);
            this.tableLayoutPanel66.Controls.Add(this.textBox18, 0, 9);
            this.tableLayoutPanel66.Controls.Add(this.label91, 0, 4);
            this.tableLayoutPanel66.Controls.Add(this.textBox15, 1, 4);
            this.tableLayoutPanel66.Controls.Add(this.label90, 0, 3);
            this.tableLayoutPanel66.Controls.Add(this.textBox14, 1, 3);
            this.tableLayoutPanel66.Controls.Add(this.label89, 0, 2);
            this.tableLayoutPanel66.Controls.Add(this.label88, 0, 1);
            this.tableLayoutPanel66.Controls.Add(this.textBox13, 1, 1);
            this.tableLayoutPanel66.Controls.Add(this.label87, 0, 0);
            this.tableLayoutPanel66.Controls.Add(this.textBox12, 1, 0);
            this.tableLayoutPanel66.Controls.Add(this.numericUpDown8, 1, 2);
            this.tableLayoutPanel66.Controls.Add(this.checkBox12, 2, 2);
            this.tableLayoutPanel66.Controls.Add(this.label92, 0, 6);
            this.tableLayoutPanel66.Controls.Add(this.textBox16, 1, 6);
            this.tableLayoutPanel66.Controls.Add(this.label93, 0, 7);
            this.tableLayoutPanel66.Controls.Add(this.textBox17, 1, 7);
            this.tableLayoutPanel66.Controls.Add(this.label97, 0, 11);
            this.tableLayoutPanel66.Controls.Add(this.label96, 0, 10);
            this.tableLayoutPanel66.Controls.Add(this.textBox19, 1, 10);
            this.tableLayoutPanel66.Controls.Add(this.numericUpDown14, 1, 11);
            this.tableLayoutPanel66.Controls.Add(this.numericUpDown12, 1, 8);
            this.tableLayoutPanel66.Controls.Add(this.checkBox13, 1, 8);
            this.tableLayoutPanel66.Controls.Add(this.label94, 0, 8);
            resources.ApplyResources(this.tableLayoutPanel66, "tableLayoutPanel66");
            this.tableLayoutPanel66.Name = "tableLayoutPanel66";
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // textBox18
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox18, 2);
            this.textBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "BackupUsername", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // textBox15
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox15, 2);
            this.textBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "AuditPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // textBox14
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox14, 2);
            this.textBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "AuditUsername", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // textBox13
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox13, 2);
            this.textBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "AuditPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // textBox12
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox12, 2);
            this.textBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "AuditFQDN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "AuditPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown8, "numericUpDown8");
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.ReadOnly = true;
            // 
            // checkBox12
            // 
            resources.ApplyResources(this.checkBox12, "checkBox12");
            this.checkBox12.AutoCheck = false;
            this.checkBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCloudBindingSource, "AuditIsSecure", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // textBox16
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox16, 2);
            this.textBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "BackupFQDN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            // 
            // textBox17
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox17, 2);
            this.textBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "BackupPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // textBox19
            // 
            this.tableLayoutPanel66.SetColumnSpan(this.textBox19, 2);
            this.textBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "BackupPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "BackupFrequency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown14, "numericUpDown14");
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.ReadOnly = true;
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCloudBindingSource, "BackupPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numericUpDown12, "numericUpDown12");
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.ReadOnly = true;
            // 
            // checkBox13
            // 
            resources.ApplyResources(this.checkBox13, "checkBox13");
            this.checkBox13.AutoCheck = false;
            this.checkBox13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCloudBindingSource, "BackupIsSecure", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // tpCloudEmail
            // 
            this.tpCloudEmail.Controls.Add(this.tableLayoutPanel67);
            resources.ApplyResources(this.tpCloudEmail, "tpCloudEmail");
            this.tpCloudEmail.Name = "tpCloudEmail";
            this.tpCloudEmail.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel67
            // 
            this.tableLayoutPanel67.Controls.Add(this.label103, 0, 8);
            this.tableLayoutPanel67.Controls.Add(this.textBox25, 1, 8);
            this.tableLayoutPanel67.Controls.Add(this.label102, 0, 7);
            this.tableLayoutPanel67.Controls.Add(this.textBox24, 1, 7);
            this.tableLayoutPanel67.Controls.Add(this.label101, 0, 6);
            this.tableLayoutPanel67.Controls.Add(this.textBox23, 1, 6);
            this.tableLayoutPanel67.Controls.Add(this.label100, 0, 2);
            this.tableLayoutPanel67.Controls.Add(this.textBox22, 1, 2);
            this.tableLayoutPanel67.Controls.Add(this.label99, 0, 1);
            this.tableLayoutPanel67.Controls.Add(this.textBox21, 1, 1);
            this.tableLayoutPanel67.Controls.Add(this.label98, 0, 0);
            this.tableLayoutPanel67.Controls.Add(this.textBox20, 1, 0);
            this.tableLayoutPanel67.Controls.Add(this.label128, 0, 3);
            this.tableLayoutPanel67.Controls.Add(this.textBox46, 1, 3);
            this.tableLayoutPanel67.Controls.Add(this.label127, 0, 4);
            this.tableLayoutPanel67.Controls.Add(this.textBox45, 1, 4);
            this.tableLayoutPanel67.Controls.Add(this.textBox44, 1, 5);
            this.tableLayoutPanel67.Controls.Add(this.label126, 0, 5);
            resources.ApplyResources(this.tableLayoutPanel67, "tableLayoutPanel67");
            this.tableLayoutPanel67.Name = "tableLayoutPanel67";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // textBox25
            // 
            this.textBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "UserSupportAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox25, "textBox25");
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // textBox24
            // 
            this.textBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAdminSupportAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // textBox23
            // 
            this.textBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "CustomerAdminSupportAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // textBox22
            // 
            this.textBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "InitialCustomerServiceUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // textBox21
            // 
            this.textBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "CustomerAdminEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // textBox20
            // 
            this.textBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "CustomerAdminName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            // 
            // textBox46
            // 
            this.textBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "ResellerContactName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            // 
            // label127
            // 
            resources.ApplyResources(this.label127, "label127");
            this.label127.Name = "label127";
            // 
            // textBox45
            // 
            this.textBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "ResellerContactEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox45, "textBox45");
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            // 
            // textBox44
            // 
            this.textBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "ResellerSupportAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            // 
            // label126
            // 
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            // 
            // tpCloudStaging
            // 
            this.tpCloudStaging.Controls.Add(this.tableLayoutPanel68);
            resources.ApplyResources(this.tpCloudStaging, "tpCloudStaging");
            this.tpCloudStaging.Name = "tpCloudStaging";
            this.tpCloudStaging.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel68
            // 
            this.tableLayoutPanel68.Controls.Add(this.label111, 0, 7);
            this.tableLayoutPanel68.Controls.Add(this.textBox33, 1, 7);
            this.tableLayoutPanel68.Controls.Add(this.label110, 0, 6);
            this.tableLayoutPanel68.Controls.Add(this.textBox32, 1, 6);
            this.tableLayoutPanel68.Controls.Add(this.label109, 0, 5);
            this.tableLayoutPanel68.Controls.Add(this.textBox31, 1, 5);
            this.tableLayoutPanel68.Controls.Add(this.label108, 0, 4);
            this.tableLayoutPanel68.Controls.Add(this.textBox30, 1, 4);
            this.tableLayoutPanel68.Controls.Add(this.label107, 0, 3);
            this.tableLayoutPanel68.Controls.Add(this.textBox29, 1, 3);
            this.tableLayoutPanel68.Controls.Add(this.label106, 0, 2);
            this.tableLayoutPanel68.Controls.Add(this.textBox28, 1, 2);
            this.tableLayoutPanel68.Controls.Add(this.label105, 0, 1);
            this.tableLayoutPanel68.Controls.Add(this.textBox27, 1, 1);
            this.tableLayoutPanel68.Controls.Add(this.label104, 0, 0);
            this.tableLayoutPanel68.Controls.Add(this.textBox26, 1, 0);
            this.tableLayoutPanel68.Controls.Add(this.label112, 0, 8);
            this.tableLayoutPanel68.Controls.Add(this.textBox34, 1, 8);
            this.tableLayoutPanel68.Controls.Add(this.label113, 0, 9);
            this.tableLayoutPanel68.Controls.Add(this.textBox35, 1, 9);
            this.tableLayoutPanel68.Controls.Add(this.label114, 0, 10);
            this.tableLayoutPanel68.Controls.Add(this.textBox36, 1, 10);
            this.tableLayoutPanel68.Controls.Add(this.label115, 0, 11);
            this.tableLayoutPanel68.Controls.Add(this.textBox37, 1, 11);
            this.tableLayoutPanel68.Controls.Add(this.label116, 0, 12);
            this.tableLayoutPanel68.Controls.Add(this.textBox38, 1, 12);
            this.tableLayoutPanel68.Controls.Add(this.label117, 0, 13);
            this.tableLayoutPanel68.Controls.Add(this.textBox39, 1, 13);
            resources.ApplyResources(this.tableLayoutPanel68, "tableLayoutPanel68");
            this.tableLayoutPanel68.Name = "tableLayoutPanel68";
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            // 
            // textBox33
            // 
            this.textBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountCity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox33, "textBox33");
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.Name = "label110";
            // 
            // textBox32
            // 
            this.textBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountAddressLine3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox32, "textBox32");
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            // 
            // textBox31
            // 
            this.textBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountAddressLine2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox31, "textBox31");
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            // 
            // textBox30
            // 
            this.textBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountAddressLine1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox30, "textBox30");
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            // 
            // textBox29
            // 
            this.textBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox29, "textBox29");
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.Name = "label106";
            // 
            // textBox28
            // 
            this.textBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingOrderID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox28, "textBox28");
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // textBox27
            // 
            this.textBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingCompanyEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox27, "textBox27");
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // textBox26
            // 
            this.textBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingCompanyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox26, "textBox26");
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // textBox34
            // 
            this.textBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox34, "textBox34");
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            // 
            // textBox35
            // 
            this.textBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountCountry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox35, "textBox35");
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.Name = "label114";
            // 
            // textBox36
            // 
            this.textBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingAccountPostalCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox36, "textBox36");
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            // 
            // textBox37
            // 
            this.textBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingTechContactName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox37, "textBox37");
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            // 
            // textBox38
            // 
            this.textBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingTechContactNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox38, "textBox38");
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            // 
            // textBox39
            // 
            this.textBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCloudBindingSource, "StagingTechContactEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            //
            // tabGaldeviaClServices
            //
            resources.ApplyResources(this.tabGaldeviaClServices, "tabGaldeviaClServices");
            this.tabGaldeviaClServices.Controls.Add(this.tableLayoutPanel72);
            this.tabGaldeviaClServices.Name = "tabGaldeviaClServices";
            this.tabGaldeviaClServices.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel72
            //
            resources.ApplyResources(this.tableLayoutPanel72, "tableLayoutPanel72");
            this.tableLayoutPanel72.Controls.Add(this.grpEnableGaldeviaCloudAccount, 0, 2);
            this.tableLayoutPanel72.Controls.Add(this.chkEnableGaldeviaCloudAccount, 0, 1);
            this.tableLayoutPanel72.Controls.Add(this.tlpProfileName, 0, 0);
            this.tableLayoutPanel72.Name = "tableLayoutPanel72";
            this.tableLayoutPanel72.SetColumnSpan(this.grpEnableGaldeviaCloudAccount, 3);
            //
            // grpEnableGaldeviaCloudAccount
            //
            resources.ApplyResources(this.grpEnableGaldeviaCloudAccount, "grpEnableGaldeviaCloudAccount");
            this.grpEnableGaldeviaCloudAccount.Name = "grpEnableGaldeviaCloudAccount";
            this.grpEnableGaldeviaCloudAccount.TabStop = false;
            this.grpEnableGaldeviaCloudAccount.Controls.Add(this.tableLayoutPanel70);
            // 
            // tableLayoutPanel70
            // 
            resources.ApplyResources(this.tableLayoutPanel70, "tableLayoutPanel70");
            this.tableLayoutPanel70.Controls.Add(this.lblZangDomain, 0, 1);
            this.tableLayoutPanel70.Controls.Add(this.txtZangDomain, 1, 1);
            this.tableLayoutPanel70.Controls.Add(this.lblZangURL, 0, 0);
            this.tableLayoutPanel70.Controls.Add(this.txtZangURL, 1, 0);
            this.tableLayoutPanel70.Controls.Add(this.chkEnableUserSync, 3, 1);
            this.tableLayoutPanel70.Controls.Add(this.chkZangManualSync, 3, 3);
            this.tableLayoutPanel70.Controls.Add(this.lblZangAPIKey, 0, 3);
            this.tableLayoutPanel70.Controls.Add(this.txtZangAPIKey, 1, 3);
            this.tableLayoutPanel70.Controls.Add(this.lblEnableSettingsFileURLSync, 3, 0);
            this.tableLayoutPanel70.Controls.Add(this.cmbEnableSettingsFileURLSync, 4, 0);
            this.tableLayoutPanel70.Controls.Add(this.groupBox5, 0, 6);
            this.tableLayoutPanel70.Controls.Add(this.lblZangKeySecret, 0, 4);
            this.tableLayoutPanel70.Controls.Add(this.txtZangKeySecret, 1, 4);
        }

        #endregion
    }
}
