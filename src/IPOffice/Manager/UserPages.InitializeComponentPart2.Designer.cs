namespace Galdevia.IPOffice.Manager {
    public partial class UserPages : DetailsPaneControl {
        private void InitializeComponentPart2() {
                global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(UserPages));
                this.PageUserLayout.SetColumnSpan(this.UserPMType, 2);
                this.UserPMType.Name = "UserPMType";
                resources.ApplyResources(this.cbPMType, "cbPMType");
                this.cbPMType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "PMType", true));
                this.cbPMType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbPMType.FormattingEnabled = true;
                this.cbPMType.Name = "cbPMType";
                this.cbPMType.TextChanged += new global::System.EventHandler(this.DataChanged);
                resources.ApplyResources(this.UserBookConf, "UserBookConf");
                this.UserBookConf.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "BookConferenceWithPM", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.UserBookConf.Name = "UserBookConf";
                this.UserBookConf.UseVisualStyleBackColor = true;
                // 
                // UserRightsGroupBox
                // 
                resources.ApplyResources(this.UserRightsGroupBox, "UserRightsGroupBox");
                this.PageUserLayout.SetColumnSpan(this.UserRightsGroupBox, 3);
                this.UserRightsGroupBox.Controls.Add(this.tableLayoutPanel15);
                this.UserRightsGroupBox.Name = "UserRightsGroupBox";
                this.PageUserLayout.SetRowSpan(this.UserRightsGroupBox, 4);
                this.UserRightsGroupBox.TabStop = false;
                // 
                // tableLayoutPanel15
                // 
                resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel15.Controls.Add(this.UserRightsLabel, 0, 0);
                this.tableLayoutPanel15.Controls.Add(this.UserRightsViewComboBox, 2, 0);
                this.tableLayoutPanel15.Controls.Add(this.UserRightsTimeProfileLabel, 0, 1);
                this.tableLayoutPanel15.Controls.Add(this.UserRestrictions, 0, 2);
                this.tableLayoutPanel15.Controls.Add(this.UserRightsComboBox, 2, 2);
                this.tableLayoutPanel15.Controls.Add(this.OutOfHoursLabel, 0, 3);
                this.tableLayoutPanel15.Controls.Add(this.OutOfHoursUserRightsComboBox, 2, 3);
                this.tableLayoutPanel15.Controls.Add(this.WorkingHoursComboBox, 2, 1);
                this.tableLayoutPanel15.Name = "tableLayoutPanel15";
                // 
                // UserRightsLabel
                // 
                resources.ApplyResources(this.UserRightsLabel, "UserRightsLabel");
                this.tableLayoutPanel15.SetColumnSpan(this.UserRightsLabel, 2);
                this.UserRightsLabel.Name = "UserRightsLabel";
                // 
                // UserRightsViewComboBox
                // 
                resources.ApplyResources(this.UserRightsViewComboBox, "UserRightsViewComboBox");
                this.UserRightsViewComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.UserRightsViewComboBox.FormattingEnabled = true;
                this.UserRightsViewComboBox.Name = "UserRightsViewComboBox";
                this.UserRightsViewComboBox.SelectedIndexChanged += new global::System.EventHandler(this.comboBox1_SelectedIndexChanged);
                // 
                // UserRightsTimeProfileLabel
                // 
                resources.ApplyResources(this.UserRightsTimeProfileLabel, "UserRightsTimeProfileLabel");
                this.tableLayoutPanel15.SetColumnSpan(this.UserRightsTimeProfileLabel, 2);
                this.UserRightsTimeProfileLabel.Name = "UserRightsTimeProfileLabel";
                // 
                // UserRestrictions
                // 
                resources.ApplyResources(this.UserRestrictions, "UserRestrictions");
                this.tableLayoutPanel15.SetColumnSpan(this.UserRestrictions, 2);
                this.UserRestrictions.Name = "UserRestrictions";
                // 
                // UserRightsComboBox
                // 
                resources.ApplyResources(this.UserRightsComboBox, "UserRightsComboBox");
                this.UserRightsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "UserRights", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.UserRightsComboBox.FormattingEnabled = true;
                this.UserRightsComboBox.Name = "UserRightsComboBox";
                this.UserRightsComboBox.SelectedIndexChanged += new global::System.EventHandler(this.UserRightsComboBox_SelectedIndexChanged);
                // 
                // OutOfHoursLabel
                // 
                resources.ApplyResources(this.OutOfHoursLabel, "OutOfHoursLabel");
                this.tableLayoutPanel15.SetColumnSpan(this.OutOfHoursLabel, 2);
                this.OutOfHoursLabel.Name = "OutOfHoursLabel";
                // 
                // OutOfHoursUserRightsComboBox
                // 
                resources.ApplyResources(this.OutOfHoursUserRightsComboBox, "OutOfHoursUserRightsComboBox");
                this.OutOfHoursUserRightsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "OutOfHoursUserRights", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.OutOfHoursUserRightsComboBox.FormattingEnabled = true;
                this.OutOfHoursUserRightsComboBox.Name = "OutOfHoursUserRightsComboBox";
                this.OutOfHoursUserRightsComboBox.SelectedValueChanged += new global::System.EventHandler(this.OutOfHoursUserRightsComboBox_SelectedValueChanged);
                // 
                // WorkingHoursComboBox
                // 
                resources.ApplyResources(this.WorkingHoursComboBox, "WorkingHoursComboBox");
                this.WorkingHoursComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "UserRightsTimeProfile", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.WorkingHoursComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.WorkingHoursComboBox.FormattingEnabled = true;
                this.WorkingHoursComboBox.Name = "WorkingHoursComboBox";
                this.WorkingHoursComboBox.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                resources.ApplyResources(this.label11, "label11");
                this.label11.Name = "label11";
                // 
                // cbProfile
                // 
                this.cbProfile.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "AssignedPackage", true));
                this.cbProfile.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbProfile.FormattingEnabled = true;
                resources.ApplyResources(this.cbProfile, "cbProfile");
                this.cbProfile.Name = "cbProfile";
                this.cbProfile.SelectedIndexChanged += new global::System.EventHandler(this.cbProfile_SelectedIndexChanged);
                // 
                // lblProfile
                // 
                resources.ApplyResources(this.lblProfile, "lblProfile");
                this.PageUserLayout.SetColumnSpan(this.lblProfile, 2);
                this.lblProfile.Name = "lblProfile";
                // 
                // chkReceptionist
                // 
                resources.ApplyResources(this.chkReceptionist, "chkReceptionist");
                this.chkReceptionist.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "Receptionist", true));
                this.chkReceptionist.Name = "chkReceptionist";
                this.chkReceptionist.UseVisualStyleBackColor = true;
                this.chkReceptionist.CheckedChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // chkPortalServices
                // 
                resources.ApplyResources(this.chkPortalServices, "chkPortalServices");
                this.chkPortalServices.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "PAServicesEnabled", true));
                this.chkPortalServices.Name = "chkPortalServices";
                this.chkPortalServices.UseVisualStyleBackColor = true;
                this.chkPortalServices.CheckedChanged += new global::System.EventHandler(this.chkPortalServices_CheckedChanged);
                //
                // chkSoftPhone
                //
                resources.ApplyResources(this.chkSoftPhone, "chkSoftPhone");
                this.chkSoftPhone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "SoftPhone", true));
                this.chkSoftPhone.Name = "chkSoftPhone";
                this.chkSoftPhone.UseVisualStyleBackColor = true;
                this.chkSoftPhone.CheckedChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // chkOneXTeleCommuter
                // 
                resources.ApplyResources(this.chkOneXTeleCommuter, "chkOneXTeleCommuter");
                this.chkOneXTeleCommuter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "OneXTelecommuter", true));
                this.chkOneXTeleCommuter.Name = "chkOneXTeleCommuter";
                this.chkOneXTeleCommuter.UseVisualStyleBackColor = true;
                this.chkOneXTeleCommuter.CheckedChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // lblSysPhoneRights
                // 
                resources.ApplyResources(this.lblSysPhoneRights, "lblSysPhoneRights");
                this.PageUserLayout.SetColumnSpan(this.lblSysPhoneRights, 2);
                this.lblSysPhoneRights.Name = "lblSysPhoneRights";
                // 
                // cbSysPhoneRights
                // 
                this.cbSysPhoneRights.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbSysPhoneRights.FormattingEnabled = true;
                resources.ApplyResources(this.cbSysPhoneRights, "cbSysPhoneRights");
                this.cbSysPhoneRights.Name = "cbSysPhoneRights";
                this.cbSysPhoneRights.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // lblDeviceTypeText
                // 
                resources.ApplyResources(this.lblDeviceTypeText, "lblDeviceTypeText");
                this.lblDeviceTypeText.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
                this.lblDeviceTypeText.Name = "lblDeviceTypeText";
                // 
                // chkEnableRemoteWorker 
                // 
                resources.ApplyResources(this.chkEnableRemoteWorker, "chkEnableRemoteWorker");
                this.chkEnableRemoteWorker.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "RemoteWorker", true));
                this.chkEnableRemoteWorker.Name = "chkEnableRemoteWorker";
                this.chkEnableRemoteWorker.UseVisualStyleBackColor = true;
                this.chkEnableRemoteWorker.CheckedChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // tlbFlare
                // 
                resources.ApplyResources(this.tlbFlare, "tlbFlare", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tlbFlare.Controls.Add(this.chkEnableFlare, 0, 0);
                this.tlbFlare.Controls.Add(this.lbFlareMode, 1, 0);
                this.tlbFlare.Controls.Add(this.cbFlareMode, 2, 0);
                this.tlbFlare.Name = "tlbFlare";
                // 
                // chkEnableFlare
                // 
                resources.ApplyResources(this.chkEnableFlare, "chkEnableFlare");
                this.chkEnableFlare.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "Flare", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkEnableFlare.Name = "chkEnableFlare";
                this.chkEnableFlare.UseVisualStyleBackColor = true;
                this.chkEnableFlare.CheckedChanged += new global::System.EventHandler(this.chkEnableFlare_CheckedChanged);
                // 
                // lbFlareMode
                // 
                resources.ApplyResources(this.lbFlareMode, "lbFlareMode");
                this.lbFlareMode.Name = "lbFlareMode";
                // 
                // cbFlareMode
                // 
                this.cbFlareMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbFlareMode.FormattingEnabled = true;
                resources.ApplyResources(this.cbFlareMode, "cbFlareMode");
                this.cbFlareMode.Name = "cbFlareMode";
                this.cbFlareMode.SelectedIndexChanged += new global::System.EventHandler(this.cbFlareMode_SelectedIndexChanged);
                // 
                // chkSendMobilityEmail
                // 
                resources.ApplyResources(this.chkSendMobilityEmail, "chkSendMobilityEmail");
                this.chkSendMobilityEmail.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "SendMobilityEmail", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkSendMobilityEmail.Name = "chkSendMobilityEmail";
                this.chkSendMobilityEmail.UseVisualStyleBackColor = true;
                // 
                // cbMobileVoIPClient
                //                
                resources.ApplyResources(this.cbMobileVoIPClient, "cbMobileVoIPClient");
                this.cbMobileVoIPClient.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "MobileVoIPClientEnabled", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbMobileVoIPClient.Name = "cbMobileVoIPClient";
                this.cbMobileVoIPClient.UseVisualStyleBackColor = true;
                // 
                // lblAcctStatus
                // 
                resources.ApplyResources(this.lblAcctStatus, "lblAcctStatus");
                this.PageUserLayout.SetColumnSpan(this.lblAcctStatus, 2);
                this.lblAcctStatus.Name = "lblAcctStatus";
                // 
                // cmbAcctStatus
                // 
                resources.ApplyResources(this.cmbAcctStatus, "cmbAcctStatus");
                this.cmbAcctStatus.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbAcctStatus.FormattingEnabled = true;
                this.cmbAcctStatus.Name = "cmbAcctStatus";
                this.cmbAcctStatus.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // lbAgentMode
                // 
                resources.ApplyResources(this.lbAgentMode, "lbAgentMode");
                this.PageUserLayout.SetColumnSpan(this.lbAgentMode, 2);
                this.lbAgentMode.Name = "lbAgentMode";
                // 
                // tbAgentMode
                // 
                resources.ApplyResources(this.tbAgentMode, "tbAgentMode");
                this.tbAgentMode.Name = "tbAgentMode";
                this.tbAgentMode.ReadOnly = true;
                // 
                // tbUserConfPIN
                // 
                resources.ApplyResources(this.tbUserConfPIN, "tbUserConfPIN");
                this.tbUserConfPIN.DataBindings.Add(new System.Windows.Forms.Binding("Text", managedCfgUserBindingSource, "ConferencePIN", true));
                this.tbUserConfPIN.Name = "tbUserConfPIN";
                this.tbUserConfPIN.UseSystemPasswordChar = true;
                this.tbUserConfPIN.TextChanged += new global::System.EventHandler(this.DataChanged);
                this.tbUserConfPIN.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
                // 
                // tbConfirmUserConfPIN
                // 
                resources.ApplyResources(this.tbConfirmUserConfPIN, "tbConfirmUserConfPIN");
                this.tbConfirmUserConfPIN.Name = "tbConfirmUserConfPIN";
                this.tbConfirmUserConfPIN.UseSystemPasswordChar = true;
                this.tbConfirmUserConfPIN.TextChanged += new global::System.EventHandler(this.DataChanged);
                this.tbConfirmUserConfPIN.Enter += new global::System.EventHandler(this.confirmPassword_Enter);
                this.tbConfirmUserConfPIN.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);                
                this.tbConfirmUserConfPIN.Validating += new global::System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
                // 
                // tbUniqueIdentity
                // 
                resources.ApplyResources(this.tbUniqueIdentity, "tbUniqueIdentity");
                this.tbUniqueIdentity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "UniqueIdentity", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.tbUniqueIdentity.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
                this.tbUniqueIdentity.Name = "tbUniqueIdentity";
                this.tbUniqueIdentity.TextChanged += new global::System.EventHandler(this.tbUniqueIdentity_TextChanged);
                this.tbUniqueIdentity.Validating += new global::System.ComponentModel.CancelEventHandler(this.ValidatingName);
                // 
                // lblUniqueIdentity
                // 
                resources.ApplyResources(this.lblUniqueIdentity, "lblUniqueIdentity");
                this.PageUserLayout.SetColumnSpan(this.lblUniqueIdentity, 2);
                this.lblUniqueIdentity.Name = "lblUniqueIdentity";
                // 
                // lblDirectoryCN
                // 
                resources.ApplyResources(this.lblDirectoryCN, "lblDirectoryCN");
                this.PageUserLayout.SetColumnSpan(this.lblDirectoryCN, 2);
                this.lblDirectoryCN.Name = "lblDirectoryCN";
                // 
                // txtDirectoryCN
                // 
                resources.ApplyResources(this.txtDirectoryCN, "txtDirectoryCN");
                this.txtDirectoryCN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "DirectoryCommonName", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtDirectoryCN.Name = "txtDirectoryCN";
                // 
                // chkUserWebCollab
                // 
                resources.ApplyResources(this.chkUserWebCollab, "chkUserWebCollab");
                this.chkUserWebCollab.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "WebCollaboration", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkUserWebCollab.Name = "chkUserWebCollab";
                this.chkUserWebCollab.UseVisualStyleBackColor = true;
                // 
                // UserExDirectory
                // 
                resources.ApplyResources(this.UserExDirectory, "UserExDirectory");
                this.UserExDirectory.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "ExDir", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.UserExDirectory.Name = "UserExDirectory";
                this.UserExDirectory.UseVisualStyleBackColor = true;
                // 
                // labelSeparator1
                // 
                resources.ApplyResources(this.labelSeparator1, "labelSeparator1");
                this.labelSeparator1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
                this.PageUserLayout.SetColumnSpan(this.labelSeparator1, 3);
                this.labelSeparator1.Name = "labelSeparator1";
                // 
                // labelSeparator2
                // 
                resources.ApplyResources(this.labelSeparator2, "labelSeparator2");
                this.labelSeparator2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
                this.PageUserLayout.SetColumnSpan(this.labelSeparator2, 3);
                this.labelSeparator2.Name = "labelSeparator2";
                // 
                // DeviceImageLabel
                // 
                this.DeviceImageLabel.DataBindings.Add(new System.Windows.Forms.Binding("ImageIndex", this.managedCfgUserBindingSource, "PhoneTypeIndex", true));
                resources.ApplyResources(this.DeviceImageLabel, "DeviceImageLabel");
                this.DeviceImageLabel.Name = "DeviceImageLabel";
                // 
                // chkEnableMSTeamsClient 
                // 
                resources.ApplyResources(this.chkEnableMSTeamsClient, "chkEnableMSTeamsClient");
                this.chkEnableMSTeamsClient.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "MSTeamsClient", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkEnableMSTeamsClient.Name = "chkEnableMSTeamsClient";
                this.chkEnableMSTeamsClient.UseVisualStyleBackColor = true;
                // 
                // lblAuthName
                // 
                resources.ApplyResources(this.lblAuthName, "lblAuthName");
                this.PageUserLayout.SetColumnSpan(this.lblAuthName, 2);
                this.lblAuthName.Name = "lblAuthName";
                // 
                // txtAuthName
                // 
                resources.ApplyResources(this.txtAuthName, "txtAuthName");
                this.txtAuthName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "AuthName", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtAuthName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserAuthNameLen", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtAuthName.Name = "txtAuthName";
                // 
                // chkAXPUser
                // 
                resources.ApplyResources(this.chkAXPUser, "chkAXPUser");
                this.chkAXPUser.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AXPUser", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkAXPUser.Name = "chkAXPUser";
                this.chkAXPUser.UseVisualStyleBackColor = true;
                // 
                // PageVoicemail
                // 
                resources.ApplyResources(this.PageVoicemail, "PageVoicemail");
                this.PageVoicemail.Controls.Add(this.PageVoicemailLayout);
                this.PageVoicemail.Name = "PageVoicemail";
                this.PageVoicemail.Tag = "128";
                this.PageVoicemail.UseVisualStyleBackColor = true;
                this.PageVoicemail.Enter += new global::System.EventHandler(this.PageVoicemail_Enter);
                // 
                // PageVoicemailLayout
                // 
                resources.ApplyResources(this.PageVoicemailLayout, "PageVoicemailLayout", global::System.Globalization.CultureInfo.InvariantCulture);
                this.PageVoicemailLayout.Controls.Add(this.VoicemailCode, 0, 0);
                this.PageVoicemailLayout.Controls.Add(this.ConfirmVoicemailCode, 0, 1);
                this.PageVoicemailLayout.Controls.Add(this.checkBox6, 2, 3);
                this.PageVoicemailLayout.Controls.Add(this.VoicemailEmail, 0, 2);
                this.PageVoicemailLayout.Controls.Add(this.checkBox5, 2, 2);
                this.PageVoicemailLayout.Controls.Add(this.VoicemailReception, 0, 3);
                this.PageVoicemailLayout.Controls.Add(this.checkBox4, 2, 1);
                this.PageVoicemailLayout.Controls.Add(this.tbVMCode, 1, 0);
                this.PageVoicemailLayout.Controls.Add(this.tbConfVMCode, 1, 1);
                this.PageVoicemailLayout.Controls.Add(this.textBox10, 1, 2);
                this.PageVoicemailLayout.Controls.Add(this.VoiceMailReceptionTextBox, 1, 3);
                this.PageVoicemailLayout.Controls.Add(this.checkBox3, 2, 0);
                this.PageVoicemailLayout.Controls.Add(this.groupBox1, 0, 6);
                this.PageVoicemailLayout.Controls.Add(this.chkUMSWeb, 2, 4);
                this.PageVoicemailLayout.Controls.Add(this.DTMF_Breakout_gb, 0, 7);
                this.PageVoicemailLayout.Controls.Add(this.chkEnableGmailAPI, 2, 5);
                this.PageVoicemailLayout.Name = "PageVoicemailLayout";
                // 
                // VoicemailCode
                // 
                resources.ApplyResources(this.VoicemailCode, "VoicemailCode");
                this.VoicemailCode.Name = "VoicemailCode";
                // 
                // ConfirmVoicemailCode
                // 
                resources.ApplyResources(this.ConfirmVoicemailCode, "ConfirmVoicemailCode");
                this.ConfirmVoicemailCode.Name = "ConfirmVoicemailCode";
                // 
                // checkBox6
                // 
                resources.ApplyResources(this.checkBox6, "checkBox6");
                this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "VoicemailEmailReading", true));
                this.checkBox6.Name = "checkBox6";
                this.checkBox6.UseVisualStyleBackColor = true;
                this.checkBox6.CheckedChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // VoicemailEmail
                // 
                resources.ApplyResources(this.VoicemailEmail, "VoicemailEmail");
                this.VoicemailEmail.Name = "VoicemailEmail";
                // 
                // checkBox5
                // 
                resources.ApplyResources(this.checkBox5, "checkBox5");
                this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "VoicemailRingback", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.checkBox5.Name = "checkBox5";
                this.checkBox5.UseVisualStyleBackColor = true;
                // 
                // VoicemailReception
                // 
                resources.ApplyResources(this.VoicemailReception, "VoicemailReception");
                this.VoicemailReception.Name = "VoicemailReception";
                // 
                // checkBox4
                // 
                resources.ApplyResources(this.checkBox4, "checkBox4");
                this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "VoicemailHelp", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.checkBox4.Name = "checkBox4";
                this.checkBox4.UseVisualStyleBackColor = true;
                // 
                // tbVMCode
                // 
                resources.ApplyResources(this.tbVMCode, "tbVMCode");
                this.tbVMCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", managedCfgUserBindingSource, "VoicemailCode", true));
                this.tbVMCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxVoicemailCodeLen", true));
                this.tbVMCode.Name = "tbVMCode";
                this.tbVMCode.UseSystemPasswordChar = true;
                this.tbVMCode.TextChanged += new global::System.EventHandler(this.DataChanged);
                this.tbVMCode.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
                // 
                // tbConfVMCode
                // 
                resources.ApplyResources(this.tbConfVMCode, "tbConfVMCode");
                this.tbConfVMCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxVoicemailCodeLen", true));
                this.tbConfVMCode.Name = "tbConfVMCode";
                this.tbConfVMCode.UseSystemPasswordChar = true;
                this.tbConfVMCode.TextChanged += new global::System.EventHandler(this.DataChanged);
                this.tbConfVMCode.Enter += new global::System.EventHandler(this.confirmPassword_Enter);
                this.tbConfVMCode.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
                this.tbConfVMCode.Validating += new global::System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
                // 
                // textBox10
                // 
                resources.ApplyResources(this.textBox10, "textBox10");
                this.textBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "VoicemailEmail", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.textBox10.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
                this.textBox10.Name = "textBox10";
                this.textBox10.TextChanged += new global::System.EventHandler(this.textBox10_TextChanged);
                // 
                // VoiceMailReceptionTextBox
                // 
                resources.ApplyResources(this.VoiceMailReceptionTextBox, "VoiceMailReceptionTextBox");
                this.VoiceMailReceptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.VoiceMailReceptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "VoicemailReception1", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.VoiceMailReceptionTextBox.Name = "VoiceMailReceptionTextBox";
                this.VoiceMailReceptionTextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
                // 
                // checkBox3
                // 
                resources.ApplyResources(this.checkBox3, "checkBox3");
                this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "VoicemailOn", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.checkBox3.Name = "checkBox3";
                this.checkBox3.UseVisualStyleBackColor = true;
                // 
                // groupBox1
                // 
                resources.ApplyResources(this.groupBox1, "groupBox1");
                this.PageVoicemailLayout.SetColumnSpan(this.groupBox1, 2);
                this.groupBox1.Controls.Add(this.tableLayoutPanel10);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.TabStop = false;
                // 
                // tableLayoutPanel10
                // 
                resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel10.Controls.Add(this.VoicemailEmailOff, 0, 0);
                this.tableLayoutPanel10.Controls.Add(this.VoicemailEmailAlert, 3, 0);
                this.tableLayoutPanel10.Controls.Add(this.VoicemailEmailCopy, 1, 0);
                this.tableLayoutPanel10.Controls.Add(this.VoicemailEmailForward, 2, 0);
                this.tableLayoutPanel10.Name = "tableLayoutPanel10";
                // 
                // VoicemailEmailOff
                // 
                this.VoicemailEmailOff.AutoCheck = false;
                resources.ApplyResources(this.VoicemailEmailOff, "VoicemailEmailOff");
                this.VoicemailEmailOff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IsVoiceEmailModeOff", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.VoicemailEmailOff.Name = "VoicemailEmailOff";
                this.VoicemailEmailOff.TabStop = true;
                this.VoicemailEmailOff.UseVisualStyleBackColor = true;
                this.VoicemailEmailOff.Click += new global::System.EventHandler(this.RadioClicked);
                // 
                // VoicemailEmailAlert
                // 
                this.VoicemailEmailAlert.AutoCheck = false;
                resources.ApplyResources(this.VoicemailEmailAlert, "VoicemailEmailAlert");
                this.VoicemailEmailAlert.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IsVoiceEmailModeAlert", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.VoicemailEmailAlert.Name = "VoicemailEmailAlert";
                this.VoicemailEmailAlert.TabStop = true;
                this.VoicemailEmailAlert.UseVisualStyleBackColor = true;
                this.VoicemailEmailAlert.Click += new global::System.EventHandler(this.RadioClicked);
                // 
                // VoicemailEmailCopy
                // 
                this.VoicemailEmailCopy.AutoCheck = false;
                resources.ApplyResources(this.VoicemailEmailCopy, "VoicemailEmailCopy");
                this.VoicemailEmailCopy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IsVoiceEmailModeCopy", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.VoicemailEmailCopy.Name = "VoicemailEmailCopy";
                this.VoicemailEmailCopy.TabStop = true;
                this.VoicemailEmailCopy.UseVisualStyleBackColor = true;
                this.VoicemailEmailCopy.Click += new global::System.EventHandler(this.RadioClicked);
                // 
                // VoicemailEmailForward
                // 
                this.VoicemailEmailForward.AutoCheck = false;
                resources.ApplyResources(this.VoicemailEmailForward, "VoicemailEmailForward");
                this.VoicemailEmailForward.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IsVoiceEmailModeForward", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.VoicemailEmailForward.Name = "VoicemailEmailForward";
                this.VoicemailEmailForward.TabStop = true;
                this.VoicemailEmailForward.UseVisualStyleBackColor = true;
                this.VoicemailEmailForward.Click += new global::System.EventHandler(this.RadioClicked);
                // 
                // chkUMSWeb
                // 
                resources.ApplyResources(this.chkUMSWeb, "chkUMSWeb");
                this.chkUMSWeb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "UMSWebServices", true));
                this.chkUMSWeb.Name = "chkUMSWeb";
                this.chkUMSWeb.UseVisualStyleBackColor = true;
                this.chkUMSWeb.CheckedChanged += new global::System.EventHandler(this.chkUMSWeb_CheckedChanged);
                // 
                // DTMF_Breakout_gb 
                // 
                resources.ApplyResources(this.DTMF_Breakout_gb, "DTMF_Breakout_gb");
                this.PageVoicemailLayout.SetColumnSpan(this.DTMF_Breakout_gb, 2);
                this.DTMF_Breakout_gb.Controls.Add(this.DTMF_Breakout_TLP_Main);
                this.DTMF_Breakout_gb.Name = "DTMF_Breakout_gb";
                this.DTMF_Breakout_gb.TabStop = false;
                // 
                // DTMF_Breakout_TLP_Main
                // 
                resources.ApplyResources(this.DTMF_Breakout_TLP_Main, "DTMF_Breakout_TLP_Main", global::System.Globalization.CultureInfo.InvariantCulture);
                this.DTMF_Breakout_TLP_Main.Controls.Add(this.DTMF_Breakout_TLP, 0, 0);
                this.DTMF_Breakout_TLP_Main.Controls.Add(this.PageNParkDTMFBreakout, 0, 1);
                this.DTMF_Breakout_TLP_Main.Name = "DTMF_Breakout_TLP_Main";
                // 
                // DTMF_Breakout_TLP
                // 
                resources.ApplyResources(this.DTMF_Breakout_TLP, "DTMF_Breakout_TLP", global::System.Globalization.CultureInfo.InvariantCulture);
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
                this.BreakoutNumber1Edit.AllowDrop = true;
                resources.ApplyResources(this.BreakoutNumber1Edit, "BreakoutNumber1Edit");
                this.BreakoutNumber1Edit.BoundText = "";
                this.BreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("BoundText", this.managedCfgUserBindingSource, "VoicemailReception1", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.BreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.BreakoutNumber1Edit.Name = "BreakoutNumber1Edit";
                this.BreakoutNumber1Edit.TextChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // BreakoutNumber2Edit
                // 
                resources.ApplyResources(this.BreakoutNumber2Edit, "BreakoutNumber2Edit");
                this.BreakoutNumber2Edit.BoundText = "";
                this.BreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("BoundText", this.managedCfgUserBindingSource, "VoicemailReception2", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.BreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.BreakoutNumber2Edit.Name = "BreakoutNumber2Edit";
                this.BreakoutNumber2Edit.TextChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // BreakoutNumber3Edit
                // 
                resources.ApplyResources(this.BreakoutNumber3Edit, "BreakoutNumber3Edit");
                this.BreakoutNumber3Edit.BoundText = "";
                this.BreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("BoundText", this.managedCfgUserBindingSource, "VoicemailReception3", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.BreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.BreakoutNumber3Edit.Name = "BreakoutNumber3Edit";
                this.BreakoutNumber3Edit.TextChanged += new global::System.EventHandler(this.DataChanged);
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
                // chkEnableGmailAPI 
                // 
                this.chkEnableGmailAPI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "EnableGmailAPI", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                resources.ApplyResources(this.chkEnableGmailAPI, "chkEnableGmailAPI");
                this.chkEnableGmailAPI.Name = "chkEnableGmailAPI";
                this.chkEnableGmailAPI.UseVisualStyleBackColor = true;
                this.chkEnableGmailAPI.CheckedChanged += new global::System.EventHandler(this.chkEnableGmailAPI_CheckedChanged);
                // 
                // PageForwarding
                // 
                resources.ApplyResources(this.PageForwarding, "PageForwarding");
                this.PageForwarding.Controls.Add(this.tableLayoutPanel6);
                this.PageForwarding.Name = "PageForwarding";
                this.PageForwarding.Tag = "131072";
                this.PageForwarding.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel6
                // 
                resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel6.Controls.Add(this.grpBlockForwarding, 0, 0);
                this.tableLayoutPanel6.Controls.Add(this.groupBox3, 0, 3);
                this.tableLayoutPanel6.Controls.Add(this.groupBox4, 0, 2);
                this.tableLayoutPanel6.Controls.Add(this.groupBox5, 0, 1);
                this.tableLayoutPanel6.Controls.Add(this.InternalForwardsLabel, 0, 6);
                this.tableLayoutPanel6.Controls.Add(this.InternalForwardsCheckBox, 1, 6);
                this.tableLayoutPanel6.Name = "tableLayoutPanel6";
                // 
                // grpBlockForwarding
                // 
                resources.ApplyResources(this.grpBlockForwarding, "grpBlockForwarding");
                this.tableLayoutPanel6.SetColumnSpan(this.grpBlockForwarding, 2);
                this.grpBlockForwarding.Controls.Add(this.tableLayoutPanel2);
                this.grpBlockForwarding.Name = "grpBlockForwarding";
                this.grpBlockForwarding.TabStop = false;
                // 
                // tableLayoutPanel2
                // 
                resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel2.Controls.Add(this.chkBlockForwarding, 1, 0);
                this.tableLayoutPanel2.Controls.Add(this.lbBlockForwarding, 0, 0);
                this.tableLayoutPanel2.Name = "tableLayoutPanel2";
                // 
                // chkBlockForwarding
                // 
                resources.ApplyResources(this.chkBlockForwarding, "chkBlockForwarding");
                this.chkBlockForwarding.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "BlockForwarding", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkBlockForwarding.Name = "chkBlockForwarding";
                this.chkBlockForwarding.UseVisualStyleBackColor = true;
                this.chkBlockForwarding.CheckedChanged += new global::System.EventHandler(this.chkBlockForwarding_CheckedChanged);
                // 
                // lbBlockForwarding
                // 
                resources.ApplyResources(this.lbBlockForwarding, "lbBlockForwarding");
                this.lbBlockForwarding.LinkedCheckBox = this.chkBlockForwarding;
                this.lbBlockForwarding.Name = "lbBlockForwarding";
                this.lbBlockForwarding.TabStop = true;
                // 
                // groupBox3
                // 
                resources.ApplyResources(this.groupBox3, "groupBox3");
                this.tableLayoutPanel6.SetColumnSpan(this.groupBox3, 2);
                this.groupBox3.Controls.Add(this.tableLayoutPanel8);
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.TabStop = false;
                // 
                // tableLayoutPanel8
                // 
                resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel8.Controls.Add(this.ForwardBusyNoAnsNumberComboBox, 1, 2);
                this.tableLayoutPanel8.Controls.Add(this.ForwardOnNoAnsCheckBox, 1, 1);
                this.tableLayoutPanel8.Controls.Add(this.FowardOnBusy, 0, 0);
                this.tableLayoutPanel8.Controls.Add(this.ForwardOnBusyCheckBox, 1, 0);
                this.tableLayoutPanel8.Controls.Add(this.ForwardOnNoAnswer, 0, 1);
                this.tableLayoutPanel8.Controls.Add(this.ForwardBusyNoAnsNumber, 0, 2);
                this.tableLayoutPanel8.Controls.Add(this.ForwardIntBusyNoAnsCheckBox, 1, 3);
                this.tableLayoutPanel8.Controls.Add(this.ForwardIntBusyNoAnslabel, 0, 3);
                this.tableLayoutPanel8.Name = "tableLayoutPanel8";
                // 
                // ForwardBusyNoAnsNumberComboBox
                // 
                resources.ApplyResources(this.ForwardBusyNoAnsNumberComboBox, "ForwardBusyNoAnsNumberComboBox");
                this.ForwardBusyNoAnsNumberComboBox.ContextMenuStrip = this.FwdAliasPopup;
                this.ForwardBusyNoAnsNumberComboBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.ForwardBusyNoAnsNumberComboBox.FormattingEnabled = true;
                this.ForwardBusyNoAnsNumberComboBox.Name = "ForwardBusyNoAnsNumberComboBox";
                this.ForwardBusyNoAnsNumberComboBox.TextChanged += new global::System.EventHandler(this.ForwardNumberChanged);
                this.ForwardBusyNoAnsNumberComboBox.Leave += new global::System.EventHandler(this.cbLeave);
                // 
                // FwdAliasPopup
                // 
                this.FwdAliasPopup.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                this.deleteNumberFromListToolStripMenuItem,
                this.editNumberToolStripMenuItem,
                this.newNumberToolStripMenuItem});
                this.FwdAliasPopup.Name = "FwdAliasPopup";
                resources.ApplyResources(this.FwdAliasPopup, "FwdAliasPopup");
                this.FwdAliasPopup.Opening += new global::System.ComponentModel.CancelEventHandler(this.FwdAliasPopup_Opening);
                // 
                // deleteNumberFromListToolStripMenuItem
                // 
                this.deleteNumberFromListToolStripMenuItem.Name = "deleteNumberFromListToolStripMenuItem";
                resources.ApplyResources(this.deleteNumberFromListToolStripMenuItem, "deleteNumberFromListToolStripMenuItem");
                this.deleteNumberFromListToolStripMenuItem.Click += new global::System.EventHandler(this.DeleteFwdAlias);
                // 
                // editNumberToolStripMenuItem
                // 
                this.editNumberToolStripMenuItem.Name = "editNumberToolStripMenuItem";
                resources.ApplyResources(this.editNumberToolStripMenuItem, "editNumberToolStripMenuItem");
                this.editNumberToolStripMenuItem.Click += new global::System.EventHandler(this.EditFwdAlias);
                // 
                // newNumberToolStripMenuItem
                // 
                this.newNumberToolStripMenuItem.Name = "newNumberToolStripMenuItem";
                resources.ApplyResources(this.newNumberToolStripMenuItem, "newNumberToolStripMenuItem");
                this.newNumberToolStripMenuItem.Click += new global::System.EventHandler(this.NewFwdAlias);
                // 
                // ForwardOnNoAnsCheckBox
                // 
                resources.ApplyResources(this.ForwardOnNoAnsCheckBox, "ForwardOnNoAnsCheckBox");
                this.ForwardOnNoAnsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardOnNoAnswer", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardOnNoAnsCheckBox.Name = "ForwardOnNoAnsCheckBox";
                this.ForwardOnNoAnsCheckBox.UseVisualStyleBackColor = true;
                this.ForwardOnNoAnsCheckBox.CheckedChanged += new global::System.EventHandler(this.ForwardOptionChanged);
                // 
                // FowardOnBusy
                // 
                resources.ApplyResources(this.FowardOnBusy, "FowardOnBusy");
                this.FowardOnBusy.LinkedCheckBox = this.ForwardOnBusyCheckBox;
                this.FowardOnBusy.Name = "FowardOnBusy";
                this.FowardOnBusy.TabStop = true;
                // 
                // ForwardOnBusyCheckBox
                // 
                resources.ApplyResources(this.ForwardOnBusyCheckBox, "ForwardOnBusyCheckBox");
                this.ForwardOnBusyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardOnBusy", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardOnBusyCheckBox.Name = "ForwardOnBusyCheckBox";
                this.ForwardOnBusyCheckBox.UseVisualStyleBackColor = true;
                this.ForwardOnBusyCheckBox.CheckedChanged += new global::System.EventHandler(this.ForwardOptionChanged);
                // 
                // ForwardOnNoAnswer
                // 
                resources.ApplyResources(this.ForwardOnNoAnswer, "ForwardOnNoAnswer");
                this.ForwardOnNoAnswer.LinkedCheckBox = this.ForwardOnNoAnsCheckBox;
                this.ForwardOnNoAnswer.Name = "ForwardOnNoAnswer";
                this.ForwardOnNoAnswer.TabStop = true;
                // 
                // ForwardBusyNoAnsNumber
                // 
                resources.ApplyResources(this.ForwardBusyNoAnsNumber, "ForwardBusyNoAnsNumber");
                this.ForwardBusyNoAnsNumber.Name = "ForwardBusyNoAnsNumber";
                // 
                // ForwardIntBusyNoAnsCheckBox
                // 
                resources.ApplyResources(this.ForwardIntBusyNoAnsCheckBox, "ForwardIntBusyNoAnsCheckBox");
                this.ForwardIntBusyNoAnsCheckBox.Checked = true;
                this.ForwardIntBusyNoAnsCheckBox.CheckState = global::System.Windows.Forms.CheckState.Checked;
                this.ForwardIntBusyNoAnsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardBusyNoAnsOnInt", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardIntBusyNoAnsCheckBox.Name = "ForwardIntBusyNoAnsCheckBox";
                this.ForwardIntBusyNoAnsCheckBox.UseVisualStyleBackColor = true;
                // 
                // ForwardIntBusyNoAnslabel
                // 
                resources.ApplyResources(this.ForwardIntBusyNoAnslabel, "ForwardIntBusyNoAnslabel");
                this.ForwardIntBusyNoAnslabel.LinkedCheckBox = this.ForwardIntBusyNoAnsCheckBox;
                this.ForwardIntBusyNoAnslabel.Name = "ForwardIntBusyNoAnslabel";
                this.ForwardIntBusyNoAnslabel.TabStop = true;
                // 
                // groupBox4
                // 
                resources.ApplyResources(this.groupBox4, "groupBox4");
                this.tableLayoutPanel6.SetColumnSpan(this.groupBox4, 2);
                this.groupBox4.Controls.Add(this.tableLayoutPanel7);
                this.groupBox4.Name = "groupBox4";
                this.groupBox4.TabStop = false;
                // 
                // tableLayoutPanel7
                // 
                resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel7.Controls.Add(this.ForwardHunTGroupCalls, 0, 3);
                this.tableLayoutPanel7.Controls.Add(this.ForwardUncondCheckBox, 1, 0);
                this.tableLayoutPanel7.Controls.Add(this.ForwardUnconditionalNumber, 0, 2);
                this.tableLayoutPanel7.Controls.Add(this.ForwardUnConditional, 0, 0);
                this.tableLayoutPanel7.Controls.Add(this.ForwardHuntGroupCheckBox, 1, 3);
                this.tableLayoutPanel7.Controls.Add(this.ForIntUncondCheckBox, 1, 4);
                this.tableLayoutPanel7.Controls.Add(this.ForIntUncondLabel, 0, 4);
                this.tableLayoutPanel7.Controls.Add(this.ForwardUncondNumberComboBox, 1, 2);
                this.tableLayoutPanel7.Controls.Add(this.lbDisableVMFU, 0, 5);
                this.tableLayoutPanel7.Controls.Add(this.chkDisableVMFU, 1, 5);
                this.tableLayoutPanel7.Controls.Add(this.ForwardToVoicemail_label, 0, 1);
                this.tableLayoutPanel7.Controls.Add(this.ForwardToVoicemail_cb, 1, 1);
                this.tableLayoutPanel7.Name = "tableLayoutPanel7";
                // 
                // ForwardHunTGroupCalls
                // 
                resources.ApplyResources(this.ForwardHunTGroupCalls, "ForwardHunTGroupCalls");
                this.ForwardHunTGroupCalls.LinkedCheckBox = this.ForwardHuntGroupCheckBox;
                this.ForwardHunTGroupCalls.Name = "ForwardHunTGroupCalls";
                this.ForwardHunTGroupCalls.TabStop = true;
                // 
                // ForwardHuntGroupCheckBox
                // 
                resources.ApplyResources(this.ForwardHuntGroupCheckBox, "ForwardHuntGroupCheckBox");
                this.ForwardHuntGroupCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardHuntGroupCalls", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardHuntGroupCheckBox.Name = "ForwardHuntGroupCheckBox";
                this.ForwardHuntGroupCheckBox.UseVisualStyleBackColor = true;
                // 
                // ForwardUncondCheckBox
                // 
                resources.ApplyResources(this.ForwardUncondCheckBox, "ForwardUncondCheckBox");
                this.ForwardUncondCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardUnconditional", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardUncondCheckBox.Name = "ForwardUncondCheckBox";
                this.ForwardUncondCheckBox.UseVisualStyleBackColor = true;
                this.ForwardUncondCheckBox.CheckedChanged += new global::System.EventHandler(this.ForwardOptionChanged);
                // 
                // ForwardUnconditionalNumber
                // 
                resources.ApplyResources(this.ForwardUnconditionalNumber, "ForwardUnconditionalNumber");
                this.ForwardUnconditionalNumber.Name = "ForwardUnconditionalNumber";
                // 
                // ForwardUnConditional
                // 
                resources.ApplyResources(this.ForwardUnConditional, "ForwardUnConditional");
                this.ForwardUnConditional.LinkedCheckBox = this.ForwardUncondCheckBox;
                this.ForwardUnConditional.Name = "ForwardUnConditional";
                this.ForwardUnConditional.TabStop = true;
                // 
                // ForIntUncondCheckBox
                // 
                resources.ApplyResources(this.ForIntUncondCheckBox, "ForIntUncondCheckBox");
                this.ForIntUncondCheckBox.Checked = true;
                this.ForIntUncondCheckBox.CheckState = global::System.Windows.Forms.CheckState.Checked;
                this.ForIntUncondCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardUncondOnInt", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForIntUncondCheckBox.Name = "ForIntUncondCheckBox";
                this.ForIntUncondCheckBox.UseVisualStyleBackColor = true;
                // 
                // ForIntUncondLabel
                // 
                resources.ApplyResources(this.ForIntUncondLabel, "ForIntUncondLabel");
                this.ForIntUncondLabel.LinkedCheckBox = this.ForIntUncondCheckBox;
                this.ForIntUncondLabel.Name = "ForIntUncondLabel";
                this.ForIntUncondLabel.TabStop = true;
                // 
                // ForwardUncondNumberComboBox
                // 
                resources.ApplyResources(this.ForwardUncondNumberComboBox, "ForwardUncondNumberComboBox");
                this.ForwardUncondNumberComboBox.ContextMenuStrip = this.FwdAliasPopup;
                this.ForwardUncondNumberComboBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.ForwardUncondNumberComboBox.Name = "ForwardUncondNumberComboBox";
                this.ForwardUncondNumberComboBox.TextChanged += new global::System.EventHandler(this.ForwardNumberChanged);
                this.ForwardUncondNumberComboBox.Leave += new global::System.EventHandler(this.cbLeave);
                // 
                // lbDisableVMFU
                // 
                resources.ApplyResources(this.lbDisableVMFU, "lbDisableVMFU");
                this.lbDisableVMFU.LinkedCheckBox = this.chkDisableVMFU;
                this.lbDisableVMFU.Name = "lbDisableVMFU";
                this.lbDisableVMFU.TabStop = true;
                // 
                // chkDisableVMFU
                // 
                resources.ApplyResources(this.chkDisableVMFU, "chkDisableVMFU");
                this.chkDisableVMFU.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "DisableVMOnFU", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.chkDisableVMFU.Name = "chkDisableVMFU";
                this.chkDisableVMFU.UseVisualStyleBackColor = true;
                // 
                // ForwardToVoicemail_label
                // 
                resources.ApplyResources(this.ForwardToVoicemail_label, "ForwardToVoicemail_label");
                this.ForwardToVoicemail_label.LinkedCheckBox = this.ForwardToVoicemail_cb;
                this.ForwardToVoicemail_label.Name = "ForwardToVoicemail_label";
                this.ForwardToVoicemail_label.TabStop = true;
                // 
                // ForwardToVoicemail_cb
                // 
                resources.ApplyResources(this.ForwardToVoicemail_cb, "ForwardToVoicemail_cb");
                this.ForwardToVoicemail_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardToVoicemail", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ForwardToVoicemail_cb.Name = "ForwardToVoicemail_cb";
                this.ForwardToVoicemail_cb.UseVisualStyleBackColor = true;
                this.ForwardToVoicemail_cb.CheckedChanged += new global::System.EventHandler(this.ForwardOptionChanged);
                // 
                // groupBox5
                // 
                resources.ApplyResources(this.groupBox5, "groupBox5");
                this.tableLayoutPanel6.SetColumnSpan(this.groupBox5, 2);
                this.groupBox5.Controls.Add(this.PageForwardingLayout1);
                this.groupBox5.Name = "groupBox5";
                this.groupBox5.TabStop = false;
                // 
                // PageForwardingLayout1
                // 
                resources.ApplyResources(this.PageForwardingLayout1, "PageForwardingLayout1", global::System.Globalization.CultureInfo.InvariantCulture);
                this.PageForwardingLayout1.Controls.Add(this.FollowMeNumberComboBox, 1, 0);
                this.PageForwardingLayout1.Controls.Add(this.FollowMeNumber, 0, 0);
                this.PageForwardingLayout1.Name = "PageForwardingLayout1";
                // 
                // FollowMeNumberComboBox
                // 
                resources.ApplyResources(this.FollowMeNumberComboBox, "FollowMeNumberComboBox");
                this.FollowMeNumberComboBox.ContextMenuStrip = this.FwdAliasPopup;
                this.FollowMeNumberComboBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
                this.FollowMeNumberComboBox.DropDownWidth = 259;
                this.FollowMeNumberComboBox.FormattingEnabled = true;
                this.FollowMeNumberComboBox.Name = "FollowMeNumberComboBox";
                this.FollowMeNumberComboBox.TextChanged += new global::System.EventHandler(this.FallowMeOptionChanged);
                this.FollowMeNumberComboBox.Leave += new global::System.EventHandler(this.cbLeave);
                // 
                // FollowMeNumber
                // 
                resources.ApplyResources(this.FollowMeNumber, "FollowMeNumber");
                this.FollowMeNumber.Name = "FollowMeNumber";
                // 
                // InternalForwardsLabel
                // 
                resources.ApplyResources(this.InternalForwardsLabel, "InternalForwardsLabel");
                this.InternalForwardsLabel.Name = "InternalForwardsLabel";
                // 
                // InternalForwardsCheckBox
                // 
                resources.ApplyResources(this.InternalForwardsCheckBox, "InternalForwardsCheckBox");
                this.InternalForwardsCheckBox.Checked = true;
                this.InternalForwardsCheckBox.CheckState = global::System.Windows.Forms.CheckState.Checked;
                this.InternalForwardsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForwardOnInt", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.InternalForwardsCheckBox.Name = "InternalForwardsCheckBox";
                this.InternalForwardsCheckBox.UseVisualStyleBackColor = true;
                // 
                // PageRecording
                // 
                resources.ApplyResources(this.PageRecording, "PageRecording");
                this.PageRecording.Controls.Add(this.tableLayoutPanel5);
                this.PageRecording.Name = "PageRecording";
                this.PageRecording.Tag = "524288";
                this.PageRecording.UseVisualStyleBackColor = true;
                // 
                // tableLayoutPanel5
                // 
                resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel5.Controls.Add(this.grpAutoRecord, 0, 9);
                this.tableLayoutPanel5.Controls.Add(this.grpManualRecording, 0, 10);
                this.tableLayoutPanel5.Name = "tableLayoutPanel5";
                // 
                // grpAutoRecord
                // 
                resources.ApplyResources(this.grpAutoRecord, "grpAutoRecord");
                this.tableLayoutPanel5.SetColumnSpan(this.grpAutoRecord, 3);
                this.grpAutoRecord.Controls.Add(this.tableLayoutPanel22);
                this.grpAutoRecord.Name = "grpAutoRecord";
                this.grpAutoRecord.TabStop = false;
                // 
                // tableLayoutPanel22
                // 
                resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22", global::System.Globalization.CultureInfo.InvariantCulture);
                this.tableLayoutPanel22.Controls.Add(this.cbAutoRecordInbound, 2, 0);
                this.tableLayoutPanel22.Controls.Add(this.lbAutoRecordCalls, 0, 2);
                this.tableLayoutPanel22.Controls.Add(this.RecordingOutbound, 0, 1);
                this.tableLayoutPanel22.Controls.Add(this.RecordTimeProfile, 0, 5);
                this.tableLayoutPanel22.Controls.Add(this.RecordingInBound, 0, 0);
                this.tableLayoutPanel22.Controls.Add(this.checkBox25, 2, 3);
                this.tableLayoutPanel22.Controls.Add(this.AutoRecordingMailbox, 0, 3);
                this.tableLayoutPanel22.Controls.Add(this.lbRecordingAuto, 0, 4);
                this.tableLayoutPanel22.Controls.Add(this.VoiceRecordingTimeProfileComboBox, 1, 5);
                this.tableLayoutPanel22.Controls.Add(this.AutoRecordingComboBox, 1, 3);
                this.tableLayoutPanel22.Controls.Add(this.cbMailBoxVoiceRecording, 1, 4);
                this.tableLayoutPanel22.Controls.Add(this.cbInboundRec, 1, 0);
                this.tableLayoutPanel22.Controls.Add(this.cbOutboundRec, 1, 1);
                this.tableLayoutPanel22.Controls.Add(this.cbAutoRecordCalls, 1, 2);
                this.tableLayoutPanel22.Controls.Add(this.cbAutoRecordOutbound, 2, 1);
                this.tableLayoutPanel22.Name = "tableLayoutPanel22";
                // 
                // cbAutoRecordInbound
                // 
                resources.ApplyResources(this.cbAutoRecordInbound, "cbAutoRecordInbound");
                this.cbAutoRecordInbound.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "InboundAutoRecord", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbAutoRecordInbound.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbAutoRecordInbound.FormattingEnabled = true;
                this.cbAutoRecordInbound.Name = "cbAutoRecordInbound";
                this.cbAutoRecordInbound.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // lbAutoRecordCalls
                // 
                resources.ApplyResources(this.lbAutoRecordCalls, "lbAutoRecordCalls");
                this.lbAutoRecordCalls.Name = "lbAutoRecordCalls";
                // 
                // RecordingOutbound
                // 
                resources.ApplyResources(this.RecordingOutbound, "RecordingOutbound");
                this.RecordingOutbound.Name = "RecordingOutbound";
                // 
                // RecordTimeProfile
                // 
                resources.ApplyResources(this.RecordTimeProfile, "RecordTimeProfile");
                this.RecordTimeProfile.Name = "RecordTimeProfile";
                // 
                // RecordingInBound
                // 
                resources.ApplyResources(this.RecordingInBound, "RecordingInBound");
                this.RecordingInBound.Name = "RecordingInBound";
                // 
                // checkBox25
                // 
                resources.ApplyResources(this.checkBox25, "checkBox25");
                this.checkBox25.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AutoVRL", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.checkBox25.Name = "checkBox25";
                this.checkBox25.UseVisualStyleBackColor = true;
                this.checkBox25.CheckedChanged += new global::System.EventHandler(this.checkBox25_CheckedChanged);
                // 
                // AutoRecordingMailbox
                // 
                resources.ApplyResources(this.AutoRecordingMailbox, "AutoRecordingMailbox");
                this.AutoRecordingMailbox.Name = "AutoRecordingMailbox";
                // 
                // lbRecordingAuto
                // 
                resources.ApplyResources(this.lbRecordingAuto, "lbRecordingAuto");
                this.lbRecordingAuto.Name = "lbRecordingAuto";
                // 
                // VoiceRecordingTimeProfileComboBox
                // 
                resources.ApplyResources(this.VoiceRecordingTimeProfileComboBox, "VoiceRecordingTimeProfileComboBox");
                this.VoiceRecordingTimeProfileComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "AutoRecTimeProfile", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.VoiceRecordingTimeProfileComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.VoiceRecordingTimeProfileComboBox.FormattingEnabled = true;
                this.VoiceRecordingTimeProfileComboBox.Name = "VoiceRecordingTimeProfileComboBox";
                this.VoiceRecordingTimeProfileComboBox.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // AutoRecordingComboBox
                // 
                resources.ApplyResources(this.AutoRecordingComboBox, "AutoRecordingComboBox");
                this.AutoRecordingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "AutoRecMailBox", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.AutoRecordingComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.AutoRecordingComboBox.FormattingEnabled = true;
                this.AutoRecordingComboBox.Name = "AutoRecordingComboBox";
                this.AutoRecordingComboBox.Sorted = true;
                this.AutoRecordingComboBox.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // cbMailBoxVoiceRecording
                // 
                resources.ApplyResources(this.cbMailBoxVoiceRecording, "cbMailBoxVoiceRecording");
                this.cbMailBoxVoiceRecording.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbMailBoxVoiceRecording.FormattingEnabled = true;
                this.cbMailBoxVoiceRecording.Name = "cbMailBoxVoiceRecording";
                this.cbMailBoxVoiceRecording.SelectedIndexChanged += new global::System.EventHandler(this.cbMailBoxVoiceRecording_SelectedIndexChanged);
                // 
                // cbInboundRec
                // 
                resources.ApplyResources(this.cbInboundRec, "cbInboundRec");
                this.cbInboundRec.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "InboundAutoRecord", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbInboundRec.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbInboundRec.FormattingEnabled = true;
                this.cbInboundRec.Name = "cbInboundRec";
                this.cbInboundRec.SelectedIndexChanged += new global::System.EventHandler(this.cbInboundRec_SelectedIndexChanged);
                // 
                // cbOutboundRec
                // 
                resources.ApplyResources(this.cbOutboundRec, "cbOutboundRec");
                this.cbOutboundRec.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "OutboundAutoRecord", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbOutboundRec.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbOutboundRec.FormattingEnabled = true;
                this.cbOutboundRec.Name = "cbOutboundRec";
                this.cbOutboundRec.SelectedIndexChanged += new global::System.EventHandler(this.cbOutboundRec_SelectedIndexChanged);
                // 
                // cbAutoRecordCalls
                // 
                resources.ApplyResources(this.cbAutoRecordCalls, "cbAutoRecordCalls");
                this.cbAutoRecordCalls.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "InboundAutoRecord", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbAutoRecordCalls.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbAutoRecordCalls.FormattingEnabled = true;
                this.cbAutoRecordCalls.Name = "cbAutoRecordCalls";
                this.cbAutoRecordCalls.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // cbAutoRecordOutbound
                // 
                resources.ApplyResources(this.cbAutoRecordOutbound, "cbAutoRecordOutbound");
                this.cbAutoRecordOutbound.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "OutboundAutoRecord", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cbAutoRecordOutbound.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbAutoRecordOutbound.FormattingEnabled = true;
                this.cbAutoRecordOutbound.Name = "cbAutoRecordOutbound";
                this.cbAutoRecordOutbound.SelectedIndexChanged += new global::System.EventHandler(this.DataChanged);
                // 
                // grpManualRecording
                // 
                resources.ApplyResources(this.grpManualRecording, "grpManualRecording");
                this.tableLayoutPanel5.SetColumnSpan(this.grpManualRecording, 3);
                this.grpManualRecording.Controls.Add(this.tableLayoutPanel25);
                this.grpManualRecording.Name = "grpManualRecording";
        }
    }
}
