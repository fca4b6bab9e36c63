namespace Galdevia.IPOffice.Manager
{
    partial class SystemPages
    {
        private void InitializeComponentPart11()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            resources.ApplyResources(this.nametxt, "nametxt");
            this.nametxt.Name = "nametxt";


            // 
            // cbLocation
            // 
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            resources.ApplyResources(this.cbLocation, "cbLocation");
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // 
            // LicenseServerIPAddr
            // 
            this.LicenseServerIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.LicenseServerIPAddr, "LicenseServerIPAddr");
            this.LicenseServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LicenseServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "DongleServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LicenseServerIPAddr.DrawBorder = true;
            this.LicenseServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LicenseServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LicenseServerIPAddr.IPAddress")));
            this.LicenseServerIPAddr.Name = "LicenseServerIPAddr";
            this.LicenseServerIPAddr.ReadOnly = false;
            // 
            // DongleSerialNumberHdr
            // 
            resources.ApplyResources(this.DongleSerialNumberHdr, "DongleSerialNumberHdr");
            this.DongleSerialNumberHdr.Name = "DongleSerialNumberHdr";
            // 
            // DongleSerialNumber
            // 
            this.DongleSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "DongleSerialNumber", true));
            resources.ApplyResources(this.DongleSerialNumber, "DongleSerialNumber");
            this.DongleSerialNumber.Name = "DongleSerialNumber";
            this.DongleSerialNumber.ReadOnly = true;
            // 
            // secservtxt
            // 
            resources.ApplyResources(this.secservtxt, "secservtxt");
            this.secservtxt.Name = "secservtxt";
            // 
            // SecurityServerIPAddr
            // 
            this.SecurityServerIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.SecurityServerIPAddr, "SecurityServerIPAddr");
            this.SecurityServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.SecurityServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "SecurityServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SecurityServerIPAddr.DrawBorder = true;
            this.SecurityServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.SecurityServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("SecurityServerIPAddr.IPAddress")));
            this.SecurityServerIPAddr.Name = "SecurityServerIPAddr";
            this.SecurityServerIPAddr.ReadOnly = false;
            // 
            // LabelAVPPIPAddr
            // 
            resources.ApplyResources(this.LabelAVPPIPAddr, "LabelAVPPIPAddr");
            this.LabelAVPPIPAddr.Name = "LabelAVPPIPAddr";
            // 
            // AVPPIPAddr
            // 
            this.AVPPIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.AVPPIPAddr, "AVPPIPAddr");
            this.AVPPIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.AVPPIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323GatekeeperSettingsBindingSource, "DHCPAVPP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AVPPIPAddr.DrawBorder = true;
            this.AVPPIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.AVPPIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("AVPPIPAddr.IPAddress")));
            this.AVPPIPAddr.Name = "AVPPIPAddr";
            this.AVPPIPAddr.ReadOnly = false;
            // 
            // PowerConferencingURLtxt
            // 
            resources.ApplyResources(this.PowerConferencingURLtxt, "PowerConferencingURLtxt");
            this.PowerConferencingURLtxt.Name = "PowerConferencingURLtxt";
            // 
            // PowerConferencingURLEdit
            // 
            this.PowerConferencingURLEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PowerConferencingURLEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.tableLayoutPanel1.SetColumnSpan(this.PowerConferencingURLEdit, 3);
            this.PowerConferencingURLEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "PowerConferenceURL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PowerConferencingURLEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxPowerConferenceUrlLen", true));
            resources.ApplyResources(this.PowerConferencingURLEdit, "PowerConferencingURLEdit");
            this.PowerConferencingURLEdit.Name = "PowerConferencingURLEdit";
            // 
            // PowerConferenceIP
            // 
            resources.ApplyResources(this.PowerConferenceIP, "PowerConferenceIP");
            this.PowerConferenceIP.Name = "PowerConferenceIP";
            // 
            // ConfCenterIPAddr
            // 
            this.ConfCenterIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.ConfCenterIPAddr, "ConfCenterIPAddr");
            this.ConfCenterIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.ConfCenterIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "PowerConferenceIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ConfCenterIPAddr.DrawBorder = true;
            this.ConfCenterIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ConfCenterIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ConfCenterIPAddr.IPAddress")));
            this.ConfCenterIPAddr.Name = "ConfCenterIPAddr";
            this.ConfCenterIPAddr.ReadOnly = false;
            // 
            // grpSystemOutput
            // 
            resources.ApplyResources(this.grpSystemOutput, "grpSystemOutput");
            this.tableLayoutPanel1.SetColumnSpan(this.grpSystemOutput, 2);
            this.grpSystemOutput.Controls.Add(this.tableLayoutPanel7);
            this.grpSystemOutput.Name = "grpSystemOutput";
            this.tableLayoutPanel1.SetRowSpan(this.grpSystemOutput, 7);
            this.grpSystemOutput.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.label46, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tbSIOEmail1, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label45, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tbSIOEmail2, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.dtSIOEndDate, 1, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // tbSIOEmail1
            // 
            resources.ApplyResources(this.tbSIOEmail1, "tbSIOEmail1");
            this.tableLayoutPanel7.SetColumnSpan(this.tbSIOEmail1, 2);
            this.tbSIOEmail1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "SIOFirstAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIOEmail1.Name = "tbSIOEmail1";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // tbSIOEmail2
            // 
            resources.ApplyResources(this.tbSIOEmail2, "tbSIOEmail2");
            this.tableLayoutPanel7.SetColumnSpan(this.tbSIOEmail2, 2);
            this.tbSIOEmail2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "SIOSecondAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIOEmail2.Name = "tbSIOEmail2";
            // 
            // dtSIOEndDate
            // 
            resources.ApplyResources(this.dtSIOEndDate, "dtSIOEndDate");
            this.dtSIOEndDate.Name = "dtSIOEndDate";
            this.dtSIOEndDate.ValueChanged += new System.EventHandler(this.dtSIOEndDate_ValueChanged);
            // 
            // GraceDongleSerialNumberHdr
            // 
            resources.ApplyResources(this.GraceDongleSerialNumberHdr, "GraceDongleSerialNumberHdr");
            this.GraceDongleSerialNumberHdr.Name = "GraceDongleSerialNumberHdr";
            // 
            // GraceDongleSerialNumber
            // 
            this.GraceDongleSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "GraceDongleSerialNumber", true));
            resources.ApplyResources(this.GraceDongleSerialNumber, "GraceDongleSerialNumber");
            this.GraceDongleSerialNumber.Name = "GraceDongleSerialNumber";
            this.GraceDongleSerialNumber.ReadOnly = true;
            // 
            // lblUsePreferredPhonePorts
            // 
            resources.ApplyResources(this.lblUsePreferredPhonePorts, "lblUsePreferredPhonePorts");
            this.lblUsePreferredPhonePorts.Name = "lblUsePreferredPhonePorts";
            // 
            // chkUsePreferredPhonePorts
            // 
            resources.ApplyResources(this.chkUsePreferredPhonePorts, "chkUsePreferredPhonePorts");
            this.chkUsePreferredPhonePorts.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "UsePreferredPhonePorts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUsePreferredPhonePorts.Name = "chkUsePreferredPhonePorts";
            this.chkUsePreferredPhonePorts.UseVisualStyleBackColor = true;
            // 
            // lblMessagingServer
            // 
            resources.ApplyResources(this.lblMessagingServer, "lblMessagingServer");
            this.lblMessagingServer.Name = "lblMessagingServer";
            // 
            // cmbMessagingServer
            // 
            this.cmbMessagingServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessagingServer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMessagingServer, "cmbMessagingServer");
            this.cmbMessagingServer.Name = "cmbMessagingServer";
            this.cmbMessagingServer.SelectedIndexChanged += new System.EventHandler(this.cmbMessagingServer_SelectedIndexChanged);
            // 
            // lblHTTPServerURI
            // 
            resources.ApplyResources(this.lblHTTPServerURI, "lblHTTPServerURI");
            this.lblHTTPServerURI.Name = "lblHTTPServerURI";
            // 
            // txtHTTPServerURI
            // 
            this.txtHTTPServerURI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "HTTPServerURI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtHTTPServerURI, "txtHTTPServerURI");
            this.txtHTTPServerURI.Name = "txtHTTPServerURI";
            // 
            // lblReseller
            // 
            resources.ApplyResources(this.lblReseller, "lblReseller");
            this.lblReseller.Name = "lblReseller";
            // 
            // txtReseller
            // 
            resources.ApplyResources(this.txtReseller, "txtReseller");
            this.txtReseller.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "ResellerPartOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtReseller.Name = "txtReseller";
            this.txtReseller.TextChanged += new System.EventHandler(this.txtReseller_TextChanged);
            // 
            // lblMediaArchivalSolution
            // 
            resources.ApplyResources(this.lblMediaArchivalSolution, "lblMediaArchivalSolution");
            this.lblMediaArchivalSolution.Name = "lblMediaArchivalSolution";
            // 
            // cmbMediaArchivalSolution
            // 
            this.cmbMediaArchivalSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMediaArchivalSolution.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMediaArchivalSolution, "cmbMediaArchivalSolution");
            this.cmbMediaArchivalSolution.Name = "cmbMediaArchivalSolution";
            this.cmbMediaArchivalSolution.SelectedIndexChanged += new System.EventHandler(this.cmbMediaArchivalSolution_SelectedIndexChanged);
            // 
            // serverIPv6AddrHTTP
            // 
            resources.ApplyResources(this.serverIPv6AddrHTTP, "serverIPv6AddrHTTP");
            this.serverIPv6AddrHTTP.Name = "serverIPv6AddrHTTP";
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            // 
            // label118IPv6
            // 
            resources.ApplyResources(this.label118IPv6, "label118IPv6");
            this.label118IPv6.Name = "label118IPv6";
            // 
            // HttpIPv6Addr
            // 
            this.HttpIPv6Addr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "HTTPServerIPAddrv6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.HttpIPv6Addr, "HttpIPv6Addr");
            this.HttpIPv6Addr.Name = "HttpIPv6Addr";
            // 
            // CfgSysTab
            // 
            this.CfgSysTab.Controls.Add(this.CfgVMailSystem);
            this.CfgSysTab.Controls.Add(this.CfgSystemForm);
            this.CfgSysTab.Controls.Add(this.CfgSIPSystem);			
            this.CfgSysTab.Controls.Add(this.CfgSOGSystem);
            this.CfgSysTab.Controls.Add(this.CfgCDRSystem);
            this.CfgSysTab.Controls.Add(this.CfgLDAPSystem);
            this.CfgSysTab.Controls.Add(this.CfgTelephonySystem);
            this.CfgSysTab.Controls.Add(this.CfgDNSSystem);
            this.CfgSysTab.Controls.Add(this.TwinningTab);
            this.CfgSysTab.Controls.Add(this.ApplicationDeploymentTabSheet);
            this.CfgSysTab.Controls.Add(this.tbAdvanced);
            this.CfgSysTab.Controls.Add(this.CfgLAN2System);
            this.CfgSysTab.Controls.Add(this.CfgLAN1System);
            this.CfgSysTab.Controls.Add(this.SNMPTabSheet);
            this.CfgSysTab.Controls.Add(this.SysSMTPPage);
            this.CfgSysTab.Controls.Add(this.SubtendingSheet);
            this.CfgSysTab.Controls.Add(this.SBCCPage);
            this.CfgSysTab.Controls.Add(this.SystemCodecPage);
            this.CfgSysTab.Controls.Add(this.ProactiveDialerPage);
            this.CfgSysTab.Controls.Add(this.tpSysACCS);
            this.CfgSysTab.Controls.Add(this.tpVoIPSecurity);
            this.CfgSysTab.Controls.Add(this.tpCloud);
            this.CfgSysTab.Controls.Add(this.tabGaldeviaClServices);
            this.CfgSysTab.Controls.Add(this.tabAPNServices);
            this.CfgSysTab.Controls.Add(this.tabCloudOperations);
            this.CfgSysTab.Controls.Add(this.ACOPersistGatewayTab);
            resources.ApplyResources(this.CfgSysTab, "CfgSysTab");
            this.CfgSysTab.Name = "CfgSysTab";
            this.CfgSysTab.SelectedIndex = 0;
            this.CfgSysTab.Tag = "";
            this.CfgSysTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgSysTab_DrawItem);
            // 
            // TwinningTab
            // 
            this.TwinningTab.Controls.Add(this.tableLayoutPanel24);
            resources.ApplyResources(this.TwinningTab, "TwinningTab");
            this.TwinningTab.Name = "TwinningTab";
            this.TwinningTab.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel24
            // 
            resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24");
            this.tableLayoutPanel24.Controls.Add(this.chkOriginalTwinMobileCLID, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.TextClidToTwinMobile, 1, 1);
            this.tableLayoutPanel24.Controls.Add(this.label29, 0, 1);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // chkOriginalTwinMobileCLID
            // 
            resources.ApplyResources(this.chkOriginalTwinMobileCLID, "chkOriginalTwinMobileCLID");
            this.tableLayoutPanel24.SetColumnSpan(this.chkOriginalTwinMobileCLID, 4);
            this.chkOriginalTwinMobileCLID.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgTelephonySettingsBindingSource, "SendOriginalCLIDtoMobile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOriginalTwinMobileCLID.Name = "chkOriginalTwinMobileCLID";
            this.chkOriginalTwinMobileCLID.UseVisualStyleBackColor = true;
            this.chkOriginalTwinMobileCLID.CheckedChanged += new System.EventHandler(this.chkOriginalTwinMobileCLID_CheckedChanged);
            // 
            // TextClidToTwinMobile
            // 
            resources.ApplyResources(this.TextClidToTwinMobile, "TextClidToTwinMobile");
            this.tableLayoutPanel24.SetColumnSpan(this.TextClidToTwinMobile, 3);
            this.TextClidToTwinMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "CLIDtoMobileTwin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextClidToTwinMobile.Name = "TextClidToTwinMobile";
            this.TextClidToTwinMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextClidToTwinMobile_KeyPress);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // ApplicationDeploymentTabSheet
            // 
            this.ApplicationDeploymentTabSheet.Controls.Add(this.ApplicationDeploymentLayout);
            resources.ApplyResources(this.ApplicationDeploymentTabSheet, "ApplicationDeploymentTabSheet");
            this.ApplicationDeploymentTabSheet.Name = "ApplicationDeploymentTabSheet";
            this.ApplicationDeploymentTabSheet.UseVisualStyleBackColor = true;
            // 
            // ApplicationDeploymentLayout
            // 
            resources.ApplyResources(this.ApplicationDeploymentLayout, "ApplicationDeploymentLayout");
            this.ApplicationDeploymentLayout.Controls.Add(this.ApplicationDeploymentURLLabel, 0, 1);
            this.ApplicationDeploymentLayout.Controls.Add(this.ApplicationDeploymentURLTextBox, 1, 1);
            this.ApplicationDeploymentLayout.Controls.Add(this.label66, 0, 2);
            this.ApplicationDeploymentLayout.Controls.Add(this.BusinessPartnerIDTextBox, 1, 2);
            this.ApplicationDeploymentLayout.Controls.Add(this.checkUpdtService, 1, 3);
            this.ApplicationDeploymentLayout.Name = "ApplicationDeploymentLayout";
            // 
            // ApplicationDeploymentURLLabel
            // 
            resources.ApplyResources(this.ApplicationDeploymentURLLabel, "ApplicationDeploymentURLLabel");
            this.ApplicationDeploymentURLLabel.Name = "ApplicationDeploymentURLLabel";
            // 
            // ApplicationDeploymentURLTextBox
            // 
            this.ApplicationDeploymentURLTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgApplicationDeploymentSettingsBindingSource, "DeploymentURL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.ApplicationDeploymentURLTextBox, "ApplicationDeploymentURLTextBox");
            this.ApplicationDeploymentURLTextBox.Name = "ApplicationDeploymentURLTextBox";
            // 
            // managedCfgApplicationDeploymentSettingsBindingSource
            // 
            this.managedCfgApplicationDeploymentSettingsBindingSource.DataSource = typeof(ManagedCfgApplicationDeploymentSettings);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // BusinessPartnerIDTextBox
            // 
            this.BusinessPartnerIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgApplicationDeploymentSettingsBindingSource, "DeploymentBusinessPartnerId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.BusinessPartnerIDTextBox, "BusinessPartnerIDTextBox");
            this.BusinessPartnerIDTextBox.Name = "BusinessPartnerIDTextBox";
            // 
            // checkUpdtService
            // 
            resources.ApplyResources(this.checkUpdtService, "checkUpdtService");
            this.checkUpdtService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgApplicationDeploymentSettingsBindingSource, "EnableApplicationDeployment", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUpdtService.Name = "checkUpdtService";
            this.checkUpdtService.UseVisualStyleBackColor = true;
            // 
            // tbAdvanced
            // 
            this.tbAdvanced.Controls.Add(this.tableLayoutPanel45);
            resources.ApplyResources(this.tbAdvanced, "tbAdvanced");
            this.tbAdvanced.Name = "tbAdvanced";
            this.tbAdvanced.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel45
            // 
            resources.ApplyResources(this.tableLayoutPanel45, "tableLayoutPanel45");
            this.tableLayoutPanel45.Controls.Add(this.Modem_GB, 0, 5);
            this.tableLayoutPanel45.Controls.Add(this.label42, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.label67, 0, 1);
            this.tableLayoutPanel45.Controls.Add(this.cbERL, 1, 0);
            this.tableLayoutPanel45.Controls.Add(this.cbNLP, 1, 1);
            this.tableLayoutPanel45.Controls.Add(this.lbComfortAttenuation, 0, 3);
            this.tableLayoutPanel45.Controls.Add(this.lbComfortCeiling, 0, 4);
            this.tableLayoutPanel45.Controls.Add(this.cbComfortAttenuation, 1, 3);
            this.tableLayoutPanel45.Controls.Add(this.cbComfortCeiling, 1, 4);
            this.tableLayoutPanel45.Controls.Add(this.btnVCMDefault, 1, 5);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            // 
            // Modem_GB
            // 
            this.tableLayoutPanel45.SetColumnSpan(this.Modem_GB, 2);
            this.Modem_GB.Controls.Add(this.Telephony_modem_TLP);
            this.Modem_GB.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.managedCfgSystemBindingSource, "SupportsT38Fax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.Modem_GB, "Modem_GB");
            this.Modem_GB.Name = "Modem_GB";
            this.Modem_GB.TabStop = false;
            // 
            // Telephony_modem_TLP
            // 
            resources.ApplyResources(this.Telephony_modem_TLP, "Telephony_modem_TLP");
            this.Telephony_modem_TLP.Controls.Add(this.ModemTxLevel_label, 0, 0);
            this.Telephony_modem_TLP.Controls.Add(this.ModemCdThreshold_label, 0, 1);
            this.Telephony_modem_TLP.Controls.Add(this.modemNoActivityTimeout_label, 0, 2);
            this.Telephony_modem_TLP.Controls.Add(this.modemTxLevel_NUD, 1, 0);
            this.Telephony_modem_TLP.Controls.Add(this.ModemCDThreshold_combo, 1, 1);
            this.Telephony_modem_TLP.Controls.Add(this.ModemNoActTimeout_NUD, 1, 2);
            this.Telephony_modem_TLP.Name = "Telephony_modem_TLP";
            // 
            // ModemTxLevel_label
            // 
            resources.ApplyResources(this.ModemTxLevel_label, "ModemTxLevel_label");
            this.ModemTxLevel_label.Name = "ModemTxLevel_label";
            // 
            // ModemCdThreshold_label
            // 
            resources.ApplyResources(this.ModemCdThreshold_label, "ModemCdThreshold_label");
            this.ModemCdThreshold_label.Name = "ModemCdThreshold_label";
            // 
            // modemNoActivityTimeout_label
            // 
            resources.ApplyResources(this.modemNoActivityTimeout_label, "modemNoActivityTimeout_label");
            this.modemNoActivityTimeout_label.Name = "modemNoActivityTimeout_label";
            // 
            // modemTxLevel_NUD
            // 
            this.modemTxLevel_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ModemTxLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.modemTxLevel_NUD, "modemTxLevel_NUD");
            this.modemTxLevel_NUD.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.modemTxLevel_NUD.Minimum = new decimal(new int[] {
            13,
            0,
            0,
            -2147483648});
            this.modemTxLevel_NUD.Name = "modemTxLevel_NUD";
            this.modemTxLevel_NUD.ValueChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // ModemCDThreshold_combo
            // 
            this.ModemCDThreshold_combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "ModemCDThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ModemCDThreshold_combo.FormattingEnabled = true;
            resources.ApplyResources(this.ModemCDThreshold_combo, "ModemCDThreshold_combo");
            this.ModemCDThreshold_combo.Name = "ModemCDThreshold_combo";
            this.ModemCDThreshold_combo.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            this.ModemCDThreshold_combo.SelectedValueChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // ModemNoActTimeout_NUD
            // 
            this.ModemNoActTimeout_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ModemNoActivityTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.ModemNoActTimeout_NUD, "ModemNoActTimeout_NUD");
            this.ModemNoActTimeout_NUD.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.ModemNoActTimeout_NUD.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ModemNoActTimeout_NUD.Name = "ModemNoActTimeout_NUD";
            this.ModemNoActTimeout_NUD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ModemNoActTimeout_NUD.ValueChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // cbERL
            // 
            this.cbERL.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "EchoReturnLoss", true));
            this.cbERL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
            this.cbERL.FormattingEnabled = true;
            resources.ApplyResources(this.cbERL, "cbERL");
            this.cbERL.Name = "cbERL";
            this.cbERL.SelectedIndexChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // cbNLP
            // 
            this.cbNLP.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "NonLinearProcessor", true));
            this.cbNLP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNLP.FormattingEnabled = true;
            resources.ApplyResources(this.cbNLP, "cbNLP");
            this.cbNLP.Name = "cbNLP";
            this.cbNLP.SelectedIndexChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // lbComfortAttenuation
            // 
            resources.ApplyResources(this.lbComfortAttenuation, "lbComfortAttenuation");
            this.lbComfortAttenuation.Name = "lbComfortAttenuation";
            // 
            // lbComfortCeiling
            // 
            resources.ApplyResources(this.lbComfortCeiling, "lbComfortCeiling");
            this.lbComfortCeiling.Name = "lbComfortCeiling";
            // 
            // cbComfortAttenuation
            // 
            this.cbComfortAttenuation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "ComfortNoiseAttenuation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbComfortAttenuation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComfortAttenuation.FormattingEnabled = true;
            resources.ApplyResources(this.cbComfortAttenuation, "cbComfortAttenuation");
            this.cbComfortAttenuation.Name = "cbComfortAttenuation";
            this.cbComfortAttenuation.SelectedIndexChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // cbComfortCeiling
            // 
            this.cbComfortCeiling.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "ComfortNoiseCeiling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbComfortCeiling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComfortCeiling.FormattingEnabled = true;
            resources.ApplyResources(this.cbComfortCeiling, "cbComfortCeiling");
            this.cbComfortCeiling.Name = "cbComfortCeiling";
            this.cbComfortCeiling.SelectedIndexChanged += new System.EventHandler(this.VCMItemChanged);
            // 
            // btnVCMDefault
            // 
            resources.ApplyResources(this.btnVCMDefault, "btnVCMDefault");
            this.btnVCMDefault.Name = "btnVCMDefault";
            this.btnVCMDefault.UseVisualStyleBackColor = true;
            this.btnVCMDefault.Click += new System.EventHandler(this.btnVCMDefault_Click);
            // 
            // SysSMTPPage
            // 
            this.SysSMTPPage.Controls.Add(this.tableLayoutPanel51);
            resources.ApplyResources(this.SysSMTPPage, "SysSMTPPage");
            this.SysSMTPPage.Name = "SysSMTPPage";
            this.SysSMTPPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel51
            // 
            resources.ApplyResources(this.tableLayoutPanel51, "tableLayoutPanel51");
            this.tableLayoutPanel51.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tableLayoutPanel12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.label34, 0, 7);
            this.tableLayoutPanel12.Controls.Add(this.UserNameTB, 1, 7);
            this.tableLayoutPanel12.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.SMTPMailServerIPAddr, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.SMTPServerRequiresAuthentication, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.label30, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.label32, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.SMTPPort, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.FromEmailAddress, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.lblPassword, 0, 8);
            this.tableLayoutPanel12.Controls.Add(this.chkUseCRAMMD5, 0, 10);
            this.tableLayoutPanel12.Controls.Add(this.PasswordTB, 1, 8);
            this.tableLayoutPanel12.Controls.Add(this.lblSMTPSrvrAddr, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.txtSMTPSrvrAddr, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.chkUseTLS, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.lblConfirmPassword, 0, 9);
            this.tableLayoutPanel12.Controls.Add(this.ConfirmPasswordTB, 1, 9);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // UserNameTB
            // 
            this.UserNameTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UserNameTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
            resources.ApplyResources(this.UserNameTB, "UserNameTB");
            this.UserNameTB.Name = "UserNameTB";
            // 
            // managedCfgSNMPMgmtSettingsBindingSource
            // 
            this.managedCfgSNMPMgmtSettingsBindingSource.DataSource = typeof(ManagedCfgSNMPManagementAlarmInfo);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // SMTPMailServerIPAddr
            // 
            this.SMTPMailServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.SMTPMailServerIPAddr, "SMTPMailServerIPAddr");
            this.SMTPMailServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel12.SetColumnSpan(this.SMTPMailServerIPAddr, 3);
            this.SMTPMailServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "SMTPMailServerIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SMTPMailServerIPAddr.DrawBorder = true;
            this.SMTPMailServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.SMTPMailServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("SMTPMailServerIPAddr.IPAddress")));
            this.SMTPMailServerIPAddr.Name = "SMTPMailServerIPAddr";
            this.SMTPMailServerIPAddr.ReadOnly = false;
            // 
            // SMTPServerRequiresAuthentication
            // 
            resources.ApplyResources(this.SMTPServerRequiresAuthentication, "SMTPServerRequiresAuthentication");
            this.SMTPServerRequiresAuthentication.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel12.SetColumnSpan(this.SMTPServerRequiresAuthentication, 2);
            this.SMTPServerRequiresAuthentication.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSNMPMgmtSettingsBindingSource, "ServerRequiresAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SMTPServerRequiresAuthentication.Name = "SMTPServerRequiresAuthentication";
            this.SMTPServerRequiresAuthentication.UseVisualStyleBackColor = false;
            this.SMTPServerRequiresAuthentication.CheckedChanged += new System.EventHandler(this.SMTPServerRequiresAuthentication_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // SMTPPort
            // 
            resources.ApplyResources(this.SMTPPort, "SMTPPort");
            this.tableLayoutPanel12.SetColumnSpan(this.SMTPPort, 3);
            this.SMTPPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "MailServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SMTPPort.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
            this.SMTPPort.Name = "SMTPPort";
            // 
            // FromEmailAddress
            // 
            resources.ApplyResources(this.FromEmailAddress, "FromEmailAddress");
            this.tableLayoutPanel12.SetColumnSpan(this.FromEmailAddress, 2);
            this.FromEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "EmailFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FromEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
            this.FromEmailAddress.Name = "FromEmailAddress";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // chkUseCRAMMD5
            // 
            resources.ApplyResources(this.chkUseCRAMMD5, "chkUseCRAMMD5");
            this.tableLayoutPanel12.SetColumnSpan(this.chkUseCRAMMD5, 3);
            this.chkUseCRAMMD5.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSNMPMgmtSettingsBindingSource, "CramMD5Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseCRAMMD5.Name = "chkUseCRAMMD5";
            this.chkUseCRAMMD5.UseVisualStyleBackColor = true;
            // 
            // PasswordTB
            // 
            resources.ApplyResources(this.PasswordTB, "PasswordTB");
            this.PasswordTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PasswordTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.PasswordTB.Name = "PasswordTB";
            this.PasswordTB.UseSystemPasswordChar = true;
            this.PasswordTB.TextChanged += new System.EventHandler(this.PasswordTB_TextChanged);
            // 
            // lblSMTPSrvrAddr
            // 
            resources.ApplyResources(this.lblSMTPSrvrAddr, "lblSMTPSrvrAddr");
            this.lblSMTPSrvrAddr.Name = "lblSMTPSrvrAddr";
            // 
            // txtSMTPSrvrAddr
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.txtSMTPSrvrAddr, 2);
            this.txtSMTPSrvrAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPMgmtSettingsBindingSource, "SmtpServerFqdn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtSMTPSrvrAddr, "txtSMTPSrvrAddr");
            this.txtSMTPSrvrAddr.Name = "txtSMTPSrvrAddr";
            // 
            // chkUseTLS
            // 
            resources.ApplyResources(this.chkUseTLS, "chkUseTLS");
            this.tableLayoutPanel12.SetColumnSpan(this.chkUseTLS, 2);
            this.chkUseTLS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSNMPMgmtSettingsBindingSource, "UseTLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseTLS.Name = "chkUseTLS";
            this.chkUseTLS.UseVisualStyleBackColor = true;
            // 
            // lblConfirmPassword
            // 
            resources.ApplyResources(this.lblConfirmPassword, "lblConfirmPassword");
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            // 
            // ConfirmPasswordTB
            // 
            resources.ApplyResources(this.ConfirmPasswordTB, "ConfirmPasswordTB");
            this.ConfirmPasswordTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.ConfirmPasswordTB.Name = "ConfirmPasswordTB";
            this.ConfirmPasswordTB.UseSystemPasswordChar = true;
            this.ConfirmPasswordTB.Enter += new System.EventHandler(this.confirmPassword_Enter);
            this.ConfirmPasswordTB.Validating += new System.ComponentModel.CancelEventHandler(this.ConfirmPasswordTB_Validating);
            // 
            // SBCCPage
            // 
            this.SBCCPage.Controls.Add(this.tableLayoutPanel46);
            resources.ApplyResources(this.SBCCPage, "SBCCPage");
            this.SBCCPage.Name = "SBCCPage";
            this.SBCCPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel46
            // 
            resources.ApplyResources(this.tableLayoutPanel46, "tableLayoutPanel46");
            this.tableLayoutPanel46.Controls.Add(this.grpBNACodes, 0, 0);
            this.tableLayoutPanel46.Controls.Add(this.lbDefACWTime, 0, 2);
            this.tableLayoutPanel46.Controls.Add(this.numDefACWTime, 1, 2);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            // 
            // grpBNACodes
            // 
            resources.ApplyResources(this.grpBNACodes, "grpBNACodes");
            this.tableLayoutPanel46.SetColumnSpan(this.grpBNACodes, 2);
            this.grpBNACodes.Controls.Add(this.dgvBNAReasonCodes);
            this.grpBNACodes.Name = "grpBNACodes";
            this.grpBNACodes.TabStop = false;
            // 
            // dgvBNAReasonCodes
            // 
            this.dgvBNAReasonCodes.AllowUserToAddRows = false;
            this.dgvBNAReasonCodes.AllowUserToDeleteRows = false;
            this.dgvBNAReasonCodes.AllowUserToResizeColumns = false;
            this.dgvBNAReasonCodes.AllowUserToResizeRows = false;
            this.dgvBNAReasonCodes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBNAReasonCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBNAReasonCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5});
            resources.ApplyResources(this.dgvBNAReasonCodes, "dgvBNAReasonCodes");
            this.dgvBNAReasonCodes.Name = "dgvBNAReasonCodes";
            this.dgvBNAReasonCodes.RowHeadersVisible = false;
            this.dgvBNAReasonCodes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBNAReasonCodes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBNAReasonCodes_CellClick);
            this.dgvBNAReasonCodes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            this.dgvBNAReasonCodes.SelectionChanged += new System.EventHandler(this.dgvBNAReasonCodes_SelectionChanged);
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column4.Frozen = true;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbDefACWTime
            // 
            resources.ApplyResources(this.lbDefACWTime, "lbDefACWTime");
            this.lbDefACWTime.Name = "lbDefACWTime";
            // 
            // numDefACWTime
            // 
            this.numDefACWTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSBCCSettingsBindingSource, "DefaultACWTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numDefACWTime, "numDefACWTime");
            this.numDefACWTime.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numDefACWTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDefACWTime.Name = "numDefACWTime";
            this.numDefACWTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // managedCfgSBCCSettingsBindingSource
            // 
            this.managedCfgSBCCSettingsBindingSource.DataSource = typeof(ManagedCfgSBCCSettings);
            // 
            // tableLayoutPanel49
            // 
            resources.ApplyResources(this.tableLayoutPanel49, "tableLayoutPanel49");
            this.tableLayoutPanel49.Controls.Add(this.AdvancedCodecSelectionCtrl, 0, 8);
            this.tableLayoutPanel49.Controls.Add(this.lblRFC2833Payload, 0, 3);
            this.tableLayoutPanel49.Controls.Add(this.nupdRFC2833DefPayload, 1, 3);
            this.tableLayoutPanel49.Controls.Add(this.lblIgnoreDTMF, 0, 0);
            this.tableLayoutPanel49.Controls.Add(this.chkIgnoreDTMFMismatch, 1, 0);
            this.tableLayoutPanel49.Controls.Add(this.chkAllowDirectMediaNAT, 1, 1);
            this.tableLayoutPanel49.Controls.Add(this.lblAllowDirectMediaNAT, 0, 1);
            this.tableLayoutPanel49.Controls.Add(this.lblOpusDefPayload, 0, 4);
            this.tableLayoutPanel49.Controls.Add(this.lblOpusRfc2833DefPayload, 0, 5);
            this.tableLayoutPanel49.Controls.Add(this.nupdOpusDefPayload, 1, 4);
            this.tableLayoutPanel49.Controls.Add(this.nupdOpusRfc2833DefPayload, 1, 5);
            this.tableLayoutPanel49.Controls.Add(this.chkUnknownCodecPassthrough, 1, 6);
            this.tableLayoutPanel49.Controls.Add(this.chkOpusPassthrough, 1, 7);
            this.tableLayoutPanel49.Controls.Add(this.lblUnknownCodecPassthrough, 0, 6);
            this.tableLayoutPanel49.Controls.Add(this.lblOpusPassthrough, 0, 7);
            this.tableLayoutPanel49.Controls.Add(this.chkDisableDirectMediaForSimultanousClients, 1, 2);
            this.tableLayoutPanel49.Controls.Add(this.lblDisableDirectMediaForSimultanousClients, 0, 2);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            // 
            // AdvancedCodecSelectionCtrl
            // 
            resources.ApplyResources(this.AdvancedCodecSelectionCtrl, "AdvancedCodecSelectionCtrl");
            this.AdvancedCodecSelectionCtrl.CodecSelectionVoIP = false;
            this.tableLayoutPanel49.SetColumnSpan(this.AdvancedCodecSelectionCtrl, 2);
            this.AdvancedCodecSelectionCtrl.DataRecord = null;
            this.AdvancedCodecSelectionCtrl.Name = "AdvancedCodecSelectionCtrl";
            this.AdvancedCodecSelectionCtrl.OnlyG711Allowed = false;
            // 
            // lblRFC2833Payload
            // 
            resources.ApplyResources(this.lblRFC2833Payload, "lblRFC2833Payload");
            this.lblRFC2833Payload.Name = "lblRFC2833Payload";
            // 
            // nupdRFC2833DefPayload
            // 
            this.nupdRFC2833DefPayload.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "Rfc2833PayloadType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nupdRFC2833DefPayload, "nupdRFC2833DefPayload");
            this.nupdRFC2833DefPayload.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nupdRFC2833DefPayload.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.nupdRFC2833DefPayload.Name = "nupdRFC2833DefPayload";
            this.nupdRFC2833DefPayload.Value = new decimal(new int[] {
            96,
            0,
            0,
            0});
            // 
            // lblIgnoreDTMF
            // 
            resources.ApplyResources(this.lblIgnoreDTMF, "lblIgnoreDTMF");
            this.lblIgnoreDTMF.Name = "lblIgnoreDTMF";
            // 
            // chkIgnoreDTMFMismatch
            // 
            resources.ApplyResources(this.chkIgnoreDTMFMismatch, "chkIgnoreDTMFMismatch");
            this.chkIgnoreDTMFMismatch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "IgnoreDTMFMismatch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIgnoreDTMFMismatch.Name = "chkIgnoreDTMFMismatch";
            this.chkIgnoreDTMFMismatch.UseVisualStyleBackColor = true;
            // 
            // chkAllowDirectMediaNAT
            // 
            resources.ApplyResources(this.chkAllowDirectMediaNAT, "chkAllowDirectMediaNAT");
            this.chkAllowDirectMediaNAT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "AllowDirectMediaNAT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAllowDirectMediaNAT.Name = "chkAllowDirectMediaNAT";
            this.chkAllowDirectMediaNAT.UseVisualStyleBackColor = true;
            // 
            // lblAllowDirectMediaNAT
            // 
            resources.ApplyResources(this.lblAllowDirectMediaNAT, "lblAllowDirectMediaNAT");
            this.lblAllowDirectMediaNAT.Name = "lblAllowDirectMediaNAT";
            // 
            // lblOpusDefPayload
            // 
            resources.ApplyResources(this.lblOpusDefPayload, "lblOpusDefPayload");
            this.lblOpusDefPayload.Name = "lblOpusDefPayload";
            // 
            // lblOpusRfc2833DefPayload
            // 
            resources.ApplyResources(this.lblOpusRfc2833DefPayload, "lblOpusRfc2833DefPayload");
            this.lblOpusRfc2833DefPayload.Name = "lblOpusRfc2833DefPayload";
            // 
            // nupdOpusDefPayload
            // 
            this.nupdOpusDefPayload.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "OpusPayloadType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nupdOpusDefPayload, "nupdOpusDefPayload");
            this.nupdOpusDefPayload.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.nupdOpusDefPayload.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.nupdOpusDefPayload.Name = "nupdOpusDefPayload";
            this.nupdOpusDefPayload.Value = new decimal(new int[] {
            105,
            0,
            0,
            0});
            // 
            // nupdOpusRfc2833DefPayload
            // 
            this.nupdOpusRfc2833DefPayload.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "OpusRfc2833PayloadType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nupdOpusRfc2833DefPayload, "nupdOpusRfc2833DefPayload");
            this.nupdOpusRfc2833DefPayload.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.nupdOpusRfc2833DefPayload.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.nupdOpusRfc2833DefPayload.Name = "nupdOpusRfc2833DefPayload";
            this.nupdOpusRfc2833DefPayload.Value = new decimal(new int[] {
            107,
            0,
            0,
            0});
            // 
            // chkUnknownCodecPassthrough
            // 
            resources.ApplyResources(this.chkUnknownCodecPassthrough, "chkUnknownCodecPassthrough");
            this.chkUnknownCodecPassthrough.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "UnknownCodecPassthrough", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUnknownCodecPassthrough.Name = "chkUnknownCodecPassthrough";
            this.chkUnknownCodecPassthrough.UseVisualStyleBackColor = true;
            // 
            // chkOpusPassthrough
            // 
            resources.ApplyResources(this.chkOpusPassthrough, "chkOpusPassthrough");
            this.chkOpusPassthrough.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "OpusPassthrough", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOpusPassthrough.Name = "chkOpusPassthrough";
            this.chkOpusPassthrough.UseVisualStyleBackColor = true;
            // 
            // lblUnknownCodecPassthrough
            // 
            resources.ApplyResources(this.lblUnknownCodecPassthrough, "lblUnknownCodecPassthrough");
            this.lblUnknownCodecPassthrough.Name = "lblUnknownCodecPassthrough";
            // 
            // lblOpusPassthrough
            // 
            resources.ApplyResources(this.lblOpusPassthrough, "lblOpusPassthrough");
            this.lblOpusPassthrough.Name = "lblOpusPassthrough";
            // 
            // chkDisableDirectMediaForSimultanousClients
            // 
            resources.ApplyResources(this.chkDisableDirectMediaForSimultanousClients, "chkDisableDirectMediaForSimultanousClients");
            this.chkDisableDirectMediaForSimultanousClients.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "DisableDirectMediaForSimultanousClients", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDisableDirectMediaForSimultanousClients.Name = "chkDisableDirectMediaForSimultanousClients";
            this.chkDisableDirectMediaForSimultanousClients.UseVisualStyleBackColor = true;
            // 
            // lblDisableDirectMediaForSimultanousClients
            // 
            resources.ApplyResources(this.lblDisableDirectMediaForSimultanousClients, "lblDisableDirectMediaForSimultanousClients");
            this.lblDisableDirectMediaForSimultanousClients.Name = "lblDisableDirectMediaForSimultanousClients";
            // 
            // SystemCodecPage
            // 
            this.SystemCodecPage.Controls.Add(this.SystemVoipTabControl);
            resources.ApplyResources(this.SystemCodecPage, "SystemCodecPage");
            this.SystemCodecPage.Name = "SystemCodecPage";
            this.SystemCodecPage.UseVisualStyleBackColor = true;
            // 
            // SystemVoipTabControl
            // 
            this.SystemVoipTabControl.Controls.Add(this.SystemVoipSubTabVoip);
            this.SystemVoipTabControl.Controls.Add(this.SystemVoipSubTabVoipSec);
            this.SystemVoipTabControl.Controls.Add(this.SystemVoipSubTabAccessList);
            resources.ApplyResources(this.SystemVoipTabControl, "SystemVoipTabControl");
            this.SystemVoipTabControl.Name = "SystemVoipTabControl";
            this.SystemVoipTabControl.SelectedIndex = 0;
            // 
            // SystemVoipSubTabVoip
            // 
            this.SystemVoipSubTabVoip.Controls.Add(this.tableLayoutPanel49);
            resources.ApplyResources(this.SystemVoipSubTabVoip, "SystemVoipSubTabVoip");
            this.SystemVoipSubTabVoip.Name = "SystemVoipSubTabVoip";
            this.SystemVoipSubTabVoip.UseVisualStyleBackColor = true;
            // 
            // SystemVoipSubTabVoipSec
            // 
            this.SystemVoipSubTabVoipSec.Controls.Add(this.tableLayoutPanel62);
            resources.ApplyResources(this.SystemVoipSubTabVoipSec, "SystemVoipSubTabVoipSec");
            this.SystemVoipSubTabVoipSec.Name = "SystemVoipSubTabVoipSec";
            this.SystemVoipSubTabVoipSec.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel62
            // 
            resources.ApplyResources(this.tableLayoutPanel62, "tableLayoutPanel62");
            this.tableLayoutPanel62.Controls.Add(this.lbMediaSecurity_VS, 0, 1);
            this.tableLayoutPanel62.Controls.Add(this.grpAdvMedSecOptions_VS, 1, 3);
            this.tableLayoutPanel62.Controls.Add(this.cbStrictSIPS_VS, 2, 1);
            this.tableLayoutPanel62.Controls.Add(this.lblMediaSecurityFeaturesDisabled, 1, 2);
            this.tableLayoutPanel62.Controls.Add(this.cmbMediaSecurity_VS, 1, 1);
            this.tableLayoutPanel62.Controls.Add(this.tlpDefaultExtPassword, 0, 0);
            this.tableLayoutPanel62.Controls.Add(this.grpCallingNumberVerification, 0, 4);
            this.tableLayoutPanel62.Name = "tableLayoutPanel62";
            // 
            // lbMediaSecurity_VS
            // 
            resources.ApplyResources(this.lbMediaSecurity_VS, "lbMediaSecurity_VS");
            this.lbMediaSecurity_VS.Name = "lbMediaSecurity_VS";
            // 
            // grpAdvMedSecOptions_VS
            // 
            resources.ApplyResources(this.grpAdvMedSecOptions_VS, "grpAdvMedSecOptions_VS");
            this.tableLayoutPanel62.SetColumnSpan(this.grpAdvMedSecOptions_VS, 2);
            this.grpAdvMedSecOptions_VS.Controls.Add(this.tableLayoutPanel36);
            this.grpAdvMedSecOptions_VS.Name = "grpAdvMedSecOptions_VS";
            this.grpAdvMedSecOptions_VS.TabStop = false;
            // 
            // tableLayoutPanel36
            // 
            resources.ApplyResources(this.tableLayoutPanel36, "tableLayoutPanel36");
            this.tableLayoutPanel36.Controls.Add(this.chkRTP_E_VS, 1, 0);
            this.tableLayoutPanel36.Controls.Add(this.chkRTCP_E_VS, 1, 1);
            this.tableLayoutPanel36.Controls.Add(this.chkRTP_A_VS, 1, 2);
            this.tableLayoutPanel36.Controls.Add(this.chkRTCP_A_VS, 1, 3);
            this.tableLayoutPanel36.Controls.Add(this.lblEncryption_VS, 0, 0);
            this.tableLayoutPanel36.Controls.Add(this.lblAuthentication_VS, 0, 2);
            this.tableLayoutPanel36.Controls.Add(this.label77, 0, 4);
            this.tableLayoutPanel36.Controls.Add(this.lblSRTPWinSize_VS, 0, 5);
            this.tableLayoutPanel36.Controls.Add(this.txtSRTPWindowSize_VS, 1, 5);
            this.tableLayoutPanel36.Controls.Add(this.chkCryptoSuites_VS, 0, 7);
            this.tableLayoutPanel36.Controls.Add(this.lblCryptoSuites_VS, 0, 6);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            // 
            // chkRTP_E_VS
            // 
            this.chkRTP_E_VS.Checked = true;
            this.chkRTP_E_VS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRTP_E_VS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTP_Encryption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkRTP_E_VS, "chkRTP_E_VS");
            this.chkRTP_E_VS.Name = "chkRTP_E_VS";
            this.chkRTP_E_VS.UseVisualStyleBackColor = true;
            // 
            // chkRTCP_E_VS
            // 
            this.chkRTCP_E_VS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTCP_Encryption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkRTCP_E_VS, "chkRTCP_E_VS");
            this.chkRTCP_E_VS.Name = "chkRTCP_E_VS";
            this.chkRTCP_E_VS.UseVisualStyleBackColor = true;
            // 
            // chkRTP_A_VS
            // 
            this.chkRTP_A_VS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTP_Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkRTP_A_VS, "chkRTP_A_VS");
            this.chkRTP_A_VS.Name = "chkRTP_A_VS";
            this.chkRTP_A_VS.UseVisualStyleBackColor = true;
            // 
            // chkRTCP_A_VS
            // 
            this.chkRTCP_A_VS.Checked = true;
            this.chkRTCP_A_VS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRTCP_A_VS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_RTCP_Authentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkRTCP_A_VS, "chkRTCP_A_VS");
            this.chkRTCP_A_VS.Name = "chkRTCP_A_VS";
            this.chkRTCP_A_VS.UseVisualStyleBackColor = true;
            // 
            // lblEncryption_VS
            // 
            resources.ApplyResources(this.lblEncryption_VS, "lblEncryption_VS");
            this.lblEncryption_VS.Name = "lblEncryption_VS";
            // 
            // lblAuthentication_VS
            // 
            resources.ApplyResources(this.lblAuthentication_VS, "lblAuthentication_VS");
            this.lblAuthentication_VS.Name = "lblAuthentication_VS";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.tableLayoutPanel36.SetColumnSpan(this.label77, 2);
            this.label77.Name = "label77";
            // 
            // lblSRTPWinSize_VS
            // 
            resources.ApplyResources(this.lblSRTPWinSize_VS, "lblSRTPWinSize_VS");
            this.lblSRTPWinSize_VS.Name = "lblSRTPWinSize_VS";
            // 
            // txtSRTPWindowSize_VS
            // 
            this.txtSRTPWindowSize_VS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "MediaSecurity_SRTP_WindowSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtSRTPWindowSize_VS, "txtSRTPWindowSize_VS");
            this.txtSRTPWindowSize_VS.Name = "txtSRTPWindowSize_VS";
            this.txtSRTPWindowSize_VS.ReadOnly = true;
            // 
            // chkCryptoSuites_VS
            // 
            this.chkCryptoSuites_VS.CheckOnClick = true;
            this.tableLayoutPanel36.SetColumnSpan(this.chkCryptoSuites_VS, 2);
            resources.ApplyResources(this.chkCryptoSuites_VS, "chkCryptoSuites_VS");
            this.chkCryptoSuites_VS.FormattingEnabled = true;
            this.chkCryptoSuites_VS.Name = "chkCryptoSuites_VS";
            this.tableLayoutPanel36.SetRowSpan(this.chkCryptoSuites_VS, 2);
            this.chkCryptoSuites_VS.ThreeDCheckBoxes = true;
            // 
            // lblCryptoSuites_VS
            // 
            resources.ApplyResources(this.lblCryptoSuites_VS, "lblCryptoSuites_VS");
            this.tableLayoutPanel36.SetColumnSpan(this.lblCryptoSuites_VS, 2);
            this.lblCryptoSuites_VS.Name = "lblCryptoSuites_VS";
            // 
            // cbStrictSIPS_VS
            // 
            resources.ApplyResources(this.cbStrictSIPS_VS, "cbStrictSIPS_VS");
            this.cbStrictSIPS_VS.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgTelephonySettingsBindingSource, "StrictSIPS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbStrictSIPS_VS.Name = "cbStrictSIPS_VS";
            this.cbStrictSIPS_VS.UseVisualStyleBackColor = true;
            // 
            // lblMediaSecurityFeaturesDisabled
            // 
            resources.ApplyResources(this.lblMediaSecurityFeaturesDisabled, "lblMediaSecurityFeaturesDisabled");
            this.tableLayoutPanel62.SetColumnSpan(this.lblMediaSecurityFeaturesDisabled, 2);
        }
    }
}
