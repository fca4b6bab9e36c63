using Galdevia.IPOffice.Manager;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        /// <summary>
        /// Initializes a set of controls on a form.
        /// </summary>
        /// <remarks>
        /// This method is here solely to keep all InitializeComponents methods outside the main source file.
        /// </remarks>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            this.tableLayoutPanel54.SetColumnSpan(this.tableLayoutPanel60, 2);
            this.tableLayoutPanel60.Controls.Add(this.lblH323SignalingOverTLS2, 0, 0);
            this.tableLayoutPanel60.Controls.Add(this.cmbSignalingOverTLS2, 1, 0);
            this.tableLayoutPanel60.Name = "tableLayoutPanel60";
            resources.ApplyResources(this.lblH323SignalingOverTLS2, "lblH323SignalingOverTLS2");
            this.lblH323SignalingOverTLS2.Name = "lblH323SignalingOverTLS2";
            this.cmbSignalingOverTLS2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "H323ClientsTlsConnection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSignalingOverTLS2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSignalingOverTLS2, "cmbSignalingOverTLS2");
            this.cmbSignalingOverTLS2.Name = "cmbSignalingOverTLS2";
            this.cmbSignalingOverTLS2.SelectedIndexChanged += new System.EventHandler(this.cmbSignalingOverTLS2_SelectedIndexChanged);
            // 
            // GatekeeperChbLan2
            // 
            resources.ApplyResources(this.GatekeeperChbLan2, "GatekeeperChbLan2");
            this.GatekeeperChbLan2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "GatekeeperEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GatekeeperChbLan2.Name = "GatekeeperChbLan2";
            this.GatekeeperChbLan2.UseVisualStyleBackColor = false;
            this.GatekeeperChbLan2.CheckedChanged += new System.EventHandler(this.SetGatekeeperLan2Status);
            // 
            // SIPProxyChbLan2
            // 
            resources.ApplyResources(this.SIPProxyChbLan2, "SIPProxyChbLan2");
            this.SIPProxyChbLan2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPProxyEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SIPProxyChbLan2.Name = "SIPProxyChbLan2";
            this.SIPProxyChbLan2.UseVisualStyleBackColor = false;
            this.SIPProxyChbLan2.CheckedChanged += new System.EventHandler(this.SetGatekeeperLan2Status);
            // 
            // grpBoxSipRegistrarLan2
            // 
            resources.ApplyResources(this.grpBoxSipRegistrarLan2, "grpBoxSipRegistrarLan2");
            this.grpBoxSipRegistrarLan2.Controls.Add(this.tableLayoutPanel56);
            this.grpBoxSipRegistrarLan2.Controls.Add(this.SipRegLan2Enable_cb);
            this.grpBoxSipRegistrarLan2.Name = "grpBoxSipRegistrarLan2";
            this.grpBoxSipRegistrarLan2.TabStop = false;
            // 
            // tableLayoutPanel56
            // 
            resources.ApplyResources(this.tableLayoutPanel56, "tableLayoutPanel56");
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_PortUDP_NUD, 1, 5);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_PortTCP_NUD, 1, 4);
            this.tableLayoutPanel56.Controls.Add(this.chkSIPRegAutoCreateLAN2, 0, 0);
            this.tableLayoutPanel56.Controls.Add(this.chkSIPRemoteExtnEnableLAN2, 1, 0);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_Domain_label, 0, 2);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_Domain_text, 1, 2);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_TCPorUDP_label, 0, 3);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_TCPorUDP_combo, 1, 3);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_PortTCP_label, 0, 4);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_PortUDP_label, 0, 5);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_TCPorUDP_labelBE, 0, 6);
            this.tableLayoutPanel56.Controls.Add(this.SIPEndpoint2_TLP_A, 1, 6);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_Expiry_label, 0, 7);
            this.tableLayoutPanel56.Controls.Add(this.SipReg2_Expiry_NUD, 1, 7);
            this.tableLayoutPanel56.Controls.Add(this.lblLan2SIPDomainName, 0, 1);
            this.tableLayoutPanel56.Controls.Add(this.tbLan2SIPDomainName, 1, 1);
            this.tableLayoutPanel56.Controls.Add(this.lblAllowedSIPUA_LAN2, 2, 0);
            this.tableLayoutPanel56.Controls.Add(this.cmbAllowedSIPUA_LAN2, 3, 0);
            this.tableLayoutPanel56.Name = "tableLayoutPanel56";
            // 
            // SipReg2_PortUDP_NUD
            // 
            this.SipReg2_PortUDP_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarPortUDP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SipReg2_PortUDP_NUD, "SipReg2_PortUDP_NUD");
            this.SipReg2_PortUDP_NUD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_PortUDP_NUD.Name = "SipReg2_PortUDP_NUD";
            // 
            // SipReg2_PortTCP_NUD
            // 
            this.SipReg2_PortTCP_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarPortTCP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SipReg2_PortTCP_NUD, "SipReg2_PortTCP_NUD");
            this.SipReg2_PortTCP_NUD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_PortTCP_NUD.Name = "SipReg2_PortTCP_NUD";
            // 
            // chkSIPRegAutoCreateLAN2
            // 
            resources.ApplyResources(this.chkSIPRegAutoCreateLAN2, "chkSIPRegAutoCreateLAN2");
            this.chkSIPRegAutoCreateLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarAutoCreate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSIPRegAutoCreateLAN2.Name = "chkSIPRegAutoCreateLAN2";
            this.chkSIPRegAutoCreateLAN2.UseVisualStyleBackColor = true;
            this.chkSIPRegAutoCreateLAN2.CheckedChanged += new System.EventHandler(this.AutoCreateExtn_SIP_CheckedChanged);
            // 
            // chkSIPRemoteExtnEnableLAN2
            // 
            resources.ApplyResources(this.chkSIPRemoteExtnEnableLAN2, "chkSIPRemoteExtnEnableLAN2");
            this.chkSIPRemoteExtnEnableLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRemoteExtnEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSIPRemoteExtnEnableLAN2.Name = "chkSIPRemoteExtnEnableLAN2";
            this.chkSIPRemoteExtnEnableLAN2.UseVisualStyleBackColor = true;
            this.chkSIPRemoteExtnEnableLAN2.CheckedChanged += new System.EventHandler(this.chkSIPRemoteExtnEnableLAN2_CheckedChanged);
            // 
            // SipReg2_Domain_label
            // 
            resources.ApplyResources(this.SipReg2_Domain_label, "SipReg2_Domain_label");
            this.SipReg2_Domain_label.Name = "SipReg2_Domain_label";
            // 
            // SipReg2_Domain_text
            // 
            this.tableLayoutPanel56.SetColumnSpan(this.SipReg2_Domain_text, 3);
            this.SipReg2_Domain_text.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarDomain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SipReg2_Domain_text, "SipReg2_Domain_text");
            this.SipReg2_Domain_text.Name = "SipReg2_Domain_text";
            // 
            // SipReg2_TCPorUDP_label
            // 
            resources.ApplyResources(this.SipReg2_TCPorUDP_label, "SipReg2_TCPorUDP_label");
            this.SipReg2_TCPorUDP_label.Name = "SipReg2_TCPorUDP_label";
            // 
            // SipReg2_TCPorUDP_combo
            // 
            this.SipReg2_TCPorUDP_combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SipRegistrarTCPorUDP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_TCPorUDP_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SipReg2_TCPorUDP_combo.FormattingEnabled = true;
            resources.ApplyResources(this.SipReg2_TCPorUDP_combo, "SipReg2_TCPorUDP_combo");
            this.SipReg2_TCPorUDP_combo.Name = "SipReg2_TCPorUDP_combo";
            // 
            // SipReg2_PortTCP_label
            // 
            resources.ApplyResources(this.SipReg2_PortTCP_label, "SipReg2_PortTCP_label");
            this.SipReg2_PortTCP_label.Name = "SipReg2_PortTCP_label";
            // 
            // SipReg2_PortUDP_label
            // 
            resources.ApplyResources(this.SipReg2_PortUDP_label, "SipReg2_PortUDP_label");
            this.SipReg2_PortUDP_label.Name = "SipReg2_PortUDP_label";
            // 
            // SipReg2_TCPorUDP_labelBE
            // 
            resources.ApplyResources(this.SipReg2_TCPorUDP_labelBE, "SipReg2_TCPorUDP_labelBE");
            this.SipReg2_TCPorUDP_labelBE.Name = "SipReg2_TCPorUDP_labelBE";
            // 
            // SIPEndpoint2_TLP_A
            // 
            resources.ApplyResources(this.SIPEndpoint2_TLP_A, "SIPEndpoint2_TLP_A");
            this.tableLayoutPanel56.SetColumnSpan(this.SIPEndpoint2_TLP_A, 3);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_PortTCP_NUDBE, 3, 1);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_PortUDP_NUDBE, 3, 0);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_PortTLS_NUD, 3, 2);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_PortUDP_Chk, 0, 0);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_PortTCP_Chk, 0, 1);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_PortTLS_Chk, 0, 2);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.lblLan2UDPPort, 2, 0);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.lblLan2TCPPort, 2, 1);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.lblLan2TLSPort, 2, 2);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.lblLan2RemoteUDPPort, 5, 0);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.lblLan2RemoteTCPPort, 5, 1);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.lblLan2RemoteTLSPort, 5, 2);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_RemotePortUDP_NUDBE, 6, 0);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_RemotePortTCP_NUDBE, 6, 1);
            this.SIPEndpoint2_TLP_A.Controls.Add(this.SipReg2_RemotePortTLS_NUD, 6, 2);
            this.SIPEndpoint2_TLP_A.Name = "SIPEndpoint2_TLP_A";
            // 
            // SipReg2_PortTCP_NUDBE
            // 
            resources.ApplyResources(this.SipReg2_PortTCP_NUDBE, "SipReg2_PortTCP_NUDBE");
            this.SipReg2_PortTCP_NUDBE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarPortTCP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_PortTCP_NUDBE.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_PortTCP_NUDBE.Name = "SipReg2_PortTCP_NUDBE";
            this.SipReg2_PortTCP_NUDBE.ValueChanged += new System.EventHandler(this.LAN2OneToOneNATLocked_ValueChanged);
            // 
            // SipReg2_PortUDP_NUDBE
            // 
            resources.ApplyResources(this.SipReg2_PortUDP_NUDBE, "SipReg2_PortUDP_NUDBE");
            this.SipReg2_PortUDP_NUDBE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarPortUDP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_PortUDP_NUDBE.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_PortUDP_NUDBE.Name = "SipReg2_PortUDP_NUDBE";
            this.SipReg2_PortUDP_NUDBE.ValueChanged += new System.EventHandler(this.LAN2OneToOneNATLocked_ValueChanged);
            // 
            // SipReg2_PortTLS_NUD
            // 
            resources.ApplyResources(this.SipReg2_PortTLS_NUD, "SipReg2_PortTLS_NUD");
            this.SipReg2_PortTLS_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarPortTLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_PortTLS_NUD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_PortTLS_NUD.Name = "SipReg2_PortTLS_NUD";
            this.SipReg2_PortTLS_NUD.ValueChanged += new System.EventHandler(this.LAN2OneToOneNATLocked_ValueChanged);
            // 
            // SipReg2_PortUDP_Chk
            // 
            resources.ApplyResources(this.SipReg2_PortUDP_Chk, "SipReg2_PortUDP_Chk");
            this.SipReg2_PortUDP_Chk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarUDP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_PortUDP_Chk.Name = "SipReg2_PortUDP_Chk";
            this.SipReg2_PortUDP_Chk.UseVisualStyleBackColor = true;
            // 
            // SipReg2_PortTCP_Chk
            // 
            resources.ApplyResources(this.SipReg2_PortTCP_Chk, "SipReg2_PortTCP_Chk");
            this.SipReg2_PortTCP_Chk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarTCP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_PortTCP_Chk.Name = "SipReg2_PortTCP_Chk";
            this.SipReg2_PortTCP_Chk.UseVisualStyleBackColor = true;
            // 
            // SipReg2_PortTLS_Chk
            // 
            resources.ApplyResources(this.SipReg2_PortTLS_Chk, "SipReg2_PortTLS_Chk");
            this.SipReg2_PortTLS_Chk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarTLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_PortTLS_Chk.Name = "SipReg2_PortTLS_Chk";
            this.SipReg2_PortTLS_Chk.UseVisualStyleBackColor = true;
            this.SipReg2_PortTLS_Chk.CheckedChanged += new System.EventHandler(this.SipReg2_PortTLS_Chk_CheckedChanged);
            // 
            // lblLan2UDPPort
            // 
            resources.ApplyResources(this.lblLan2UDPPort, "lblLan2UDPPort");
            this.lblLan2UDPPort.Name = "lblLan2UDPPort";
            // 
            // lblLan2TCPPort
            // 
            resources.ApplyResources(this.lblLan2TCPPort, "lblLan2TCPPort");
            this.lblLan2TCPPort.Name = "lblLan2TCPPort";
            // 
            // lblLan2TLSPort
            // 
            resources.ApplyResources(this.lblLan2TLSPort, "lblLan2TLSPort");
            this.lblLan2TLSPort.Name = "lblLan2TLSPort";
            // 
            // lblLan2RemoteUDPPort
            // 
            resources.ApplyResources(this.lblLan2RemoteUDPPort, "lblLan2RemoteUDPPort");
            this.lblLan2RemoteUDPPort.Name = "lblLan2RemoteUDPPort";
            // 
            // lblLan2RemoteTCPPort
            // 
            resources.ApplyResources(this.lblLan2RemoteTCPPort, "lblLan2RemoteTCPPort");
            this.lblLan2RemoteTCPPort.Name = "lblLan2RemoteTCPPort";
            // 
            // lblLan2RemoteTLSPort
            // 
            resources.ApplyResources(this.lblLan2RemoteTLSPort, "lblLan2RemoteTLSPort");
            this.lblLan2RemoteTLSPort.Name = "lblLan2RemoteTLSPort";
            // 
            // SipReg2_RemotePortUDP_NUDBE
            // 
            resources.ApplyResources(this.SipReg2_RemotePortUDP_NUDBE, "SipReg2_RemotePortUDP_NUDBE");
            this.SipReg2_RemotePortUDP_NUDBE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarRemotePortUDP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_RemotePortUDP_NUDBE.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_RemotePortUDP_NUDBE.Name = "SipReg2_RemotePortUDP_NUDBE";
            // 
            // SipReg2_RemotePortTCP_NUDBE
            // 
            this.SipReg2_RemotePortTCP_NUDBE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarRemotePortTCP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SipReg2_RemotePortTCP_NUDBE, "SipReg2_RemotePortTCP_NUDBE");
            this.SipReg2_RemotePortTCP_NUDBE.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_RemotePortTCP_NUDBE.Name = "SipReg2_RemotePortTCP_NUDBE";
            // 
            // SipReg2_RemotePortTLS_NUD
            // 
            this.SipReg2_RemotePortTLS_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarRemotePortTLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SipReg2_RemotePortTLS_NUD, "SipReg2_RemotePortTLS_NUD");
            this.SipReg2_RemotePortTLS_NUD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SipReg2_RemotePortTLS_NUD.Name = "SipReg2_RemotePortTLS_NUD";
            // 
            // SipReg2_Expiry_label
            // 
            resources.ApplyResources(this.SipReg2_Expiry_label, "SipReg2_Expiry_label");
            this.SipReg2_Expiry_label.Name = "SipReg2_Expiry_label";
            // 
            // SipReg2_Expiry_NUD
            // 
            resources.ApplyResources(this.SipReg2_Expiry_NUD, "SipReg2_Expiry_NUD");
            this.SipReg2_Expiry_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPRegistrarChallengeExpiry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SipReg2_Expiry_NUD.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.SipReg2_Expiry_NUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SipReg2_Expiry_NUD.Name = "SipReg2_Expiry_NUD";
            this.SipReg2_Expiry_NUD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblLan2SIPDomainName
            // 
            resources.ApplyResources(this.lblLan2SIPDomainName, "lblLan2SIPDomainName");
            this.lblLan2SIPDomainName.Name = "lblLan2SIPDomainName";
            // 
            // tbLan2SIPDomainName
            // 
            this.tableLayoutPanel56.SetColumnSpan(this.tbLan2SIPDomainName, 3);
            this.tbLan2SIPDomainName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SIPDomainName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLan2SIPDomainName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxOriginatorNumber", true));
            resources.ApplyResources(this.tbLan2SIPDomainName, "tbLan2SIPDomainName");
            this.tbLan2SIPDomainName.Name = "tbLan2SIPDomainName";
            // 
            // lblAllowedSIPUA_LAN2
            // 
            resources.ApplyResources(this.lblAllowedSIPUA_LAN2, "lblAllowedSIPUA_LAN2");
            this.lblAllowedSIPUA_LAN2.Name = "lblAllowedSIPUA_LAN2";
            // 
            // cmbAllowedSIPUA_LAN2
            // 
            this.cmbAllowedSIPUA_LAN2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "AllowedSIPUAs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAllowedSIPUA_LAN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllowedSIPUA_LAN2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAllowedSIPUA_LAN2, "cmbAllowedSIPUA_LAN2");
            this.cmbAllowedSIPUA_LAN2.Name = "cmbAllowedSIPUA_LAN2";
            this.cmbAllowedSIPUA_LAN2.SelectedIndexChanged += new System.EventHandler(this.cmbAllowedSIPUA_SelectedIndexChanged);
            // 
            // SipRegLan2Enable_cb
            // 
            resources.ApplyResources(this.SipRegLan2Enable_cb, "SipRegLan2Enable_cb");
            this.SipRegLan2Enable_cb.BackColor = System.Drawing.SystemColors.Control;
            this.SipRegLan2Enable_cb.Name = "SipRegLan2Enable_cb";
            this.SipRegLan2Enable_cb.UseVisualStyleBackColor = false;
            this.SipRegLan2Enable_cb.CheckedChanged += new System.EventHandler(this.SipRegLan2Enable_cb_CheckedChanged);
            // 
            // grpBoxRTPLan2
            // 
            resources.ApplyResources(this.grpBoxRTPLan2, "grpBoxRTPLan2");
            this.grpBoxRTPLan2.Controls.Add(this.tableLayoutPanel57);
            this.grpBoxRTPLan2.Name = "grpBoxRTPLan2";
            this.grpBoxRTPLan2.TabStop = false;
            // 
            // tableLayoutPanel57
            // 
            resources.ApplyResources(this.tableLayoutPanel57, "tableLayoutPanel57");
            this.tableLayoutPanel57.Controls.Add(this.ipRTCPCollectorIPAddressLAN2, 1, 4);
            this.tableLayoutPanel57.Controls.Add(this.gbLan2RTPKeepalives, 0, 6);
            this.tableLayoutPanel57.Controls.Add(this.groupBoxRTPPortNoRange, 0, 0);
            this.tableLayoutPanel57.Controls.Add(this.grpRTPPortRangeRemoteExtnLAN2, 0, 2);
            this.tableLayoutPanel57.Controls.Add(this.EnableRTCPMonitong_Lan2_cb, 0, 3);
            this.tableLayoutPanel57.Controls.Add(this.lblRTCPCollectorIPAddressLAN2, 0, 4);
            this.tableLayoutPanel57.Name = "tableLayoutPanel57";
            // 
            // ipRTCPCollectorIPAddressLAN2
            // 
            this.ipRTCPCollectorIPAddressLAN2.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipRTCPCollectorIPAddressLAN2, "ipRTCPCollectorIPAddressLAN2");
            this.ipRTCPCollectorIPAddressLAN2.BackColor = System.Drawing.SystemColors.Window;
            this.ipRTCPCollectorIPAddressLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "RTCPCollectorIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipRTCPCollectorIPAddressLAN2.DrawBorder = true;
            this.ipRTCPCollectorIPAddressLAN2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipRTCPCollectorIPAddressLAN2.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipRTCPCollectorIPAddressLAN2.IPAddress")));
            this.ipRTCPCollectorIPAddressLAN2.Name = "ipRTCPCollectorIPAddressLAN2";
            this.ipRTCPCollectorIPAddressLAN2.ReadOnly = false;
            this.ipRTCPCollectorIPAddressLAN2.Validating += new System.ComponentModel.CancelEventHandler(this.ipRTCPCollectorIPAddressLAN2_Validating);
            // 
            // gbLan2RTPKeepalives
            // 
            resources.ApplyResources(this.gbLan2RTPKeepalives, "gbLan2RTPKeepalives");
            this.tableLayoutPanel57.SetColumnSpan(this.gbLan2RTPKeepalives, 2);
            this.gbLan2RTPKeepalives.Controls.Add(this.tlpLan2RTPKeepalives);
            this.gbLan2RTPKeepalives.Name = "gbLan2RTPKeepalives";
            this.gbLan2RTPKeepalives.TabStop = false;
            // 
            // tlpLan2RTPKeepalives
            // 
            resources.ApplyResources(this.tlpLan2RTPKeepalives, "tlpLan2RTPKeepalives");
            this.tlpLan2RTPKeepalives.Controls.Add(this.lbLan2Scope, 0, 0);
            this.tlpLan2RTPKeepalives.Controls.Add(this.lbLan2InitialKeepalives, 0, 1);
            this.tlpLan2RTPKeepalives.Controls.Add(this.cbLan2Scope, 1, 0);
            this.tlpLan2RTPKeepalives.Controls.Add(this.cbLan2InitialKeepalives, 1, 1);
            this.tlpLan2RTPKeepalives.Controls.Add(this.lbLan2PeriodicTimeout, 2, 0);
            this.tlpLan2RTPKeepalives.Controls.Add(this.tbLan2PeriodicTimeout, 3, 0);
            this.tlpLan2RTPKeepalives.Name = "tlpLan2RTPKeepalives";
            // 
            // lbLan2Scope
            // 
            resources.ApplyResources(this.lbLan2Scope, "lbLan2Scope");
            this.lbLan2Scope.Name = "lbLan2Scope";
            // 
            // lbLan2InitialKeepalives
            // 
            resources.ApplyResources(this.lbLan2InitialKeepalives, "lbLan2InitialKeepalives");
            this.lbLan2InitialKeepalives.Name = "lbLan2InitialKeepalives";
            // 
            // cbLan2Scope
            // 
            resources.ApplyResources(this.cbLan2Scope, "cbLan2Scope");
            this.cbLan2Scope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLan2Scope.FormattingEnabled = true;
            this.cbLan2Scope.Name = "cbLan2Scope";
            this.cbLan2Scope.SelectedIndexChanged += new System.EventHandler(this.cbLan2Scope_SelectedIndexChanged);
            // 
            // cbLan2InitialKeepalives
            // 
            resources.ApplyResources(this.cbLan2InitialKeepalives, "cbLan2InitialKeepalives");
            this.cbLan2InitialKeepalives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLan2InitialKeepalives.FormattingEnabled = true;
            this.cbLan2InitialKeepalives.Name = "cbLan2InitialKeepalives";
            this.cbLan2InitialKeepalives.SelectedIndexChanged += new System.EventHandler(this.cbLan2InitialKeepalives_SelectedIndexChanged);
            // 
            // lbLan2PeriodicTimeout
            // 
            resources.ApplyResources(this.lbLan2PeriodicTimeout, "lbLan2PeriodicTimeout");
            this.lbLan2PeriodicTimeout.Name = "lbLan2PeriodicTimeout";
            // 
            // tbLan2PeriodicTimeout
            // 
            resources.ApplyResources(this.tbLan2PeriodicTimeout, "tbLan2PeriodicTimeout");
            this.tbLan2PeriodicTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "HntSendPeriodicPackets", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLan2PeriodicTimeout.Name = "tbLan2PeriodicTimeout";
            // 
            // groupBoxRTPPortNoRange
            // 
            resources.ApplyResources(this.groupBoxRTPPortNoRange, "groupBoxRTPPortNoRange");
            this.tableLayoutPanel57.SetColumnSpan(this.groupBoxRTPPortNoRange, 2);
            this.groupBoxRTPPortNoRange.Controls.Add(this.tableLayoutPanel38);
            this.groupBoxRTPPortNoRange.Name = "groupBoxRTPPortNoRange";
            this.tableLayoutPanel57.SetRowSpan(this.groupBoxRTPPortNoRange, 2);
            this.groupBoxRTPPortNoRange.TabStop = false;
            // 
            // tableLayoutPanel38
            // 
            resources.ApplyResources(this.tableLayoutPanel38, "tableLayoutPanel38");
            this.tableLayoutPanel38.Controls.Add(this.label61, 0, 0);
            this.tableLayoutPanel38.Controls.Add(this.numPortMinLan2, 1, 0);
            this.tableLayoutPanel38.Controls.Add(this.label62, 3, 0);
            this.tableLayoutPanel38.Controls.Add(this.numPortMaxLan2, 4, 0);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // numPortMinLan2
            // 
            resources.ApplyResources(this.numPortMinLan2, "numPortMinLan2");
            this.numPortMinLan2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "FirstVoipPortLAN2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numPortMinLan2.Maximum = new decimal(new int[] {
            65280,
            0,
            0,
            0});
            this.numPortMinLan2.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numPortMinLan2.Name = "numPortMinLan2";
            this.numPortMinLan2.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numPortMinLan2.ValueChanged += new System.EventHandler(this.LAN2OneToOneNATLocked_ValueChanged);
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // numPortMaxLan2
            // 
            resources.ApplyResources(this.numPortMaxLan2, "numPortMaxLan2");
            this.numPortMaxLan2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "LastVoipPortLAN2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numPortMaxLan2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPortMaxLan2.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.numPortMaxLan2.Name = "numPortMaxLan2";
            this.numPortMaxLan2.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.numPortMaxLan2.ValueChanged += new System.EventHandler(this.LAN2OneToOneNATLocked_ValueChanged);
            // 
            // grpRTPPortRangeRemoteExtnLAN2
            // 
            resources.ApplyResources(this.grpRTPPortRangeRemoteExtnLAN2, "grpRTPPortRangeRemoteExtnLAN2");
            this.tableLayoutPanel57.SetColumnSpan(this.grpRTPPortRangeRemoteExtnLAN2, 2);
            this.grpRTPPortRangeRemoteExtnLAN2.Controls.Add(this.tableLayoutPanel58);
            this.grpRTPPortRangeRemoteExtnLAN2.Name = "grpRTPPortRangeRemoteExtnLAN2";
            this.grpRTPPortRangeRemoteExtnLAN2.TabStop = false;
            // 
            // tableLayoutPanel58
            // 
            resources.ApplyResources(this.tableLayoutPanel58, "tableLayoutPanel58");
            this.tableLayoutPanel58.Controls.Add(this.numericUpDown10, 1, 0);
            this.tableLayoutPanel58.Controls.Add(this.label74, 0, 0);
            this.tableLayoutPanel58.Controls.Add(this.label73, 3, 0);
            this.tableLayoutPanel58.Controls.Add(this.numericUpDown11, 4, 0);
            this.tableLayoutPanel58.Name = "tableLayoutPanel58";
            // 
            // numericUpDown10
            // 
            resources.ApplyResources(this.numericUpDown10, "numericUpDown10");
            this.numericUpDown10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "FirstRemoteVoipPortLAN2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown10.Maximum = new decimal(new int[] {
            64510,
            0,
            0,
            0});
            this.numericUpDown10.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // numericUpDown11
            // 
            resources.ApplyResources(this.numericUpDown11, "numericUpDown11");
            this.numericUpDown11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "LastRemoteVoipPortLAN2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown11.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown11.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // EnableRTCPMonitong_Lan2_cb
            // 
            resources.ApplyResources(this.EnableRTCPMonitong_Lan2_cb, "EnableRTCPMonitong_Lan2_cb");
            this.tableLayoutPanel57.SetColumnSpan(this.EnableRTCPMonitong_Lan2_cb, 2);
            this.EnableRTCPMonitong_Lan2_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "EnableRTCPMonitor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EnableRTCPMonitong_Lan2_cb.Name = "EnableRTCPMonitong_Lan2_cb";
            this.EnableRTCPMonitong_Lan2_cb.UseVisualStyleBackColor = true;
            this.EnableRTCPMonitong_Lan2_cb.CheckedChanged += new System.EventHandler(this.EnableRTCPMonitong_Lan2_cb_CheckedChanged);
            // 
            // lblRTCPCollectorIPAddressLAN2
            // 
            resources.ApplyResources(this.lblRTCPCollectorIPAddressLAN2, "lblRTCPCollectorIPAddressLAN2");
            this.lblRTCPCollectorIPAddressLAN2.Name = "lblRTCPCollectorIPAddressLAN2";
            // 
            // Lan2TopologyPage
            // 
            resources.ApplyResources(this.Lan2TopologyPage, "Lan2TopologyPage");
            this.Lan2TopologyPage.Controls.Add(this.tableLayoutPanel42);
            this.Lan2TopologyPage.Name = "Lan2TopologyPage";
            this.Lan2TopologyPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel42
            // 
            resources.ApplyResources(this.tableLayoutPanel42, "tableLayoutPanel42");
            this.tableLayoutPanel42.Controls.Add(this.topologyLan2, 0, 0);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            // 
            // topologyLan2
            // 
            resources.ApplyResources(this.topologyLan2, "topologyLan2");
            this.tableLayoutPanel42.SetColumnSpan(this.topologyLan2, 2);
            this.topologyLan2.LanInstance = 0;
            this.topologyLan2.MainSystem = null;
            this.topologyLan2.Name = "topologyLan2";
            // 
            // Lan2DHCPPage
            // 
            resources.ApplyResources(this.Lan2DHCPPage, "Lan2DHCPPage");
            this.Lan2DHCPPage.Controls.Add(this.tableLayoutPanel52);
            this.Lan2DHCPPage.Name = "Lan2DHCPPage";
            this.Lan2DHCPPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel52
            // 
            resources.ApplyResources(this.tableLayoutPanel52, "tableLayoutPanel52");
            this.tableLayoutPanel52.Controls.Add(this.chkLan2GaldeviaOnly, 0, 0);
            this.tableLayoutPanel52.Controls.Add(this.listViewLan2DHCPPool, 0, 1);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            // 
            // chkLan2GaldeviaOnly
            // 
            resources.ApplyResources(this.chkLan2GaldeviaOnly, "chkLan2GaldeviaOnly");
            this.tableLayoutPanel52.SetColumnSpan(this.chkLan2GaldeviaOnly, 2);
            this.chkLan2GaldeviaOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "DHCPGaldeviaOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLan2GaldeviaOnly.Name = "chkLan2GaldeviaOnly";
            this.chkLan2GaldeviaOnly.UseVisualStyleBackColor = true;
            // 
            // listViewLan2DHCPPool
            // 
            this.tableLayoutPanel52.SetColumnSpan(this.listViewLan2DHCPPool, 2);
            this.listViewLan2DHCPPool.DHCPAddresses = ((uint)(0u));
            resources.ApplyResources(this.listViewLan2DHCPPool, "listViewLan2DHCPPool");
            this.listViewLan2DHCPPool.EditEntryCaption = "Edit DHCP Pool";
            this.listViewLan2DHCPPool.Editing = false;
            this.listViewLan2DHCPPool.ItemArray = null;
            this.listViewLan2DHCPPool.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewLan2DHCPPool.Name = "listViewLan2DHCPPool";
            this.listViewLan2DHCPPool.NewEntryCaption = "New DHCP Pool";
            this.listViewLan2DHCPPool.PoolList = ((System.Collections.ArrayList)(resources.GetObject("listViewLan2DHCPPool.PoolList")));
            //
            // Lan2DHCPPoolIPv6
            //
            this.Lan2DHCPPoolIPv6.Controls.Add(this.tableLayoutPanel82);
            resources.ApplyResources(this.Lan2DHCPPoolIPv6, "Lan2DHCPPoolIPv6");
            this.Lan2DHCPPoolIPv6.Name = "Lan2DHCPPoolIPv6";
            this.Lan2DHCPPoolIPv6.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel82
            //
            resources.ApplyResources(this.tableLayoutPanel82, "tableLayoutPanel82");
            this.tableLayoutPanel82.Controls.Add(this.tableLayoutPanel89, 0, 0);
            this.tableLayoutPanel82.Controls.Add(this.listViewDHCPPoolEditIPv62, 0, 2);
            this.tableLayoutPanel82.Name = "tableLayoutPanel82";
            //
            // tableLayoutPanel89
            //
            resources.ApplyResources(this.tableLayoutPanel89, "tableLayoutPanel89");
            this.tableLayoutPanel89.Controls.Add(this.checkBoxGaldeviaOnlyLan2, 1, 0);
            this.tableLayoutPanel89.Controls.Add(this.DNS_IPv6_lan2, 1, 1);
            this.tableLayoutPanel89.Controls.Add(this.BACKUP_DNS_IPv6_lan2, 1, 2);
            this.tableLayoutPanel89.Controls.Add(this.label_checkBoxGaldeviaOnlyLan2, 0, 0);
            this.tableLayoutPanel89.Controls.Add(this.DNS_IPv6_label_lan2, 0, 1);
            this.tableLayoutPanel89.Controls.Add(this.BACKUP_DNS_IPv6_label_lan2, 0, 2);
            this.tableLayoutPanel89.Name = "tableLayoutPanel89";
            //
            // checkBoxGaldeviaOnlyLan2
            //
            resources.ApplyResources(this.checkBoxGaldeviaOnlyLan2, "checkBoxGaldeviaOnlyLan2");
            this.checkBoxGaldeviaOnlyLan2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "DHCPGaldeviaOnlyv6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxGaldeviaOnlyLan2.Name = "checkBoxGaldeviaOnlyLan2";
            this.checkBoxGaldeviaOnlyLan2.UseVisualStyleBackColor = true;
            //
            // DNS_IPv6_lan2
            //
            this.DNS_IPv6_lan2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "dhcpv6_dns_server", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.DNS_IPv6_lan2, "DNS_IPv6_lan2");
            this.DNS_IPv6_lan2.Name = "DNS_IPv6_lan2";
            //
            // BACKUP_DNS_IPv6_lan2
            //
            this.BACKUP_DNS_IPv6_lan2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "dhcpv6_backup_dns_server", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.BACKUP_DNS_IPv6_lan2, "BACKUP_DNS_IPv6_lan2");
            this.BACKUP_DNS_IPv6_lan2.Name = "BACKUP_DNS_IPv6_lan2";
            //
            // label_checkBoxGaldeviaOnlyLan2
            //
            resources.ApplyResources(this.label_checkBoxGaldeviaOnlyLan2, "label_checkBoxGaldeviaOnlyLan2");
            this.label_checkBoxGaldeviaOnlyLan2.Name = "label_checkBoxGaldeviaOnlyLan2";
            //
            // DNS_IPv6_label_lan2
            //
            resources.ApplyResources(this.DNS_IPv6_label_lan2, "DNS_IPv6_label_lan2");
            this.DNS_IPv6_label_lan2.Name = "DNS_IPv6_label_lan2";
            //
            // BACKUP_DNS_IPv6_label_lan2
            //
            resources.ApplyResources(this.BACKUP_DNS_IPv6_label_lan2, "BACKUP_DNS_IPv6_label_lan2");
            this.BACKUP_DNS_IPv6_label_lan2.Name = "BACKUP_DNS_IPv6_label_lan2";
            //
            // listViewDHCPPoolEditIPv62
            //
            resources.ApplyResources(this.listViewDHCPPoolEditIPv62, "listViewDHCPPoolEditIPv62");
            this.listViewDHCPPoolEditIPv62.EditEntryCaption = "Edit DHCP Pool";
            this.listViewDHCPPoolEditIPv62.Editing = false;
            this.listViewDHCPPoolEditIPv62.ItemArray = null;
            this.listViewDHCPPoolEditIPv62.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewDHCPPoolEditIPv62.Name = "listViewDHCPPoolEditIPv62";
            this.listViewDHCPPoolEditIPv62.NewEntryCaption = "New DHCP Pool";
            this.listViewDHCPPoolEditIPv62.PoolList = ((System.Collections.ArrayList)(resources.GetObject("listViewDHCPPoolEditIPv62.PoolList")));
            this.listViewDHCPPoolEditIPv62.ItemChanged += new System.EventHandler(this.DhcpPoolChanged);
            //
            // Lan2DHCPPageIPv6
            //
            this.Lan2DHCPPageIPv6.Controls.Add(this.checkBox16);
            resources.ApplyResources(this.Lan2DHCPPageIPv6, "Lan2DHCPPageIPv6");
            this.Lan2DHCPPageIPv6.Name = "Lan2DHCPPageIPv6";
            this.Lan2DHCPPageIPv6.UseVisualStyleBackColor = true;
            //
            // checkBox16
            //
            resources.ApplyResources(this.checkBox16, "checkBox16");
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // managedCfgH323GatekeeperSettingsBindingSource
            // 
            this.managedCfgH323GatekeeperSettingsBindingSource.DataSource = typeof(ManagedCfgH323GatekeeperSettings);
            // 
            // CfgLAN1System
            // 
            resources.ApplyResources(this.CfgLAN1System, "CfgLAN1System");
            this.CfgLAN1System.Controls.Add(this.Lan1SubTab);
            this.CfgLAN1System.Name = "CfgLAN1System";
            this.CfgLAN1System.Tag = "16";
            this.CfgLAN1System.UseVisualStyleBackColor = true;
            // 
            // Lan1SubTab
            // 
            this.Lan1SubTab.Controls.Add(this.LanSettingsPage);
            this.Lan1SubTab.Controls.Add(this.Lan1SettingsIPv6);
            this.Lan1SubTab.Controls.Add(this.GatekeeperPage);
            this.Lan1SubTab.Controls.Add(this.TopologyPage);
            this.Lan1SubTab.Controls.Add(this.Lan1DHCPPage);
            this.Lan1SubTab.Controls.Add(this.Lan1DHCPPoolIPv6);
            resources.ApplyResources(this.Lan1SubTab, "Lan1SubTab");
            this.Lan1SubTab.Name = "Lan1SubTab";
            this.Lan1SubTab.SelectedIndex = 0;
            this.Lan1SubTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgSysTab_DrawItem);
            this.Lan1SubTab.Selected += new System.Windows.Forms.TabControlEventHandler(this.Lan1SubTab_Selected);
            // 
            // LanSettingsPage
            // 
            resources.ApplyResources(this.LanSettingsPage, "LanSettingsPage");
            this.LanSettingsPage.Controls.Add(this.tableLayoutPanel2);
            this.LanSettingsPage.Name = "LanSettingsPage";
            this.LanSettingsPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.LAN1EnableNat_label, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.ipaddrtxt, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.LAN1PrimTransIPAddr, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.ipmasktxt, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.LAN1IPMaskIPAddr, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ptransipaddrtxt, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.Lan1RipModeLabel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Lan1RipModeCB, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.LAN1IPAddr, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.Lan1NatEnabled_cb, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.dhcpaddrnumtxt, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.LAN1DHCPIPAddrsNUD, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.DHCPModecb, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.chbLan2Port8, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAdvancedLan1, 2, 11);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // LAN1EnableNat_label
            // 
            this.LAN1EnableNat_label.LinkedCheckBox = this.Lan1NatEnabled_cb;
            resources.ApplyResources(this.LAN1EnableNat_label, "LAN1EnableNat_label");
            this.LAN1EnableNat_label.Name = "LAN1EnableNat_label";
            this.LAN1EnableNat_label.TabStop = true;
            // 
            // Lan1NatEnabled_cb
            // 
            resources.ApplyResources(this.Lan1NatEnabled_cb, "Lan1NatEnabled_cb");
            this.Lan1NatEnabled_cb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", managedCfgLAN1SettingsBindingSource, "NatEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Lan1NatEnabled_cb.Name = "Lan1NatEnabled_cb";
            // 
            // ipaddrtxt
            // 
            resources.ApplyResources(this.ipaddrtxt, "ipaddrtxt");
            this.ipaddrtxt.Name = "ipaddrtxt";
            // 
            // LAN1PrimTransIPAddr
            // 
            this.LAN1PrimTransIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.LAN1PrimTransIPAddr, "LAN1PrimTransIPAddr");
            this.LAN1PrimTransIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LAN1PrimTransIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", managedCfgLAN1SettingsBindingSource, "PrimaryTranslationIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1PrimTransIPAddr.DrawBorder = true;
            this.LAN1PrimTransIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LAN1PrimTransIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LAN1PrimTransIPAddr.IPAddress")));
            this.LAN1PrimTransIPAddr.Name = "LAN1PrimTransIPAddr";
            this.LAN1PrimTransIPAddr.ReadOnly = false;
            // 
            // ipmasktxt
            // 
            resources.ApplyResources(this.ipmasktxt, "ipmasktxt");
            this.ipmasktxt.Name = "ipmasktxt";
            // 
            // LAN1IPMaskIPAddr
            // 
            this.LAN1IPMaskIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.LAN1IPMaskIPAddr, "LAN1IPMaskIPAddr");
            this.LAN1IPMaskIPAddr.AssociatedIPAddress = null;
            this.LAN1IPMaskIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LAN1IPMaskIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", managedCfgLAN1SettingsBindingSource, "IPMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1IPMaskIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("AssociatedIPAddress", managedCfgLAN1SettingsBindingSource, "IPAddress", true));
            this.LAN1IPMaskIPAddr.DrawBorder = true;
            this.LAN1IPMaskIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LAN1IPMaskIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LAN1IPMaskIPAddr.IPAddress")));
            this.LAN1IPMaskIPAddr.Name = "LAN1IPMaskIPAddr";
            this.LAN1IPMaskIPAddr.ReadOnly = false;
            // 
            // ptransipaddrtxt
            // 
            resources.ApplyResources(this.ptransipaddrtxt, "ptransipaddrtxt");
            this.ptransipaddrtxt.Name = "ptransipaddrtxt";
            // 
            // Lan1RipModeLabel
            // 
            resources.ApplyResources(this.Lan1RipModeLabel, "Lan1RipModeLabel");
            this.Lan1RipModeLabel.Name = "Lan1RipModeLabel";
            // 
            // Lan1RipModeCB
            // 
            resources.ApplyResources(this.Lan1RipModeCB, "Lan1RipModeCB");
            this.tableLayoutPanel2.SetColumnSpan(this.Lan1RipModeCB, 2);
            this.Lan1RipModeCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", managedCfgLAN1SettingsBindingSource, "RipMode", true));
            this.Lan1RipModeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lan1RipModeCB.Name = "Lan1RipModeCB";
            this.Lan1RipModeCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // LAN1IPAddr
            // 
            this.LAN1IPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.LAN1IPAddr, "LAN1IPAddr");
            this.LAN1IPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LAN1IPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", managedCfgLAN1SettingsBindingSource, "IPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1IPAddr.DrawBorder = true;
            this.LAN1IPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LAN1IPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LAN1IPAddr.IPAddress")));
            this.LAN1IPAddr.Name = "LAN1IPAddr";
            this.LAN1IPAddr.ReadOnly = false;
            // 
            // dhcpaddrnumtxt
            // 
            resources.ApplyResources(this.dhcpaddrnumtxt, "dhcpaddrnumtxt");
            this.dhcpaddrnumtxt.Name = "dhcpaddrnumtxt";
            // 
            // LAN1DHCPIPAddrsNUD
            // 
            resources.ApplyResources(this.LAN1DHCPIPAddrsNUD, "LAN1DHCPIPAddrsNUD");
            this.LAN1DHCPIPAddrsNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", managedCfgLAN1SettingsBindingSource, "DHCPAddressNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1DHCPIPAddrsNUD.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.LAN1DHCPIPAddrsNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LAN1DHCPIPAddrsNUD.Name = "LAN1DHCPIPAddrsNUD";
            this.LAN1DHCPIPAddrsNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DHCPModecb
            // 
            resources.ApplyResources(this.DHCPModecb, "DHCPModecb");
            this.tableLayoutPanel2.SetColumnSpan(this.DHCPModecb, 2);
            this.DHCPModecb.Controls.Add(this.tableLayoutPanel16);
            this.DHCPModecb.Name = "DHCPModecb";
            this.DHCPModecb.TabStop = false;
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPServerRB, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPClientRB, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPDialinRB, 2, 0);
            this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPDisabledRB, 3, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // LAN1DHCPServerRB
            // 
            resources.ApplyResources(this.LAN1DHCPServerRB, "LAN1DHCPServerRB");
            this.LAN1DHCPServerRB.AutoCheck = false;
            this.LAN1DHCPServerRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", managedCfgLAN1SettingsBindingSource, "IsDHCPModeServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1DHCPServerRB.Name = "LAN1DHCPServerRB";
            this.LAN1DHCPServerRB.TabStop = true;
            this.LAN1DHCPServerRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // LAN1DHCPClientRB
            // 
            resources.ApplyResources(this.LAN1DHCPClientRB, "LAN1DHCPClientRB");
            this.LAN1DHCPClientRB.AutoCheck = false;
            this.LAN1DHCPClientRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", managedCfgLAN1SettingsBindingSource, "IsDHCPModeClient", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1DHCPClientRB.Name = "LAN1DHCPClientRB";
            this.LAN1DHCPClientRB.TabStop = true;
            this.LAN1DHCPClientRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // LAN1DHCPDialinRB
            // 
            resources.ApplyResources(this.LAN1DHCPDialinRB, "LAN1DHCPDialinRB");
            this.LAN1DHCPDialinRB.AutoCheck = false;
            this.LAN1DHCPDialinRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", managedCfgLAN1SettingsBindingSource, "IsDHCPModeDialIn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1DHCPDialinRB.Name = "LAN1DHCPDialinRB";
            this.LAN1DHCPDialinRB.TabStop = true;
            this.LAN1DHCPDialinRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // LAN1DHCPDisabledRB
            // 
            resources.ApplyResources(this.LAN1DHCPDisabledRB, "LAN1DHCPDisabledRB");
            this.LAN1DHCPDisabledRB.AutoCheck = false;
            this.LAN1DHCPDisabledRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", managedCfgLAN1SettingsBindingSource, "IsDHCPModeDisabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN1DHCPDisabledRB.Name = "LAN1DHCPDisabledRB";
            this.LAN1DHCPDisabledRB.TabStop = true;
            this.LAN1DHCPDisabledRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // chbLan2Port8
            // 
            resources.ApplyResources(this.chbLan2Port8, "chbLan2Port8");
            this.chbLan2Port8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN1SettingsBindingSource, "Lan2OnPort8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbLan2Port8.Name = "chbLan2Port8";
            this.chbLan2Port8.UseVisualStyleBackColor = true;
            this.chbLan2Port8.CheckedChanged += new System.EventHandler(this.chbLan2Port8_CheckedChanged);
            // 
            // btnAdvancedLan1
            // 
            resources.ApplyResources(this.btnAdvancedLan1, "btnAdvancedLan1");
            this.btnAdvancedLan1.Name = "btnAdvancedLan1";
            this.btnAdvancedLan1.UseVisualStyleBackColor = true;
            this.btnAdvancedLan1.Click += new System.EventHandler(this.btnAdvancedLan1_Click);
            //
            // Lan1SettingsIPv6
            //
            this.Lan1SettingsIPv6.Controls.Add(this.tableLayoutPanel79);
            this.Lan1SettingsIPv6.Controls.Add(this.tableLayoutPanel78);
            resources.ApplyResources(this.Lan1SettingsIPv6, "Lan1SettingsIPv6");
            this.Lan1SettingsIPv6.Name = "Lan1SettingsIPv6";
            this.Lan1SettingsIPv6.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel79
            //
            resources.ApplyResources(this.tableLayoutPanel79, "tableLayoutPanel79");
            this.tableLayoutPanel79.Controls.Add(this.DHCPmodeLan1v6, 0, 0);
            this.tableLayoutPanel79.Controls.Add(this.AdvancedDHCPIPV6LAN1, 1, 0);
            this.tableLayoutPanel79.Name = "tableLayoutPanel79";
            //
            // DHCPmodeLan1v6
            //
            resources.ApplyResources(this.DHCPmodeLan1v6, "DHCPmodeLan1v6");
            this.DHCPmodeLan1v6.Controls.Add(this.tableLayoutPanel85);
            this.DHCPmodeLan1v6.Name = "DHCPmodeLan1v6";
            this.DHCPmodeLan1v6.TabStop = false;
            //
            // tableLayoutPanel85
            //
            resources.ApplyResources(this.tableLayoutPanel85, "tableLayoutPanel85");
            this.tableLayoutPanel85.Controls.Add(this.DisabledDHCPipv6LAN1, 3, 0);
            this.tableLayoutPanel85.Controls.Add(this.SVfullDHCPipv6LAN1, 0, 0);
            this.tableLayoutPanel85.Controls.Add(this.ClientDHCPipv6LAN1, 2, 0);
            this.tableLayoutPanel85.Controls.Add(this.SVlessDHCPipv6LAN1, 1, 0);
            this.tableLayoutPanel85.Name = "tableLayoutPanel85";

            // DisabledDHCPipv6LAN1
            this.DisabledDHCPipv6LAN1.AutoCheck = false;
            resources.ApplyResources(this.DisabledDHCPipv6LAN1, "DisabledDHCPipv6LAN1");
            this.DisabledDHCPipv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN1SettingsBindingSource, "IsDHCPModeDisabledv6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DisabledDHCPipv6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
            this.DisabledDHCPipv6LAN1.Name = "DisabledDHCPipv6LAN1";
            this.DisabledDHCPipv6LAN1.TabStop = true;
            this.DisabledDHCPipv6LAN1.UseVisualStyleBackColor = true;
            this.DisabledDHCPipv6LAN1.Click += new System.EventHandler(this.DisabledDHCPipv6LAN1_CheckedChanged);

            // enbleIPv6LAN1
            resources.ApplyResources(this.enbleIPv6LAN1, "enbleIPv6LAN1");
            this.enbleIPv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN1SettingsBindingSource, "ipv6_enable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.enbleIPv6LAN1.Name = "enbleIPv6LAN1";
            this.enbleIPv6LAN1.UseVisualStyleBackColor = true;
            this.enbleIPv6LAN1.CheckedChanged += new System.EventHandler(this.enbleIPv6LAN1_CheckedChanged);

            // SVfullDHCPipv6LAN1
            this.SVfullDHCPipv6LAN1.AutoCheck = false;
            resources.ApplyResources(this.SVfullDHCPipv6LAN1, "SVfullDHCPipv6LAN1");
            this.SVfullDHCPipv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN1SettingsBindingSource, "IsDHCPModeV6ServerStatefull", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SVfullDHCPipv6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
            this.SVfullDHCPipv6LAN1.Name = "SVfullDHCPipv6LAN1";
            this.SVfullDHCPipv6LAN1.TabStop = true;
            this.SVfullDHCPipv6LAN1.UseVisualStyleBackColor = true;
            this.SVfullDHCPipv6LAN1.Click += new System.EventHandler(this.DisabledDHCPipv6LAN1_CheckedChanged);

            // ClientDHCPipv6LAN1
            this.ClientDHCPipv6LAN1.AutoCheck = false;
            resources.ApplyResources(this.ClientDHCPipv6LAN1, "ClientDHCPipv6LAN1");
            this.ClientDHCPipv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN1SettingsBindingSource, "IsDHCPModeV6Client", true));
            this.ClientDHCPipv6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
            this.ClientDHCPipv6LAN1.Name = "ClientDHCPipv6LAN1";
            this.ClientDHCPipv6LAN1.TabStop = true;
            this.ClientDHCPipv6LAN1.UseVisualStyleBackColor = true;
            this.ClientDHCPipv6LAN1.Click += new System.EventHandler(this.DisabledDHCPipv6LAN1_CheckedChanged);

            // SVlessDHCPipv6LAN1
            this.SVlessDHCPipv6LAN1.AutoCheck = false;
            resources.ApplyResources(this.SVlessDHCPipv6LAN1, "SVlessDHCPipv6LAN1");
            this.SVlessDHCPipv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN1SettingsBindingSource, "IsDHCPModeV6ServerStateless", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SVlessDHCPipv6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
            this.SVlessDHCPipv6LAN1.Name = "SVlessDHCPipv6LAN1";
            this.SVlessDHCPipv6LAN1.TabStop = true;
            this.SVlessDHCPipv6LAN1.UseVisualStyleBackColor = true;
            this.SVlessDHCPipv6LAN1.Click += new System.EventHandler(this.DisabledDHCPipv6LAN1_CheckedChanged);

            // AdvancedDHCPIPV6LAN1
            this.AdvancedDHCPIPV6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
            resources.ApplyResources(this.AdvancedDHCPIPV6LAN1, "AdvancedDHCPIPV6LAN1");
            this.AdvancedDHCPIPV6LAN1.Name = "AdvancedDHCPIPV6LAN1";
            this.AdvancedDHCPIPV6LAN1.UseVisualStyleBackColor = true;
            this.AdvancedDHCPIPV6LAN1.Click += new System.EventHandler(this.AdvancedDHCPIPV6LAN1_Click);

            // tableLayoutPanel78
            resources.ApplyResources(this.tableLayoutPanel78, "tableLayoutPanel78");
            this.tableLayoutPanel78.Controls.Add(this.label135, 0, 1);
            this.tableLayoutPanel78.Controls.Add(this.label119, 0, 0);
            this.tableLayoutPanel78.Controls.Add(this.CheckBoxSLAACLAN1, 1, 6);
            this.tableLayoutPanel78.Controls.Add(this.label130, 0, 10);
            this.tableLayoutPanel78.Controls.Add(this.NumDHCPaddrIPv6LAN1, 1, 10);
            this.tableLayoutPanel78.Controls.Add(this.label120, 0, 6);
            this.tableLayoutPanel78.Controls.Add(this.iPv6LAN1, 1, 0);
            this.tableLayoutPanel78.Controls.Add(this.GatewayLan1IPv6, 1, 1);
            this.tableLayoutPanel78.Controls.Add(this.tableLayoutPanel86, 2, 0);
            this.tableLayoutPanel78.Name = "tableLayoutPanel78";

            // label135
            resources.ApplyResources(this.label135, "label135");
            this.label135.Name = "label135";

            // label119
            resources.ApplyResources(this.label119, "label119");
            this.label119.Name = "label119";

            // CheckBoxSLAACLAN1
            resources.ApplyResources(this.CheckBoxSLAACLAN1, "CheckBoxSLAACLAN1");
            this.CheckBoxSLAACLAN1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgLAN1SettingsBindingSource, "ipv6_slaac", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CheckBoxSLAACLAN1.Enabled = this.enbleIPv6LAN1.Checked;
            this.CheckBoxSLAACLAN1.Name = "CheckBoxSLAACLAN1";
            this.CheckBoxSLAACLAN1.CheckedChanged += new System.EventHandler(this.CheckBoxSLAACLAN1_CheckedChanged);

            // label130
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";

            // NumDHCPaddrIPv6LAN1
            resources.ApplyResources(this.NumDHCPaddrIPv6LAN1, "NumDHCPaddrIPv6LAN1");
            this.NumDHCPaddrIPv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgLAN1SettingsBindingSource, "DHCPAddressNumberV6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NumDHCPaddrIPv6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
            this.NumDHCPaddrIPv6LAN1.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NumDHCPaddrIPv6LAN1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumDHCPaddrIPv6LAN1.Name = "NumDHCPaddrIPv6LAN1";
            this.NumDHCPaddrIPv6LAN1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

            // label120
            resources.ApplyResources(this.label120, "label120");
            this.label120.Name = "label120";

            // iPv6LAN1
            this.iPv6LAN1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN1SettingsBindingSource, "ipv6_addr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iPv6LAN1.Enabled = this.enbleIPv6LAN1.Checked;
        }
    }
}
