namespace Galdevia.IPOffice.Manager
{
	partial class ABGInitOnInstallation
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ABGInitOnInstallation));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label8 = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.SNMPTrapCommunity = new System.Windows.Forms.TextBox();
			this.managedCfgSNMPSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label13 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtSCEPName = new System.Windows.Forms.TextBox();
			this.txtSCEPPassword = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.SMGRIPAddress = new WindowsControlLibrary.IPAddressControl();
			this.label6 = new System.Windows.Forms.Label();
			this.SNMPDeviceID = new System.Windows.Forms.TextBox();
			this.managedCfgSystemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.SNMPCommunity = new System.Windows.Forms.TextBox();
			this.SMGRRedundantIPAddress = new WindowsControlLibrary.IPAddressControl();
			this.labelSMGRRedunIPAddr = new System.Windows.Forms.Label();
			this.lblSystemName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtAbgSystemName = new System.Windows.Forms.TextBox();
			this.txtIPAddress = new WindowsControlLibrary.IPAddressControl();
			this.managedCfgLANSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.txtIPMask = new WindowsControlLibrary.IPNetMaskControl();
			this.chkCentralMgmt = new NoLabelCheckBox();
			this.GatewayIPAddress = new WindowsControlLibrary.IPAddressControl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.LANDHCPServerRB = new System.Windows.Forms.RadioButton();
			this.LANDHCPClientRB = new System.Windows.Forms.RadioButton();
			this.LANDHCPDialInRB = new System.Windows.Forms.RadioButton();
			this.LANDHCPDisabledRB = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.rbLAN1 = new System.Windows.Forms.RadioButton();
			this.rbLAN2 = new System.Windows.Forms.RadioButton();
			this.lblAdminPassword = new System.Windows.Forms.Label();
			this.lblSecurityPassword = new System.Windows.Forms.Label();
			this.tbAdminPassword = new System.Windows.Forms.TextBox();
			this.tbSecurityPassword = new System.Windows.Forms.TextBox();
			this.DHCPModecb = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
			this.LAN1DHCPServerRB = new System.Windows.Forms.RadioButton();
			this.LAN1DHCPClientRB = new System.Windows.Forms.RadioButton();
			this.LAN1DHCPDialinRB = new System.Windows.Forms.RadioButton();
			this.LAN1DHCPDisabledRB = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPSettingsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgLANSettingsBindingSource)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.tableLayoutPanel16.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.Controls.Add(this.label8, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblSystemName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label2, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.label3, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label4, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.label5, 1, 9);
			this.tableLayoutPanel1.Controls.Add(this.txtAbgSystemName, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtIPAddress, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtIPMask, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.chkCentralMgmt, 2, 9);
			this.tableLayoutPanel1.Controls.Add(this.GatewayIPAddress, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 1, 11);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblAdminPassword, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblSecurityPassword, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.tbAdminPassword, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.tbSecurityPassword, 2, 8);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.Controls.Add(this.SNMPTrapCommunity, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.label13, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.label7, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.label10, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.txtSCEPName, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.txtSCEPPassword, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.label12, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.SMGRIPAddress, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.label6, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.SNMPDeviceID, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.SNMPCommunity, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.SMGRRedundantIPAddress, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelSMGRRedunIPAddr, 0, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// SNMPTrapCommunity
			// 
			this.SNMPTrapCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPTrapDest1Community", true));
			resources.ApplyResources(this.SNMPTrapCommunity, "SNMPTrapCommunity");
			this.SNMPTrapCommunity.Name = "SNMPTrapCommunity";
			// 
			// managedCfgSNMPSettingsBindingSource
			// 
			this.managedCfgSNMPSettingsBindingSource.DataSource = typeof(ManagedCfgSNMPSettings);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// txtSCEPName
			// 
			resources.ApplyResources(this.txtSCEPName, "txtSCEPName");
			this.txtSCEPName.Name = "txtSCEPName";
			// 
			// txtSCEPPassword
			// 
			resources.ApplyResources(this.txtSCEPPassword, "txtSCEPPassword");
			this.txtSCEPPassword.Name = "txtSCEPPassword";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// SMGRIPAddress
			// 
			this.SMGRIPAddress.AllowNetmaskInput = false;
			resources.ApplyResources(this.SMGRIPAddress, "SMGRIPAddress");
			this.SMGRIPAddress.BackColor = System.Drawing.SystemColors.Window;
			this.SMGRIPAddress.DrawBorder = true;
			this.SMGRIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
			this.SMGRIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("SMGRIPAddress.IPAddress")));
			this.SMGRIPAddress.Name = "SMGRIPAddress";
			this.SMGRIPAddress.ReadOnly = false;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// SNMPDeviceID
			// 
			this.SNMPDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "DeviceID", true));
			this.SNMPDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxDevIDLen", true));
			resources.ApplyResources(this.SNMPDeviceID, "SNMPDeviceID");
			this.SNMPDeviceID.Name = "SNMPDeviceID";
			// 
			// managedCfgSystemBindingSource
			// 
			this.managedCfgSystemBindingSource.DataSource = typeof(ManagedCfgSystem);
			// 
			// controlLimitsBindingSource
			// 
			this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
			// 
			// SNMPCommunity
			// 
			this.SNMPCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPServerROCommunity", true));
			this.SNMPCommunity.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxSNMPCommunityLen", true));
			resources.ApplyResources(this.SNMPCommunity, "SNMPCommunity");
			this.SNMPCommunity.Name = "SNMPCommunity";
			// 
			// SMGRRedundantIPAddress
			// 
			this.SMGRRedundantIPAddress.AllowNetmaskInput = false;
			resources.ApplyResources(this.SMGRRedundantIPAddress, "SMGRRedundantIPAddress");
			this.SMGRRedundantIPAddress.BackColor = System.Drawing.SystemColors.Window;
			this.SMGRRedundantIPAddress.DrawBorder = true;
			this.SMGRRedundantIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
			this.SMGRRedundantIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("SMGRRedundantIPAddress.IPAddress")));
			this.SMGRRedundantIPAddress.Name = "SMGRRedundantIPAddress";
			this.SMGRRedundantIPAddress.ReadOnly = false;
			// 
			// labelSMGRRedunIPAddr
			// 
			resources.ApplyResources(this.labelSMGRRedunIPAddr, "labelSMGRRedunIPAddr");
			this.labelSMGRRedunIPAddr.Name = "labelSMGRRedunIPAddr";
			// 
			// lblSystemName
			// 
			resources.ApplyResources(this.lblSystemName, "lblSystemName");
			this.lblSystemName.Name = "lblSystemName";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// txtAbgSystemName
			// 
			this.txtAbgSystemName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Name", true));
			this.txtAbgSystemName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
			resources.ApplyResources(this.txtAbgSystemName, "txtAbgSystemName");
			this.txtAbgSystemName.Name = "txtAbgSystemName";
			// 
			// txtIPAddress
			// 
			this.txtIPAddress.AllowNetmaskInput = false;
			resources.ApplyResources(this.txtIPAddress, "txtIPAddress");
			this.txtIPAddress.BackColor = System.Drawing.SystemColors.Window;
			this.txtIPAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLANSettingsBindingSource, "IPAddress", true));
			this.txtIPAddress.DrawBorder = true;
			this.txtIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
			this.txtIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtIPAddress.IPAddress")));
			this.txtIPAddress.Name = "txtIPAddress";
			this.txtIPAddress.ReadOnly = false;
			// 
			// managedCfgLANSettingsBindingSource
			// 
			this.managedCfgLANSettingsBindingSource.DataSource = typeof(ManagedCfgLANSettings);
			// 
			// txtIPMask
			// 
			this.txtIPMask.AllowNetmaskInput = true;
			this.txtIPMask.AssociatedIPAddress = null;
			resources.ApplyResources(this.txtIPMask, "txtIPMask");
			this.txtIPMask.BackColor = System.Drawing.SystemColors.Window;
			this.txtIPMask.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLANSettingsBindingSource, "IPMask", true));
			this.txtIPMask.DrawBorder = true;
			this.txtIPMask.ForeColor = System.Drawing.SystemColors.Highlight;
			this.txtIPMask.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtIPMask.IPAddress")));
			this.txtIPMask.Name = "txtIPMask";
			this.txtIPMask.ReadOnly = false;
			// 
			// chkCentralMgmt
			// 
			resources.ApplyResources(this.chkCentralMgmt, "chkCentralMgmt");
			this.chkCentralMgmt.Name = "chkCentralMgmt";
			this.chkCentralMgmt.UseVisualStyleBackColor = true;
			this.chkCentralMgmt.CheckedChanged += new System.EventHandler(this.chkCentralMgmt_CheckedChanged);
			// 
			// GatewayIPAddress
			// 
			this.GatewayIPAddress.AllowNetmaskInput = false;
			resources.ApplyResources(this.GatewayIPAddress, "GatewayIPAddress");
			this.GatewayIPAddress.BackColor = System.Drawing.SystemColors.Window;
			this.GatewayIPAddress.DrawBorder = true;
			this.GatewayIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
			this.GatewayIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("GatewayIPAddress.IPAddress")));
			this.GatewayIPAddress.Name = "GatewayIPAddress";
			this.GatewayIPAddress.ReadOnly = false;
			// 
			// groupBox2
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 2);
			this.groupBox2.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel4.Controls.Add(this.LANDHCPServerRB, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.LANDHCPClientRB, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.LANDHCPDialInRB, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.LANDHCPDisabledRB, 3, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// LANDHCPServerRB
			// 
			resources.ApplyResources(this.LANDHCPServerRB, "LANDHCPServerRB");
			this.LANDHCPServerRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLANSettingsBindingSource, "IsDHCPModeServer", true));
			this.LANDHCPServerRB.Name = "LANDHCPServerRB";
			this.LANDHCPServerRB.TabStop = true;
			this.LANDHCPServerRB.UseVisualStyleBackColor = true;
			this.LANDHCPServerRB.CheckedChanged += new System.EventHandler(this.LANDHCPRB_CheckedChanged);
			// 
			// LANDHCPClientRB
			// 
			resources.ApplyResources(this.LANDHCPClientRB, "LANDHCPClientRB");
			this.LANDHCPClientRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLANSettingsBindingSource, "IsDHCPModeClient", true));
			this.LANDHCPClientRB.Name = "LANDHCPClientRB";
			this.LANDHCPClientRB.TabStop = true;
			this.LANDHCPClientRB.UseVisualStyleBackColor = true;
			this.LANDHCPClientRB.CheckedChanged += new System.EventHandler(this.LANDHCPRB_CheckedChanged);
			// 
			// LANDHCPDialInRB
			// 
			resources.ApplyResources(this.LANDHCPDialInRB, "LANDHCPDialInRB");
			this.LANDHCPDialInRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLANSettingsBindingSource, "IsDHCPModeDialIn", true));
			this.LANDHCPDialInRB.Name = "LANDHCPDialInRB";
			this.LANDHCPDialInRB.TabStop = true;
			this.LANDHCPDialInRB.UseVisualStyleBackColor = true;
			this.LANDHCPDialInRB.CheckedChanged += new System.EventHandler(this.LANDHCPRB_CheckedChanged);
			// 
			// LANDHCPDisabledRB
			// 
			resources.ApplyResources(this.LANDHCPDisabledRB, "LANDHCPDisabledRB");
			this.LANDHCPDisabledRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLANSettingsBindingSource, "IsDHCPModeDisabled", true));
			this.LANDHCPDisabledRB.Name = "LANDHCPDisabledRB";
			this.LANDHCPDisabledRB.TabStop = true;
			this.LANDHCPDisabledRB.UseVisualStyleBackColor = true;
			this.LANDHCPDisabledRB.CheckedChanged += new System.EventHandler(this.LANDHCPRB_CheckedChanged);
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel5, 2);
			this.tableLayoutPanel5.Controls.Add(this.btnSave, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.btnCancel, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.btnClose, 2, 0);
			this.tableLayoutPanel5.Controls.Add(this.btnHelp, 3, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel6.Controls.Add(this.rbLAN1, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.rbLAN2, 1, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// rbLAN1
			// 
			resources.ApplyResources(this.rbLAN1, "rbLAN1");
			this.rbLAN1.Name = "rbLAN1";
			this.rbLAN1.TabStop = true;
			this.rbLAN1.UseVisualStyleBackColor = true;
			this.rbLAN1.CheckedChanged += new System.EventHandler(this.rbLAN1_CheckedChanged);
			// 
			// rbLAN2
			// 
			resources.ApplyResources(this.rbLAN2, "rbLAN2");
			this.rbLAN2.Name = "rbLAN2";
			this.rbLAN2.TabStop = true;
			this.rbLAN2.UseVisualStyleBackColor = true;
			this.rbLAN2.CheckedChanged += new System.EventHandler(this.rbLAN2_CheckedChanged);
			// 
			// lblAdminPassword
			// 
			resources.ApplyResources(this.lblAdminPassword, "lblAdminPassword");
			this.lblAdminPassword.Name = "lblAdminPassword";
			// 
			// lblSecurityPassword
			// 
			resources.ApplyResources(this.lblSecurityPassword, "lblSecurityPassword");
			this.lblSecurityPassword.Name = "lblSecurityPassword";
			// 
			// tbAdminPassword
			// 
			resources.ApplyResources(this.tbAdminPassword, "tbAdminPassword");
			this.tbAdminPassword.Name = "tbAdminPassword";
			// 
			// tbSecurityPassword
			// 
			resources.ApplyResources(this.tbSecurityPassword, "tbSecurityPassword");
			this.tbSecurityPassword.Name = "tbSecurityPassword";
			// 
			// DHCPModecb
			// 
			resources.ApplyResources(this.DHCPModecb, "DHCPModecb");
			this.DHCPModecb.Name = "DHCPModecb";
			this.DHCPModecb.TabStop = false;
			// 
			// tableLayoutPanel16
			// 
			resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPServerRB, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPClientRB, 1, 0);
			this.tableLayoutPanel16.Controls.Add(this.LAN1DHCPDialinRB, 2, 0);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			// 
			// LAN1DHCPServerRB
			// 
			resources.ApplyResources(this.LAN1DHCPServerRB, "LAN1DHCPServerRB");
			this.LAN1DHCPServerRB.AutoCheck = false;
			this.LAN1DHCPServerRB.Name = "LAN1DHCPServerRB";
			this.LAN1DHCPServerRB.TabStop = true;
			// 
			// LAN1DHCPClientRB
			// 
			resources.ApplyResources(this.LAN1DHCPClientRB, "LAN1DHCPClientRB");
			this.LAN1DHCPClientRB.AutoCheck = false;
			this.LAN1DHCPClientRB.Name = "LAN1DHCPClientRB";
			this.LAN1DHCPClientRB.TabStop = true;
			// 
			// LAN1DHCPDialinRB
			// 
			resources.ApplyResources(this.LAN1DHCPDialinRB, "LAN1DHCPDialinRB");
			this.LAN1DHCPDialinRB.AutoCheck = false;
			this.LAN1DHCPDialinRB.Name = "LAN1DHCPDialinRB";
			this.LAN1DHCPDialinRB.TabStop = true;
			// 
			// LAN1DHCPDisabledRB
			// 
			resources.ApplyResources(this.LAN1DHCPDisabledRB, "LAN1DHCPDisabledRB");
			this.LAN1DHCPDisabledRB.AutoCheck = false;
			this.LAN1DHCPDisabledRB.Name = "LAN1DHCPDisabledRB";
			this.LAN1DHCPDisabledRB.TabStop = true;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel3.Controls.Add(this.radioButton1, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.radioButton2, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.radioButton3, 2, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// radioButton1
			// 
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.AutoCheck = false;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.AutoCheck = false;
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabStop = true;
			// 
			// radioButton3
			// 
			resources.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.AutoCheck = false;
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.TabStop = true;
			// 
			// radioButton4
			// 
			resources.ApplyResources(this.radioButton4, "radioButton4");
			this.radioButton4.AutoCheck = false;
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.TabStop = true;
			// 
			// ABGInitOnInstallation
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ABGInitOnInstallation";
			this.Load += new System.EventHandler(this.ABGInitOnInstallation_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ABGInitOnInstallation_HelpRequested);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPSettingsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgLANSettingsBindingSource)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.tableLayoutPanel16.ResumeLayout(false);
			this.tableLayoutPanel16.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblSystemName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox SNMPDeviceID;
		private System.Windows.Forms.TextBox txtSCEPName;
		private System.Windows.Forms.TextBox txtSCEPPassword;
		private System.Windows.Forms.TextBox txtAbgSystemName;
		private WindowsControlLibrary.IPAddressControl SMGRIPAddress;
		private System.Windows.Forms.TextBox SNMPCommunity;
		private WindowsControlLibrary.IPAddressControl txtIPAddress;
		private WindowsControlLibrary.IPNetMaskControl txtIPMask;
		private NoLabelCheckBox chkCentralMgmt;
		private WindowsControlLibrary.IPAddressControl GatewayIPAddress;
		private System.Windows.Forms.BindingSource managedCfgLANSettingsBindingSource;
		private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
		private System.Windows.Forms.TextBox SNMPTrapCommunity;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox DHCPModecb;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
		private System.Windows.Forms.RadioButton LAN1DHCPServerRB;
		private System.Windows.Forms.RadioButton LAN1DHCPClientRB;
		private System.Windows.Forms.RadioButton LAN1DHCPDialinRB;
		private System.Windows.Forms.RadioButton LAN1DHCPDisabledRB;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.RadioButton LANDHCPServerRB;
		private System.Windows.Forms.RadioButton LANDHCPClientRB;
		private System.Windows.Forms.RadioButton LANDHCPDialInRB;
		private System.Windows.Forms.RadioButton LANDHCPDisabledRB;
		private System.Windows.Forms.BindingSource managedCfgSNMPSettingsBindingSource;
		private System.Windows.Forms.BindingSource controlLimitsBindingSource;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.RadioButton rbLAN1;
		private System.Windows.Forms.RadioButton rbLAN2;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Label lblAdminPassword;
		private System.Windows.Forms.Label lblSecurityPassword;
		private System.Windows.Forms.TextBox tbAdminPassword;
		private System.Windows.Forms.TextBox tbSecurityPassword;
		private WindowsControlLibrary.IPAddressControl SMGRRedundantIPAddress;
		private System.Windows.Forms.Label labelSMGRRedunIPAddr;
	}
}
