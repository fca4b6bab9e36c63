using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        /// <summary>
        /// Decimal arrays carry scale in the last int: {5,0,0,65536} is 0.5, so packet loss spans
        /// 0.5–5.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            this.txtLocalEngineID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPAgentConfLocalEngineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLocalEngineID.Name = "txtLocalEngineID";
            txtLocalEngineID.TextChanged += new System.EventHandler(this.MarkDataChanged);
            resources.ApplyResources(this.cbSecurityLevelSNMPv3, "cbSecurityLevelSNMPv3");
            this.tableLayoutPanel13.SetColumnSpan(this.cbSecurityLevelSNMPv3, 2);
            this.cbSecurityLevelSNMPv3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSNMPSettingsBindingSource, "SNMPAgentConfSecurityLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSecurityLevelSNMPv3.FormattingEnabled = true;
            this.cbSecurityLevelSNMPv3.Name = "cbSecurityLevelSNMPv3";
            cbSecurityLevelSNMPv3.SelectedIndexChanged += new System.EventHandler(this.cbSecurityLevelSNMPv3_SelectedIndexChanged);
            resources.ApplyResources(this.txtAuthenticationPassword, "txtAuthenticationPassword");
            this.tableLayoutPanel13.SetColumnSpan(this.txtAuthenticationPassword, 2);
            this.txtAuthenticationPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPAgentConfAuthenticationPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAuthenticationPassword.Name = "txtAuthenticationPassword";
            this.txtAuthenticationPassword.UseSystemPasswordChar = true;
            txtAuthenticationPassword.TextChanged += new System.EventHandler(this.txtAuthenticationPassword_TextChanged);
            resources.ApplyResources(this.txtConfirmAuthenticationPassword, "txtConfirmAuthenticationPassword");
            this.tableLayoutPanel13.SetColumnSpan(this.txtConfirmAuthenticationPassword, 2);
            this.txtConfirmAuthenticationPassword.Name = "txtConfirmAuthenticationPassword";
            this.txtConfirmAuthenticationPassword.UseSystemPasswordChar = true;
            txtConfirmAuthenticationPassword.TextChanged += new System.EventHandler(this.MarkDataChanged);
            resources.ApplyResources(this.txtEncryptionPassword, "txtEncryptionPassword");
            this.tableLayoutPanel13.SetColumnSpan(this.txtEncryptionPassword, 2);
            this.txtEncryptionPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPAgentConfEncryptionPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEncryptionPassword.Name = "txtEncryptionPassword";
            this.txtEncryptionPassword.UseSystemPasswordChar = true;
            txtEncryptionPassword.TextChanged += new System.EventHandler(this.txtEncryptionPassword_TextChanged);
            resources.ApplyResources(this.txtConfirmEncryptionPassword, "txtConfirmEncryptionPassword");
            this.tableLayoutPanel13.SetColumnSpan(this.txtConfirmEncryptionPassword, 2);
            this.txtConfirmEncryptionPassword.Name = "txtConfirmEncryptionPassword";
            this.txtConfirmEncryptionPassword.UseSystemPasswordChar = true;
            txtConfirmEncryptionPassword.TextChanged += new System.EventHandler(this.MarkDataChanged);
            resources.ApplyResources(this.QOS_groupBox, "QOS_groupBox");
            this.QOS_groupBox.Controls.Add(this.QOS_TLP);
            this.QOS_groupBox.Name = "QOS_groupBox";
            this.QOS_groupBox.TabStop = false;
            resources.ApplyResources(this.QOS_TLP, "QOS_TLP");
            this.QOS_TLP.Controls.Add(this.QOS_PacketLoss_label, 0, 2);
            this.QOS_TLP.Controls.Add(this.QOS_RoundTripDelay_label, 0, 0);
            this.QOS_TLP.Controls.Add(this.QOS_Jitter_label, 0, 1);
            this.QOS_TLP.Controls.Add(this.QOS_RoundTripDelay_NUD, 1, 0);
            this.QOS_TLP.Controls.Add(this.QOS_Jitter_NUD, 1, 1);
            this.QOS_TLP.Controls.Add(this.QOS_PacketLoss_NUD, 1, 2);
            this.QOS_TLP.Name = "QOS_TLP";
            resources.ApplyResources(this.QOS_PacketLoss_label, "QOS_PacketLoss_label");
            this.QOS_PacketLoss_label.Name = "QOS_PacketLoss_label";
            resources.ApplyResources(this.QOS_RoundTripDelay_label, "QOS_RoundTripDelay_label");
            this.QOS_RoundTripDelay_label.Name = "QOS_RoundTripDelay_label";
            resources.ApplyResources(this.QOS_Jitter_label, "QOS_Jitter_label");
            this.QOS_Jitter_label.Name = "QOS_Jitter_label";
            resources.ApplyResources(this.QOS_RoundTripDelay_NUD, "QOS_RoundTripDelay_NUD");
            this.QOS_RoundTripDelay_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSNMPSettingsBindingSource, "QOS_RoundTripDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.QOS_RoundTripDelay_NUD.Increment = new decimal(new int[] {
            50,
            0,
            0,
             0});
            this.QOS_RoundTripDelay_NUD.Maximum = new decimal(new int[] {
            500,
            0,
            0,
             0});
            this.QOS_RoundTripDelay_NUD.Minimum = new decimal(new int[] {
            100,
            0,
            0,
             0});
            this.QOS_RoundTripDelay_NUD.Name = "QOS_RoundTripDelay_NUD";
            this.QOS_RoundTripDelay_NUD.Value = new decimal(new int[] {
            100,
            0,
            0,
             0});
            this.QOS_RoundTripDelay_NUD.ValueChanged += new System.EventHandler(makeDirty);
            resources.ApplyResources(this.QOS_Jitter_NUD, "QOS_Jitter_NUD");
            this.QOS_Jitter_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSNMPSettingsBindingSource, "QOS_Jitter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.QOS_Jitter_NUD.Increment = new decimal(new int[] {
            5,
            0,
            0,
             0});
            this.QOS_Jitter_NUD.Maximum = new decimal(new int[] {
            50,
            0,
            0,
             0});
            this.QOS_Jitter_NUD.Minimum = new decimal(new int[] {
            5,
            0,
            0,
             0});
            this.QOS_Jitter_NUD.Name = "QOS_Jitter_NUD";
            this.QOS_Jitter_NUD.Value = new decimal(new int[] {
            5,
            0,
            0,
             0});
            this.QOS_Jitter_NUD.ValueChanged += new System.EventHandler(makeDirty);
            resources.ApplyResources(this.QOS_PacketLoss_NUD, "QOS_PacketLoss_NUD");
            this.QOS_PacketLoss_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSNMPSettingsBindingSource, "QOS_PacketLoss", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.QOS_PacketLoss_NUD.Increment = (double)new decimal(new int[] {
            5,
            0,
            0,
             65536});
            this.QOS_PacketLoss_NUD.Maximum = (double)new decimal(new int[] {
            5,
            0,
            0,
             0});
            this.QOS_PacketLoss_NUD.Minimum = (double)new decimal(new int[] {
            5,
            0,
            0,
             65536});
            this.QOS_PacketLoss_NUD.Name = "QOS_PacketLoss_NUD";
            this.QOS_PacketLoss_NUD.Value = (double)new decimal(new int[] {
            3,
            0,
            0,
             0});
            this.QOS_PacketLoss_NUD.ValueChanged += new System.EventHandler(makeDirty);
            resources.ApplyResources(this.pageAlarms, "pageAlarms");
            this.pageAlarms.Controls.Add(this.lvAlarms);
            this.pageAlarms.Name = "pageAlarms";
            this.pageAlarms.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.lvAlarms, "lvAlarms");
            this.lvAlarms.DataBindings.Add(new System.Windows.Forms.Binding("SNMPEnabled", this.managedCfgSNMPSettingsBindingSource, "SNMPServerEnable", true));
            this.lvAlarms.DataBindings.Add(new System.Windows.Forms.Binding("SOGMode", this.managedCfgSOGSettingsBindingSource, "SOGActive", true));
            this.lvAlarms.DataBindings.Add(new System.Windows.Forms.Binding("SystemLocale", this.managedCfgTelephonySettingsBindingSource, "Locale", true));
            this.lvAlarms.DataBindings.Add(new System.Windows.Forms.Binding("Version32OrLater", this.managedCfgSystemBindingSource, "Version32AndHigher", true));
            this.lvAlarms.EditEntryCaption = "Edit Alarm";
            this.lvAlarms.Editing = false;
            this.lvAlarms.ItemArray = null;
            this.lvAlarms.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvAlarms.Name = "lvAlarms";
            this.lvAlarms.NewEntryCaption = "New Alarm";
            this.lvAlarms.ParentControl = null;
            this.lvAlarms.SNMPEnabled = false;
            this.lvAlarms.SNMPManagementSettings = null;
            this.lvAlarms.SNMPSettings = null;
            this.lvAlarms.SOGMode = false;
            this.lvAlarms.SyslogSettings = null;
            this.lvAlarms.SystemLocale = null;
            this.lvAlarms.Version32OrLater = false;
            this.managedCfgTelephonySettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgTelephonySettings);
            resources.ApplyResources(this.CfgLDAPSystem, "CfgLDAPSystem");
            this.CfgLDAPSystem.Controls.Add(this.DirService_tabcontrol);
            this.CfgLDAPSystem.Name = "CfgLDAPSystem";
            this.CfgLDAPSystem.Tag = "1024";
            this.CfgLDAPSystem.UseVisualStyleBackColor = true;
            this.DirService_tabcontrol.Controls.Add(LDAP_tabPage);
            this.DirService_tabcontrol.Controls.Add(HTTP_tabPage);
            resources.ApplyResources(this.DirService_tabcontrol, "DirService_tabcontrol");
            this.DirService_tabcontrol.Name = "DirService_tabcontrol";
            this.DirService_tabcontrol.SelectedIndex = 0;
            this.DirService_tabcontrol.DrawItem += new DrawItemEventHandler(CfgSysTab_DrawItem);
            resources.ApplyResources(this.LDAP_tabPage, "LDAP_tabPage");
            this.LDAP_tabPage.Controls.Add(this.LDAP_tab_TLP);
            this.LDAP_tabPage.Name = "LDAP_tabPage";
            this.LDAP_tabPage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.LDAP_tab_TLP, "LDAP_tab_TLP");
            this.LDAP_tab_TLP.Controls.Add(this.LDAPGroupBox, 0, 0);
            this.LDAP_tab_TLP.Name = "LDAP_tab_TLP";
            resources.ApplyResources(this.LDAPGroupBox, "LDAPGroupBox");
            this.LDAPGroupBox.Controls.Add(this.LDAPEnabledChb);
            this.LDAPGroupBox.Controls.Add(this.LDAP_tab_TLP1);
            this.LDAPGroupBox.Name = "LDAPGroupBox";
            this.LDAPGroupBox.TabStop = false;
            this.LDAPEnabledChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ManagedCfgDirectorySettingsBindingSource, "LDAPEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.LDAPEnabledChb, "LDAPEnabledChb");
            this.LDAPEnabledChb.Name = "LDAPEnabledChb";
            this.LDAPEnabledChb.CheckedChanged += new System.EventHandler(this.LDAPEnabledChb_CheckedChanged);
            this.ManagedCfgDirectorySettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgDirectorySettings);
            resources.ApplyResources(this.LDAP_tab_TLP1, "LDAP_tab_TLP1");
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPUserName_label, 0, 0);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPSearchFilterEdit, 1, 8);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPNumberAttributesTxt, 0, 9);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPSearchFilterTxt, 0, 8);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPSearchBaseTxt, 0, 7);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPResyncInterval_NUD, 1, 6);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPSearchBaseEdit, 1, 7);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPPwdTxt, 0, 1);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPConfPwdTxt, 0, 2);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPAuthMethodTxt, 0, 5);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPResyncInt_label, 0, 6);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPUserNameTB, 1, 0);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPAuthMethodCB, 1, 5);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPConfPwdTB, 1, 2);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPPwdTB, 1, 1);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPNumberAttributesEdit, 1, 9);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPServIPAddrTxt, 0, 3);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPServerIPAddr, 1, 3);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPServPortTxt, 0, 4);
            this.LDAP_tab_TLP1.Controls.Add(this.LDAPServPortTB, 1, 4);
            this.LDAP_tab_TLP1.Name = "LDAP_tab_TLP1";
            resources.ApplyResources(this.LDAPUserName_label, "LDAPUserName_label");
            this.LDAPUserName_label.Name = "LDAPUserName_label";
            resources.ApplyResources(this.LDAPSearchFilterEdit, "LDAPSearchFilterEdit");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPSearchFilterEdit, 3);
            this.LDAPSearchFilterEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "SearchFilter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPSearchFilterEdit.Name = "LDAPSearchFilterEdit";
            resources.ApplyResources(this.LDAPNumberAttributesTxt, "LDAPNumberAttributesTxt");
            this.LDAPNumberAttributesTxt.Name = "LDAPNumberAttributesTxt";
            resources.ApplyResources(this.LDAPSearchFilterTxt, "LDAPSearchFilterTxt");
            this.LDAPSearchFilterTxt.Name = "LDAPSearchFilterTxt";
            resources.ApplyResources(this.LDAPSearchBaseTxt, "LDAPSearchBaseTxt");
            this.LDAPSearchBaseTxt.Name = "LDAPSearchBaseTxt";
            resources.ApplyResources(this.LDAPResyncInterval_NUD, "LDAPResyncInterval_NUD");
            this.LDAPResyncInterval_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ManagedCfgDirectorySettingsBindingSource, "ResyncInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPResyncInterval_NUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.LDAPResyncInterval_NUD.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.LDAPResyncInterval_NUD.Name = "LDAPResyncInterval_NUD";
            this.LDAPResyncInterval_NUD.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            resources.ApplyResources(this.LDAPSearchBaseEdit, "LDAPSearchBaseEdit");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPSearchBaseEdit, 3);
            this.LDAPSearchBaseEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "SearchBase", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPSearchBaseEdit.Name = "LDAPSearchBaseEdit";
            resources.ApplyResources(this.LDAPPwdTxt, "LDAPPwdTxt");
            this.LDAPPwdTxt.Name = "LDAPPwdTxt";
            resources.ApplyResources(this.LDAPConfPwdTxt, "LDAPConfPwdTxt");
            this.LDAPConfPwdTxt.Name = "LDAPConfPwdTxt";
            resources.ApplyResources(this.LDAPAuthMethodTxt, "LDAPAuthMethodTxt");
            this.LDAPAuthMethodTxt.Name = "LDAPAuthMethodTxt";
            resources.ApplyResources(this.LDAPResyncInt_label, "LDAPResyncInt_label");
            this.LDAPResyncInt_label.Name = "LDAPResyncInt_label";
            resources.ApplyResources(this.LDAPUserNameTB, "LDAPUserNameTB");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPUserNameTB, 3);
            this.LDAPUserNameTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPUserNameTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserFullnameLen", true));
            this.LDAPUserNameTB.Name = "LDAPUserNameTB";
            resources.ApplyResources(this.LDAPAuthMethodCB, "LDAPAuthMethodCB");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPAuthMethodCB, 3);
            this.LDAPAuthMethodCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ManagedCfgDirectorySettingsBindingSource, "AuthenticationMethod", true));
            this.LDAPAuthMethodCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LDAPAuthMethodCB.Name = "LDAPAuthMethodCB";
            LDAPAuthMethodCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.LDAPConfPwdTB, "LDAPConfPwdTB");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPConfPwdTB, 3);
            this.LDAPConfPwdTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.LDAPConfPwdTB.Name = "LDAPConfPwdTB";
            this.LDAPConfPwdTB.UseSystemPasswordChar = true;
            LDAPConfPwdTB.TextChanged += new System.EventHandler(this.ItemChanged);
            LDAPConfPwdTB.Enter += new System.EventHandler(this.confirmPassword_Enter);
            LDAPConfPwdTB.Validating += new System.ComponentModel.CancelEventHandler(confirmPassword_Validating);
            resources.ApplyResources(this.LDAPPwdTB, "LDAPPwdTB");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPPwdTB, 3);
            this.LDAPPwdTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPPwdTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.LDAPPwdTB.Name = "LDAPPwdTB";
            this.LDAPPwdTB.UseSystemPasswordChar = true;
            LDAPPwdTB.TextChanged += new System.EventHandler(this.TextChanged);
            resources.ApplyResources(this.LDAPNumberAttributesEdit, "LDAPNumberAttributesEdit");
            this.LDAP_tab_TLP1.SetColumnSpan(this.LDAPNumberAttributesEdit, 3);
            this.LDAPNumberAttributesEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "SearchAttributes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPNumberAttributesEdit.Name = "LDAPNumberAttributesEdit";
            resources.ApplyResources(this.LDAPServIPAddrTxt, "LDAPServIPAddrTxt");
            this.LDAPServIPAddrTxt.Name = "LDAPServIPAddrTxt";
            this.LDAPServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.LDAPServerIPAddr, "LDAPServerIPAddr");
            this.LDAPServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LDAPServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "ServerIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPServerIPAddr.DrawBorder = true;
            this.LDAPServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LDAPServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LDAPServerIPAddr.IPAddress")));
            this.LDAPServerIPAddr.Name = "LDAPServerIPAddr";
            this.LDAPServerIPAddr.ReadOnly = false;
            LDAPServerIPAddr.TextChanged += new System.EventHandler(this.TextChanged);
            resources.ApplyResources(this.LDAPServPortTxt, "LDAPServPortTxt");
            this.LDAPServPortTxt.Name = "LDAPServPortTxt";
            resources.ApplyResources(this.LDAPServPortTB, "LDAPServPortTB");
            this.LDAPServPortTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "ServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDAPServPortTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
            this.LDAPServPortTB.Name = "LDAPServPortTB";
            LDAPServPortTB.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            resources.ApplyResources(this.HTTP_tabPage, "HTTP_tabPage");
            this.HTTP_tabPage.Controls.Add(this.tableLayoutPanel6);
            this.HTTP_tabPage.Name = "HTTP_tabPage";
            this.HTTP_tabPage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.HTTP_httpsEnabled_label, 0, 8);
            this.tableLayoutPanel6.Controls.Add(this.httpResync_NUD, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.httpURI_textbox, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.httpUri_labe2, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_ipAddressFqdn_textbox, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_ipAddressFqdn_label, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_Source_label, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.HTTPLineGroupId_comboBox, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.HTTPDirType_label, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.HTTPDirType_ComboBox, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.HTTPList_label, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.HTTPList_combo, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.httpResync_label, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_httpsEnabled_checkbox, 1, 8);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_portNumber_textbox, 1, 9);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_portNumber_label, 0, 9);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_ipAddress_label, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.HTTP_ipAddressControl, 1, 2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            resources.ApplyResources(this.HTTP_httpsEnabled_label, "HTTP_httpsEnabled_label");
            this.HTTP_httpsEnabled_label.Name = "HTTP_httpsEnabled_label";
            this.httpResync_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ManagedCfgDirectorySettingsBindingSource, "HTTPResyncInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.httpResync_NUD.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.httpResync_NUD, "httpResync_NUD");
            this.httpResync_NUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.httpResync_NUD.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.httpResync_NUD.Name = "httpResync_NUD";
            this.httpResync_NUD.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.httpURI_textbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "HTTPURI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.httpURI_textbox, "httpURI_textbox");
            this.httpURI_textbox.Name = "httpURI_textbox";
            this.httpURI_textbox.ReadOnly = true;
            resources.ApplyResources(this.httpUri_labe2, "httpUri_labe2");
            this.httpUri_labe2.Name = "httpUri_labe2";
            resources.ApplyResources(this.HTTP_ipAddressFqdn_textbox, "HTTP_ipAddressFqdn_textbox");
            this.HTTP_ipAddressFqdn_textbox.BackColor = System.Drawing.SystemColors.Window;
            this.HTTP_ipAddressFqdn_textbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "HTTPFqdn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTP_ipAddressFqdn_textbox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HTTP_ipAddressFqdn_textbox.Name = "HTTP_ipAddressFqdn_textbox";
            HTTP_ipAddressFqdn_textbox.TextChanged += new System.EventHandler(this.TextChanged);
            resources.ApplyResources(this.HTTP_ipAddressFqdn_label, "HTTP_ipAddressFqdn_label");
            this.HTTP_ipAddressFqdn_label.Name = "HTTP_ipAddressFqdn_label";
            resources.ApplyResources(this.HTTP_Source_label, "HTTP_Source_label");
            this.HTTP_Source_label.Name = "HTTP_Source_label";
            resources.ApplyResources(this.HTTPLineGroupId_comboBox, "HTTPLineGroupId_comboBox");
            this.HTTPLineGroupId_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ManagedCfgDirectorySettingsBindingSource, "HTTPSource", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTPLineGroupId_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HTTPLineGroupId_comboBox.Name = "HTTPLineGroupId_comboBox";
            this.HTTPLineGroupId_comboBox.SelectedIndexChanged += new System.EventHandler(this.HTTPLineGRoupId_comboBox_SelectedIndexChanged);
            resources.ApplyResources(this.HTTPDirType_label, "HTTPDirType_label");
            this.HTTPDirType_label.Name = "HTTPDirType_label";
            resources.ApplyResources(this.HTTPDirType_ComboBox, "HTTPDirType_ComboBox");
            this.HTTPDirType_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ManagedCfgDirectorySettingsBindingSource, "HTTPDirType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTPDirType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HTTPDirType_ComboBox.FormattingEnabled = true;
            this.HTTPDirType_ComboBox.Name = "HTTPDirType_ComboBox";
            this.HTTPDirType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.HTTPDirType_ComboBox_SelectedIndexChanged);
            resources.ApplyResources(this.HTTPList_label, "HTTPList_label");
            this.HTTPList_label.Name = "HTTPList_label";
            this.HTTPList_combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ManagedCfgDirectorySettingsBindingSource, "HTTPList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTPList_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.HTTPList_combo, "HTTPList_combo");
            this.HTTPList_combo.Name = "HTTPList_combo";
            this.HTTPList_combo.SelectedIndexChanged += new System.EventHandler(this.HTTPList_combo_SelectedIndexChanged);
            resources.ApplyResources(this.httpResync_label, "httpResync_label");
            this.httpResync_label.Name = "httpResync_label";
            resources.ApplyResources(this.HTTP_httpsEnabled_checkbox, "HTTP_httpsEnabled_checkbox");
            this.HTTP_httpsEnabled_checkbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ManagedCfgDirectorySettingsBindingSource, "HTTPSecure", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTP_httpsEnabled_checkbox.Name = "HTTP_httpsEnabled_checkbox";
            this.HTTP_httpsEnabled_checkbox.UseVisualStyleBackColor = true;
            this.HTTP_httpsEnabled_checkbox.CheckStateChanged += new System.EventHandler(this.HTTP_httpsEnabled_checkbox_CheckStateChanged);
            resources.ApplyResources(this.HTTP_portNumber_textbox, "HTTP_portNumber_textbox");
            this.HTTP_portNumber_textbox.BackColor = System.Drawing.SystemColors.Window;
            this.HTTP_portNumber_textbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "HTTPPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTP_portNumber_textbox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
            this.HTTP_portNumber_textbox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HTTP_portNumber_textbox.Name = "HTTP_portNumber_textbox";
            HTTP_portNumber_textbox.TextChanged += new System.EventHandler(this.TextChanged);
            HTTP_portNumber_textbox.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            resources.ApplyResources(this.HTTP_portNumber_label, "HTTP_portNumber_label");
            this.HTTP_portNumber_label.Name = "HTTP_portNumber_label";
            resources.ApplyResources(this.HTTP_ipAddress_label, "HTTP_ipAddress_label");
            this.HTTP_ipAddress_label.Name = "HTTP_ipAddress_label";
            this.HTTP_ipAddressControl.AllowNetmaskInput = true;
            resources.ApplyResources(this.HTTP_ipAddressControl, "HTTP_ipAddressControl");
            this.HTTP_ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.HTTP_ipAddressControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ManagedCfgDirectorySettingsBindingSource, "HTTPIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTP_ipAddressControl.DrawBorder = true;
            this.HTTP_ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.HTTP_ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("HTTP_ipAddressControl.IPAddress")));
            this.HTTP_ipAddressControl.Name = "HTTP_ipAddressControl";
            this.HTTP_ipAddressControl.ReadOnly = false;
            HTTP_ipAddressControl.TextChanged += new System.EventHandler(this.TextChanged);
            resources.ApplyResources(this.CfgTelephonySystem, "CfgTelephonySystem");
            this.CfgTelephonySystem.Controls.Add(this.TelephonySubTab);
            this.CfgTelephonySystem.Name = "CfgTelephonySystem";
            this.CfgTelephonySystem.Tag = "256";
            this.CfgTelephonySystem.UseVisualStyleBackColor = true;
            this.TelephonySubTab.Controls.Add(this.TelSubTelPage);
            this.TelephonySubTab.Controls.Add(this.TelSubTonePage);
            this.TelephonySubTab.Controls.Add(this.CallLogTab);
            this.TelephonySubTab.Controls.Add(this.TUITab);
            this.TelephonySubTab.Controls.Add(this.RingTonesTab);
            this.TelephonySubTab.Controls.Add(this.SMTab);
            this.TelephonySubTab.Controls.Add(this.MSTeamsTab);
            this.TelephonySubTab.Controls.Add(this.ParknPageTab);
            resources.ApplyResources(this.TelephonySubTab, "TelephonySubTab");
            this.TelephonySubTab.Name = "TelephonySubTab";
            this.TelephonySubTab.SelectedIndex = 0;
            this.TelephonySubTab.DrawItem += new DrawItemEventHandler(CfgSysTab_DrawItem);
            resources.ApplyResources(this.TelSubTelPage, "TelSubTelPage");
            this.TelSubTelPage.Controls.Add(this.tableLayoutPanel_Telephony);
            this.TelSubTelPage.Name = "TelSubTelPage";
            this.TelSubTelPage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel_Telephony, "tableLayoutPanel_Telephony");
            this.tableLayoutPanel_Telephony.Controls.Add(this.Telephony_TLP, 0, 0);
            this.tableLayoutPanel_Telephony.Controls.Add(this.Telephony_TLP_2, 2, 0);
            this.tableLayoutPanel_Telephony.Name = "tableLayoutPanel_Telephony";
            resources.ApplyResources(this.Telephony_TLP, "Telephony_TLP");
            this.Telephony_TLP.Controls.Add(this.DefaultNamePriorityCB, 1, 18);
            this.Telephony_TLP.Controls.Add(this.lblDefaultNamePriority, 0, 18);
            this.Telephony_TLP.Controls.Add(this.grpAlogExtn, 0, 0);
            this.Telephony_TLP.Controls.Add(this.CurrencyCB, 1, 11);
            this.Telephony_TLP.Controls.Add(this.currLabel, 0, 11);
            this.Telephony_TLP.Controls.Add(this.RingDelayLabel, 0, 9);
            this.Telephony_TLP.Controls.Add(this.RingDelayUpDown, 1, 9);
            this.Telephony_TLP.Controls.Add(this.ParkTimeoutNUD, 1, 8);
            this.Telephony_TLP.Controls.Add(this.ParkTimeoutLable, 0, 8);
            this.Telephony_TLP.Controls.Add(this.HoldTimeoutLable, 0, 7);
            this.Telephony_TLP.Controls.Add(this.HoldTimeoutNUD, 1, 7);
            this.Telephony_TLP.Controls.Add(this.NoAnswerTimeNUD, 1, 6);
            this.Telephony_TLP.Controls.Add(this.DialDelayCountNUD, 1, 5);
            this.Telephony_TLP.Controls.Add(this.noanstimetxt, 0, 6);
            this.Telephony_TLP.Controls.Add(this.dialdelaycnttxt, 0, 5);
            this.Telephony_TLP.Controls.Add(this.DialDelayTimeNUD, 1, 4);
            this.Telephony_TLP.Controls.Add(this.dialdelaytimetxt, 0, 4);
            this.Telephony_TLP.Controls.Add(this.numPromotionTime, 1, 10);
            this.Telephony_TLP.Controls.Add(this.lbPromotionTime, 0, 10);
            this.Telephony_TLP.Controls.Add(this.lbDisplayMode, 0, 12);
            this.Telephony_TLP.Controls.Add(this.cbDisplayMode, 1, 12);
            this.Telephony_TLP.Controls.Add(this.AutoCodecPref_label, 0, 13);
            this.Telephony_TLP.Controls.Add(this.AutoCodecPref_combo, 1, 13);
            this.Telephony_TLP.Controls.Add(this.lbMaxSIPSessions, 0, 17);
            this.Telephony_TLP.Controls.Add(this.nudMaxSIPSessions, 1, 17);
            this.Telephony_TLP.Controls.Add(this.lblMediaSecuritySIP, 0, 19);
            this.Telephony_TLP.Controls.Add(this.lblMediaSecurityH323, 0, 20);
            this.Telephony_TLP.Controls.Add(this.cbMediaSecuritySIP, 1, 19);
            this.Telephony_TLP.Controls.Add(this.cbMediaSecurityH323, 1, 20);
            this.Telephony_TLP.Controls.Add(this.cbConnectionPreservation, 1, 21);
            this.Telephony_TLP.Controls.Add(this.lblConnectionPreservation, 0, 21);
            this.Telephony_TLP.Controls.Add(this.gbLoginCodeComplexity, 0, 25);
            this.Telephony_TLP.Controls.Add(this.lbPhoneFailback, 0, 24);
            this.Telephony_TLP.Controls.Add(this.cbPhoneFailback, 1, 24);
            this.Telephony_TLP.Controls.Add(this.grpRTCPCollectorConfig, 0, 26);
            this.Telephony_TLP.Name = "Telephony_TLP";
            this.DefaultNamePriorityCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultNamePriorityCB.FormattingEnabled = true;
            resources.ApplyResources(this.DefaultNamePriorityCB, "DefaultNamePriorityCB");
            this.DefaultNamePriorityCB.Name = "DefaultNamePriorityCB";
            this.DefaultNamePriorityCB.SelectedIndexChanged += new System.EventHandler(this.DefaultNamePriorityCB_SelectedIndexChanged);
            resources.ApplyResources(this.lblDefaultNamePriority, "lblDefaultNamePriority");
            this.lblDefaultNamePriority.Name = "lblDefaultNamePriority";
            resources.ApplyResources(this.grpAlogExtn, "grpAlogExtn");
            this.Telephony_TLP.SetColumnSpan(this.grpAlogExtn, 4);
            this.grpAlogExtn.Controls.Add(this.AlogExtn_telepony_TLP);
            this.grpAlogExtn.Name = "grpAlogExtn";
            this.grpAlogExtn.TabStop = false;
            resources.ApplyResources(this.AlogExtn_telepony_TLP, "AlogExtn_telepony_TLP");
            this.AlogExtn_telepony_TLP.Controls.Add(this.lbRestrictAnlgExtnRinger, 0, 3);
            this.AlogExtn_telepony_TLP.Controls.Add(this.RingBackSeqCB, 1, 2);
            this.AlogExtn_telepony_TLP.Controls.Add(this.rbstxt, 0, 2);
            this.AlogExtn_telepony_TLP.Controls.Add(this.icstxt, 0, 1);
            this.AlogExtn_telepony_TLP.Controls.Add(this.ocstxt, 0, 0);
            this.AlogExtn_telepony_TLP.Controls.Add(this.OutsideCallSeqCB, 1, 0);
            this.AlogExtn_telepony_TLP.Controls.Add(this.InsideCallSeqCB, 1, 1);
            this.AlogExtn_telepony_TLP.Controls.Add(this.chkRestrictAnlgExtnRinger, 1, 3);
            this.AlogExtn_telepony_TLP.Name = "AlogExtn_telepony_TLP";
            resources.ApplyResources(this.lbRestrictAnlgExtnRinger, "lbRestrictAnlgExtnRinger");
            this.lbRestrictAnlgExtnRinger.Name = "lbRestrictAnlgExtnRinger";
            resources.ApplyResources(this.RingBackSeqCB, "RingBackSeqCB");
            this.RingBackSeqCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "RingbackSequence", true));
            this.RingBackSeqCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RingBackSeqCB.Name = "RingBackSeqCB";
            RingBackSeqCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.rbstxt, "rbstxt");
            this.rbstxt.Name = "rbstxt";
            resources.ApplyResources(this.icstxt, "icstxt");
            this.icstxt.Name = "icstxt";
            resources.ApplyResources(this.ocstxt, "ocstxt");
            this.ocstxt.Name = "ocstxt";
            resources.ApplyResources(this.OutsideCallSeqCB, "OutsideCallSeqCB");
            this.OutsideCallSeqCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "OutsideCallSequence", true));
            this.OutsideCallSeqCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutsideCallSeqCB.Name = "OutsideCallSeqCB";
            OutsideCallSeqCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.InsideCallSeqCB, "InsideCallSeqCB");
            this.InsideCallSeqCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "InsideCallSequence", true));
            this.InsideCallSeqCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsideCallSeqCB.Name = "InsideCallSeqCB";
            InsideCallSeqCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.chkRestrictAnlgExtnRinger, "chkRestrictAnlgExtnRinger");
            this.chkRestrictAnlgExtnRinger.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgTelephonySettingsBindingSource, "RingVoltageOnAnaloguePorts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRestrictAnlgExtnRinger.Name = "chkRestrictAnlgExtnRinger";
            this.chkRestrictAnlgExtnRinger.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.CurrencyCB, "CurrencyCB");
            this.CurrencyCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "DefaultCurrency", true));
            this.CurrencyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurrencyCB.FormattingEnabled = true;
            this.CurrencyCB.Name = "CurrencyCB";
            CurrencyCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.currLabel, "currLabel");
            this.currLabel.Name = "currLabel";
            resources.ApplyResources(this.RingDelayLabel, "RingDelayLabel");
            this.RingDelayLabel.Name = "RingDelayLabel";
            resources.ApplyResources(this.RingDelayUpDown, "RingDelayUpDown");
            this.RingDelayUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "RingDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RingDelayUpDown.Maximum = new decimal(new int[] {
            98,
            0,
            0,
            0});
            this.RingDelayUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RingDelayUpDown.Name = "RingDelayUpDown";
            this.RingDelayUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.ParkTimeoutNUD, "ParkTimeoutNUD");
            this.ParkTimeoutNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ParkTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ParkTimeoutNUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.ParkTimeoutNUD.Name = "ParkTimeoutNUD";
            this.ParkTimeoutNUD.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.ParkTimeoutLable, "ParkTimeoutLable");
            this.ParkTimeoutLable.Name = "ParkTimeoutLable";
            resources.ApplyResources(this.HoldTimeoutLable, "HoldTimeoutLable");
            this.HoldTimeoutLable.Name = "HoldTimeoutLable";
            resources.ApplyResources(this.HoldTimeoutNUD, "HoldTimeoutNUD");
            this.HoldTimeoutNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "HoldTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HoldTimeoutNUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.HoldTimeoutNUD.Name = "HoldTimeoutNUD";
            this.HoldTimeoutNUD.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.NoAnswerTimeNUD, "NoAnswerTimeNUD");
            this.NoAnswerTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "NoAnswerTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NoAnswerTimeNUD.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NoAnswerTimeNUD.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NoAnswerTimeNUD.Name = "NoAnswerTimeNUD";
            this.NoAnswerTimeNUD.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.DialDelayCountNUD, "DialDelayCountNUD");
            this.DialDelayCountNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "DialDelayCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DialDelayCountNUD.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.DialDelayCountNUD.Name = "DialDelayCountNUD";
            resources.ApplyResources(this.noanstimetxt, "noanstimetxt");
            this.noanstimetxt.Name = "noanstimetxt";
            resources.ApplyResources(this.dialdelaycnttxt, "dialdelaycnttxt");
            this.dialdelaycnttxt.Name = "dialdelaycnttxt";
            resources.ApplyResources(this.DialDelayTimeNUD, "DialDelayTimeNUD");
            this.DialDelayTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "DialDelayTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DialDelayTimeNUD.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DialDelayTimeNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DialDelayTimeNUD.Name = "DialDelayTimeNUD";
            this.DialDelayTimeNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.dialdelaytimetxt, "dialdelaytimetxt");
            this.dialdelaytimetxt.Name = "dialdelaytimetxt";
            resources.ApplyResources(this.numPromotionTime, "numPromotionTime");
            this.numPromotionTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "PriorityPromotionTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numPromotionTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPromotionTime.IncrementToOff = false;
            this.numPromotionTime.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numPromotionTime.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numPromotionTime.Name = "numPromotionTime";
            this.numPromotionTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            resources.ApplyResources(this.lbPromotionTime, "lbPromotionTime");
            this.lbPromotionTime.Name = "lbPromotionTime";
            resources.ApplyResources(this.lbDisplayMode, "lbDisplayMode");
            this.lbDisplayMode.Name = "lbDisplayMode";
            resources.ApplyResources(this.cbDisplayMode, "cbDisplayMode");
            this.cbDisplayMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "DefaultDisplayType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayMode.FormattingEnabled = true;
            this.cbDisplayMode.Name = "cbDisplayMode";
            cbDisplayMode.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.AutoCodecPref_label, "AutoCodecPref_label");
            this.AutoCodecPref_label.Name = "AutoCodecPref_label";
            this.AutoCodecPref_combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "AutoCodecPref", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoCodecPref_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoCodecPref_combo.FormattingEnabled = true;
            resources.ApplyResources(this.AutoCodecPref_combo, "AutoCodecPref_combo");
            this.AutoCodecPref_combo.Name = "AutoCodecPref_combo";
            this.AutoCodecPref_combo.SelectedIndexChanged += new System.EventHandler(this.AutoCodecPref_combo_SelectedIndexChanged);
            resources.ApplyResources(this.lbMaxSIPSessions, "lbMaxSIPSessions");
            this.lbMaxSIPSessions.Name = "lbMaxSIPSessions";
            resources.ApplyResources(this.nudMaxSIPSessions, "nudMaxSIPSessions");
            this.nudMaxSIPSessions.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSystemBindingSource, "MaxSipCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudMaxSIPSessions.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nudMaxSIPSessions.Name = "nudMaxSIPSessions";
            resources.ApplyResources(this.lblMediaSecuritySIP, "lblMediaSecuritySIP");
            this.lblMediaSecuritySIP.Name = "lblMediaSecuritySIP";
            resources.ApplyResources(this.lblMediaSecurityH323, "lblMediaSecurityH323");
            this.lblMediaSecurityH323.Name = "lblMediaSecurityH323";
            this.cbMediaSecuritySIP.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "MediaSecurityForSIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbMediaSecuritySIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMediaSecuritySIP.FormattingEnabled = true;
            resources.ApplyResources(this.cbMediaSecuritySIP, "cbMediaSecuritySIP");
            this.cbMediaSecuritySIP.Name = "cbMediaSecuritySIP";
            cbMediaSecuritySIP.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            this.cbMediaSecurityH323.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "MediaSecurityForH323", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbMediaSecurityH323.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMediaSecurityH323.FormattingEnabled = true;
            resources.ApplyResources(this.cbMediaSecurityH323, "cbMediaSecurityH323");
            this.cbMediaSecurityH323.Name = "cbMediaSecurityH323";
            cbMediaSecurityH323.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            this.cbConnectionPreservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectionPreservation.FormattingEnabled = true;
            resources.ApplyResources(this.cbConnectionPreservation, "cbConnectionPreservation");
            this.cbConnectionPreservation.Name = "cbConnectionPreservation";
            this.cbConnectionPreservation.SelectedIndexChanged += new System.EventHandler(this.cbConnectionPreservation_SelectedIndexChanged);
            resources.ApplyResources(this.lblConnectionPreservation, "lblConnectionPreservation");
            this.lblConnectionPreservation.Name = "lblConnectionPreservation";
            resources.ApplyResources(this.gbLoginCodeComplexity, "gbLoginCodeComplexity");
            this.Telephony_TLP.SetColumnSpan(this.gbLoginCodeComplexity, 2);
            this.gbLoginCodeComplexity.Controls.Add(this.tlpLoginCodeComplexity);
            this.gbLoginCodeComplexity.Name = "gbLoginCodeComplexity";
            this.gbLoginCodeComplexity.TabStop = false;
            resources.ApplyResources(this.tlpLoginCodeComplexity, "tlpLoginCodeComplexity");
            this.tlpLoginCodeComplexity.Controls.Add(this.chkLCSecurityEnforcement, 0, 0);
            this.tlpLoginCodeComplexity.Controls.Add(this.numLCMinimumLength, 1, 1);
            this.tlpLoginCodeComplexity.Controls.Add(this.lblLCMinimumlength, 0, 1);
            this.tlpLoginCodeComplexity.Controls.Add(this.ckhLCComplexity, 0, 2);
            this.tlpLoginCodeComplexity.Name = "tlpLoginCodeComplexity";
            resources.ApplyResources(this.chkLCSecurityEnforcement, "chkLCSecurityEnforcement");
            this.tlpLoginCodeComplexity.SetColumnSpan(this.chkLCSecurityEnforcement, 2);
            this.chkLCSecurityEnforcement.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "LoginCodeSecuriyEnforced", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLCSecurityEnforcement.Name = "chkLCSecurityEnforcement";
            this.chkLCSecurityEnforcement.UseVisualStyleBackColor = true;
            this.chkLCSecurityEnforcement.CheckedChanged += new System.EventHandler(this.chkLCSecurityEnforcement_CheckedChanged);
            resources.ApplyResources(this.numLCMinimumLength, "numLCMinimumLength");
            this.numLCMinimumLength.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "LoginCodeMinLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numLCMinimumLength.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numLCMinimumLength.Name = "numLCMinimumLength";
            numLCMinimumLength.ValueChanged += new System.EventHandler(this.numLCMinimumLength_ValueChanged);
            resources.ApplyResources(this.lblLCMinimumlength, "lblLCMinimumlength");
            this.lblLCMinimumlength.Name = "lblLCMinimumlength";
            resources.ApplyResources(this.ckhLCComplexity, "ckhLCComplexity");
            this.tlpLoginCodeComplexity.SetColumnSpan(this.ckhLCComplexity, 2);
            this.ckhLCComplexity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "LoginCodeComplexityEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ckhLCComplexity.Name = "ckhLCComplexity";
            this.ckhLCComplexity.UseVisualStyleBackColor = true;
            this.ckhLCComplexity.CheckedChanged += new System.EventHandler(this.ckhLCComplexity_CheckedChanged);
            resources.ApplyResources(this.lbPhoneFailback, "lbPhoneFailback");
            this.lbPhoneFailback.Name = "lbPhoneFailback";
            this.cbPhoneFailback.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "PhoneFailback", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPhoneFailback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPhoneFailback.FormattingEnabled = true;
            resources.ApplyResources(this.cbPhoneFailback, "cbPhoneFailback");
            this.cbPhoneFailback.Name = "cbPhoneFailback";
            this.cbPhoneFailback.SelectionChangeCommitted += new System.EventHandler(this.ItemChanged);
            resources.ApplyResources(this.grpRTCPCollectorConfig, "grpRTCPCollectorConfig");
            this.Telephony_TLP.SetColumnSpan(this.grpRTCPCollectorConfig, 2);
            this.grpRTCPCollectorConfig.Controls.Add(this.tlpRTCPCollectorConfig);
            this.grpRTCPCollectorConfig.Name = "grpRTCPCollectorConfig";
            this.grpRTCPCollectorConfig.TabStop = false;
            resources.ApplyResources(this.tlpRTCPCollectorConfig, "tlpRTCPCollectorConfig");
            this.tlpRTCPCollectorConfig.Controls.Add(this.chkSendRTCPToAnRTCPCollector, 0, 0);
            this.tlpRTCPCollectorConfig.Controls.Add(this.lblServerAddress, 0, 1);
            this.tlpRTCPCollectorConfig.Controls.Add(this.lblUDPPortNumber, 0, 2);
            this.tlpRTCPCollectorConfig.Controls.Add(this.lblRTCPReportingInterval, 0, 3);
            this.tlpRTCPCollectorConfig.Controls.Add(this.txtUDPPortNumber, 1, 2);
            this.tlpRTCPCollectorConfig.Controls.Add(this.nudRTCPReportingInterval, 1, 3);
            this.tlpRTCPCollectorConfig.Controls.Add(this.ipServerAddress, 1, 1);
            this.tlpRTCPCollectorConfig.Name = "tlpRTCPCollectorConfig";
            resources.ApplyResources(this.chkSendRTCPToAnRTCPCollector, "chkSendRTCPToAnRTCPCollector");
            this.tlpRTCPCollectorConfig.SetColumnSpan(this.chkSendRTCPToAnRTCPCollector, 2);
            this.chkSendRTCPToAnRTCPCollector.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "RTCPCollectorConfiguration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSendRTCPToAnRTCPCollector.Name = "chkSendRTCPToAnRTCPCollector";
            this.chkSendRTCPToAnRTCPCollector.UseVisualStyleBackColor = true;
            this.chkSendRTCPToAnRTCPCollector.CheckedChanged += new System.EventHandler(this.chkSendRTCPToAnRTCPCollector_CheckedChanged);
            resources.ApplyResources(this.lblServerAddress, "lblServerAddress");
            this.lblServerAddress.Name = "lblServerAddress";
            resources.ApplyResources(this.lblUDPPortNumber, "lblUDPPortNumber");
            this.lblUDPPortNumber.Name = "lblUDPPortNumber";
            resources.ApplyResources(this.lblRTCPReportingInterval, "lblRTCPReportingInterval");
        }
    }
}
