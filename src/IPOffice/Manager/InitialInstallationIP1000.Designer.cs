namespace Galdevia.IPOffice.Manager
{
    public partial class InitialInstallationIP1000
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitialInstallationIP1000));
            this.TLP_IPO_SystemConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.grpSubscription = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPublicLANInterface = new System.Windows.Forms.Label();
            this.lblWebLMClientID = new System.Windows.Forms.Label();
            this.lblWebLMServer = new System.Windows.Forms.Label();
            this.txtWebLMServer = new System.Windows.Forms.TextBox();
            this.txtWebLMClientID = new System.Windows.Forms.TextBox();
            this.txtCOMAddress = new System.Windows.Forms.TextBox();
            this.managedCfgSystemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCOMAddress = new System.Windows.Forms.Label();
            this.lbFKSerialNumber = new System.Windows.Forms.Label();
            this.txtFKSerialNumber = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.lblCustomerID = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCustomerID = new System.Windows.Forms.TextBox();
            this.tlpPublicLANInterface = new System.Windows.Forms.TableLayoutPanel();
            this.rbCloudLAN1 = new System.Windows.Forms.RadioButton();
            this.rbCloudLAN2 = new System.Windows.Forms.RadioButton();
            this.txtSCEPPassword = new System.Windows.Forms.TextBox();
            this.lblSCEPPassword = new System.Windows.Forms.Label();
            this.lblSCEPName = new System.Windows.Forms.Label();
            this.txtSCEPName = new System.Windows.Forms.TextBox();
            this.SNMPTrapCommunity = new System.Windows.Forms.TextBox();
            this.managedCfgSNMPSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblWANInterface = new System.Windows.Forms.Label();
            this.lblSNMPTrapCommunity = new System.Windows.Forms.Label();
            this.lblSNMPCommunity = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.lblIPMask = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.SNMPDeviceID = new System.Windows.Forms.TextBox();
            this.lblSNMPDeviceID = new System.Windows.Forms.Label();
            this.lblCentralMgmt = new System.Windows.Forms.Label();
            this.SNMPCommunity = new System.Windows.Forms.TextBox();
            this.txtIPMask = new WindowsControlLibrary.IPNetMaskControl();
            this.managedCfgLANSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkCentralMgmt = new NoLabelCheckBox();
            this.txtGatewayIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.LANDHCPServerRB = new System.Windows.Forms.RadioButton();
            this.LANDHCPClientRB = new System.Windows.Forms.RadioButton();
            this.LANDHCPDialInRB = new System.Windows.Forms.RadioButton();
            this.LANDHCPDisabledRB = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.rbLAN1 = new System.Windows.Forms.RadioButton();
            this.rbLAN2 = new System.Windows.Forms.RadioButton();
            this.lblIp1000PriIpAddress = new System.Windows.Forms.Label();
            this.lblIp1000SecIpAddress = new System.Windows.Forms.Label();
            this.lblLicenceServerIPAddress = new System.Windows.Forms.Label();
            this.txtLicenceServerIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.managedCfgNetworkServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDNSServer = new System.Windows.Forms.Label();
            this.txtDNSServer = new WindowsControlLibrary.IPAddressControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtIp1000PriIpAddress = new WindowsControlLibrary.IPAddressControl();
            this.chkPriVMServer = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtIp1000SecIpAddress = new WindowsControlLibrary.IPAddressControl();
            this.chkSecVMServer = new System.Windows.Forms.CheckBox();
            this.lblAdminPassword = new System.Windows.Forms.Label();
            this.tbAdminPassword = new System.Windows.Forms.TextBox();
            this.lblSecurityPassword = new System.Windows.Forms.Label();
            this.tbSecurityPassword = new System.Windows.Forms.TextBox();
            this.lblConfNewAdminPwd = new System.Windows.Forms.Label();
            this.txtConfNewAdminPwd = new System.Windows.Forms.TextBox();
            this.lblConfNewSecurityPwd = new System.Windows.Forms.Label();
            this.txtConfNewSecurityPwd = new System.Windows.Forms.TextBox();
            this.lblConfScepPwd = new System.Windows.Forms.Label();
            this.txtConfScepPwd = new System.Windows.Forms.TextBox();
            this.SMGRRedundantIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.SMGRIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.lblSMGRRedunIPAddress = new System.Windows.Forms.Label();
            this.lblSMGRIPAddress = new System.Windows.Forms.Label();
            this.lblSubscription = new System.Windows.Forms.Label();
            this.chkSubscription = new System.Windows.Forms.CheckBox();
            this.cbSubOperatingMode = new NoneCombo();
            this.lbGold = new System.Windows.Forms.Label();
            this.lblHostedDeployment = new System.Windows.Forms.Label();
            this.lblRetainConfig = new System.Windows.Forms.Label();
            this.cbRetainConfig = new System.Windows.Forms.CheckBox();
            this.chkHostedDeployment = new System.Windows.Forms.CheckBox();
            this.lblWebSocketName = new System.Windows.Forms.Label();
            this.lblWebSocketVal = new System.Windows.Forms.Label();
            this.lblWebSocketPwd = new System.Windows.Forms.Label();
            this.txtWebSocketPwd = new System.Windows.Forms.TextBox();
            this.lblWebSocketCfrmPwd = new System.Windows.Forms.Label();
            this.txtWebSocketCfrmPwd = new System.Windows.Forms.TextBox();
            this.lblSubscriptionSeprator = new System.Windows.Forms.Label();
            this.lblLanSeprator = new System.Windows.Forms.Label();
            this.lblSolutionRelatedSeprator = new System.Windows.Forms.Label();
            this.lblCentralManagementSeprator = new System.Windows.Forms.Label();
            this.lblSystemName = new System.Windows.Forms.Label();
            this.txtAbgSystemName = new System.Windows.Forms.TextBox();
            this.lblDeviceID = new System.Windows.Forms.Label();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.lblConfirmDefaultExtPasswrod = new System.Windows.Forms.Label();
            this.txtConfirmDefaultExtPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.txtDefaultExtPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.managedCfgTelephonySettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDefaultExtPassword = new System.Windows.Forms.Label();
            this.lblLocale = new System.Windows.Forms.Label();
            this.cbLocale = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.chkEnableNAT = new System.Windows.Forms.CheckBox();
            this.lblIPOfficeFQDNIPAddress = new System.Windows.Forms.Label();
            this.lblIPOFQDNIPConfirmPassword = new System.Windows.Forms.Label();
            this.txtIPOfficeFQDNIPAddress = new System.Windows.Forms.TextBox();
            this.txtIPOFQDNIPConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblIPOFQDNIPPassword = new System.Windows.Forms.Label();
            this.txtIPOFQDNIPPassword = new System.Windows.Forms.TextBox();
            this.cmbSystemMode = new System.Windows.Forms.ComboBox();
            this.lblSystemMode = new System.Windows.Forms.Label();
            this.TLBButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.TLPMain = new System.Windows.Forms.TableLayoutPanel();
            this.TLPSystemType = new System.Windows.Forms.TableLayoutPanel();
            this.rbIP1000Primary = new System.Windows.Forms.RadioButton();
            this.rbIP1000Secondary = new System.Windows.Forms.RadioButton();
            this.rbIP1000Expansion = new System.Windows.Forms.RadioButton();
            this.rbIPOffice = new System.Windows.Forms.RadioButton();
            this.rbBasic = new System.Windows.Forms.RadioButton();
            this.lblSystemType = new System.Windows.Forms.Label();
            this.lblLinkWizardInfo = new System.Windows.Forms.LinkLabel();
            this._informationProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.TLP_IPO_SystemConfiguration.SuspendLayout();
            this.grpSubscription.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.tlpPublicLANInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLANSettingsBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgNetworkServicesBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTelephonySettingsBindingSource)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.TLBButtons.SuspendLayout();
            this.TLPMain.SuspendLayout();
            this.TLPSystemType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._informationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TLP_IPO_SystemConfiguration
            // 
            resources.ApplyResources(this.TLP_IPO_SystemConfiguration, "TLP_IPO_SystemConfiguration", System.Globalization.CultureInfo.InvariantCulture);
            this.TLPMain.SetColumnSpan(this.TLP_IPO_SystemConfiguration, 2);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.grpSubscription, 0, 13);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtSCEPPassword, 1, 41);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSCEPPassword, 0, 41);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSCEPName, 0, 40);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtSCEPName, 1, 40);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.SNMPTrapCommunity, 1, 39);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblWANInterface, 0, 15);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSNMPTrapCommunity, 0, 39);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSNMPCommunity, 0, 37);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIPAddress, 0, 16);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIPMask, 0, 17);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblGateway, 0, 18);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.SNMPDeviceID, 1, 38);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSNMPDeviceID, 0, 38);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblCentralMgmt, 0, 34);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.SNMPCommunity, 1, 37);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtIPMask, 1, 17);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.chkCentralMgmt, 1, 34);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtGatewayIPAddress, 1, 18);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.groupBox2, 0, 19);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.tableLayoutPanel6, 1, 15);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIp1000PriIpAddress, 0, 21);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIp1000SecIpAddress, 0, 22);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblLicenceServerIPAddress, 0, 24);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtLicenceServerIPAddress, 1, 24);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblDNSServer, 0, 25);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtDNSServer, 1, 25);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.tableLayoutPanel1, 1, 21);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.tableLayoutPanel2, 1, 22);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblAdminPassword, 0, 26);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.tbAdminPassword, 1, 26);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSecurityPassword, 0, 28);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.tbSecurityPassword, 1, 28);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblConfNewAdminPwd, 0, 27);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtConfNewAdminPwd, 1, 27);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblConfNewSecurityPwd, 0, 29);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtConfNewSecurityPwd, 1, 29);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblConfScepPwd, 0, 42);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtConfScepPwd, 1, 42);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.SMGRRedundantIPAddress, 1, 36);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.SMGRIPAddress, 1, 35);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSMGRRedunIPAddress, 0, 36);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSMGRIPAddress, 0, 35);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSubscription, 0, 12);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.chkSubscription, 1, 12);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.cbSubOperatingMode, 1, 3);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lbGold, 0, 3);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblHostedDeployment, 0, 2);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblRetainConfig, 0, 1);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.cbRetainConfig, 1, 1);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.chkHostedDeployment, 1, 2);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblWebSocketName, 0, 30);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblWebSocketVal, 1, 30);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblWebSocketPwd, 0, 31);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtWebSocketPwd, 1, 31);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblWebSocketCfrmPwd, 0, 32);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtWebSocketCfrmPwd, 1, 32);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSubscriptionSeprator, 0, 11);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblLanSeprator, 0, 14);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSolutionRelatedSeprator, 0, 20);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblCentralManagementSeprator, 0, 33);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblSystemName, 0, 0);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtAbgSystemName, 1, 0);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblDeviceID, 0, 4);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtDeviceID, 1, 4);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblConfirmDefaultExtPasswrod, 0, 7);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtConfirmDefaultExtPassword, 1, 7);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtDefaultExtPassword, 1, 6);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblDefaultExtPassword, 0, 6);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblLocale, 0, 5);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.cbLocale, 1, 5);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.tableLayoutPanel5, 1, 16);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIPOfficeFQDNIPAddress, 0, 8);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIPOFQDNIPConfirmPassword, 0, 10);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtIPOfficeFQDNIPAddress, 1, 8);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtIPOFQDNIPConfirmPassword, 1, 10);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.lblIPOFQDNIPPassword, 0, 9);
            this.TLP_IPO_SystemConfiguration.Controls.Add(this.txtIPOFQDNIPPassword, 1, 9);
            this.TLP_IPO_SystemConfiguration.Name = "TLP_IPO_SystemConfiguration";
            // 
            // grpSubscription
            // 
            resources.ApplyResources(this.grpSubscription, "grpSubscription");
            this.TLP_IPO_SystemConfiguration.SetColumnSpan(this.grpSubscription, 2);
            this.grpSubscription.Controls.Add(this.tableLayoutPanel3);
            this.grpSubscription.Name = "grpSubscription";
            this.grpSubscription.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.lblPublicLANInterface, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblWebLMClientID, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblWebLMServer, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtWebLMServer, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtWebLMClientID, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtCOMAddress, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblCOMAddress, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lbFKSerialNumber, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtFKSerialNumber, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblCustomerName, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblCustomerID, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtCustomerName, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtCustomerID, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.tlpPublicLANInterface, 1, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lblPublicLANInterface
            // 
            resources.ApplyResources(this.lblPublicLANInterface, "lblPublicLANInterface");
            this.lblPublicLANInterface.Name = "lblPublicLANInterface";
            // 
            // lblWebLMClientID
            // 
            resources.ApplyResources(this.lblWebLMClientID, "lblWebLMClientID");
            this.lblWebLMClientID.Name = "lblWebLMClientID";
            // 
            // lblWebLMServer
            // 
            resources.ApplyResources(this.lblWebLMServer, "lblWebLMServer");
            this.lblWebLMServer.Name = "lblWebLMServer";
            // 
            // txtWebLMServer
            // 
            resources.ApplyResources(this.txtWebLMServer, "txtWebLMServer");
            this.txtWebLMServer.Name = "txtWebLMServer";
            // 
            // txtWebLMClientID
            // 
            resources.ApplyResources(this.txtWebLMClientID, "txtWebLMClientID");
            this.txtWebLMClientID.Name = "txtWebLMClientID";
            this.txtWebLMClientID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWebLMClientID_KeyPress);
            // 
            // txtCOMAddress
            // 
            this.txtCOMAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "COMFQDN", true));
            resources.ApplyResources(this.txtCOMAddress, "txtCOMAddress");
            this.txtCOMAddress.Name = "txtCOMAddress";
            this.txtCOMAddress.TextChanged += new System.EventHandler(this.txtCOMAddress_TextChanged);
            // 
            // managedCfgSystemBindingSource
            // 
            this.managedCfgSystemBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSystem);
            // 
            // lblCOMAddress
            // 
            resources.ApplyResources(this.lblCOMAddress, "lblCOMAddress");
            this.lblCOMAddress.Name = "lblCOMAddress";
            // 
            // lbFKSerialNumber
            // 
            resources.ApplyResources(this.lbFKSerialNumber, "lbFKSerialNumber");
            this.lbFKSerialNumber.Name = "lbFKSerialNumber";
            // 
            // txtFKSerialNumber
            // 
            resources.ApplyResources(this.txtFKSerialNumber, "txtFKSerialNumber");
            this.txtFKSerialNumber.Name = "txtFKSerialNumber";
            this.txtFKSerialNumber.ReadOnly = true;
            // 
            // lblCustomerName
            // 
            resources.ApplyResources(this.lblCustomerName, "lblCustomerName");
            this.lblCustomerName.Name = "lblCustomerName";
            // 
            // lblCustomerID
            // 
            resources.ApplyResources(this.lblCustomerID, "lblCustomerID");
            this.lblCustomerID.Name = "lblCustomerID";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "CustomerName", true));
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserFullnameLen", true));
            resources.ApplyResources(this.txtCustomerName, "txtCustomerName");
            this.txtCustomerName.Name = "txtCustomerName";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.txtCustomerID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "CustomerID", true));
            resources.ApplyResources(this.txtCustomerID, "txtCustomerID");
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.TextChanged += new System.EventHandler(this.txtCustomerID_TextChanged);
            // 
            // tlpPublicLANInterface
            // 
            resources.ApplyResources(this.tlpPublicLANInterface, "tlpPublicLANInterface", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpPublicLANInterface.Controls.Add(this.rbCloudLAN1, 0, 0);
            this.tlpPublicLANInterface.Controls.Add(this.rbCloudLAN2, 1, 0);
            this.tlpPublicLANInterface.Name = "tlpPublicLANInterface";
            // 
            // rbCloudLAN1
            // 
            resources.ApplyResources(this.rbCloudLAN1, "rbCloudLAN1");
            this.rbCloudLAN1.Name = "rbCloudLAN1";
            this.rbCloudLAN1.UseVisualStyleBackColor = true;
            // 
            // rbCloudLAN2
            // 
            resources.ApplyResources(this.rbCloudLAN2, "rbCloudLAN2");
            this.rbCloudLAN2.Checked = true;
            this.rbCloudLAN2.Name = "rbCloudLAN2";
            this.rbCloudLAN2.TabStop = true;
            this.rbCloudLAN2.UseVisualStyleBackColor = true;
            // 
            // txtSCEPPassword
            // 
            resources.ApplyResources(this.txtSCEPPassword, "txtSCEPPassword");
            this.txtSCEPPassword.Name = "txtSCEPPassword";
            // 
            // lblSCEPPassword
            // 
            resources.ApplyResources(this.lblSCEPPassword, "lblSCEPPassword");
            this.lblSCEPPassword.Name = "lblSCEPPassword";
            // 
            // lblSCEPName
            // 
            resources.ApplyResources(this.lblSCEPName, "lblSCEPName");
            this.lblSCEPName.Name = "lblSCEPName";
            // 
            // txtSCEPName
            // 
            resources.ApplyResources(this.txtSCEPName, "txtSCEPName");
            this.txtSCEPName.Name = "txtSCEPName";
            // 
            // SNMPTrapCommunity
            // 
            this.SNMPTrapCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPTrapDest1Community", true));
            resources.ApplyResources(this.SNMPTrapCommunity, "SNMPTrapCommunity");
            this.SNMPTrapCommunity.Name = "SNMPTrapCommunity";
            // 
            // managedCfgSNMPSettingsBindingSource
            // 
            this.managedCfgSNMPSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSNMPSettings);
            // 
            // lblWANInterface
            // 
            resources.ApplyResources(this.lblWANInterface, "lblWANInterface");
            this.lblWANInterface.Name = "lblWANInterface";
            // 
            // lblSNMPTrapCommunity
            // 
            resources.ApplyResources(this.lblSNMPTrapCommunity, "lblSNMPTrapCommunity");
            this.lblSNMPTrapCommunity.Name = "lblSNMPTrapCommunity";
            // 
            // lblSNMPCommunity
            // 
            resources.ApplyResources(this.lblSNMPCommunity, "lblSNMPCommunity");
            this.lblSNMPCommunity.Name = "lblSNMPCommunity";
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // lblIPMask
            // 
            resources.ApplyResources(this.lblIPMask, "lblIPMask");
            this.lblIPMask.Name = "lblIPMask";
            // 
            // lblGateway
            // 
            resources.ApplyResources(this.lblGateway, "lblGateway");
            this.lblGateway.Name = "lblGateway";
            // 
            // SNMPDeviceID
            // 
            this.SNMPDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "DeviceID", true));
            this.SNMPDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxDevIDLen", true));
            resources.ApplyResources(this.SNMPDeviceID, "SNMPDeviceID");
            this.SNMPDeviceID.Name = "SNMPDeviceID";
            // 
            // lblSNMPDeviceID
            // 
            resources.ApplyResources(this.lblSNMPDeviceID, "lblSNMPDeviceID");
            this.lblSNMPDeviceID.Name = "lblSNMPDeviceID";
            // 
            // lblCentralMgmt
            // 
            resources.ApplyResources(this.lblCentralMgmt, "lblCentralMgmt");
            this.lblCentralMgmt.Name = "lblCentralMgmt";
            // 
            // SNMPCommunity
            // 
            this.SNMPCommunity.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxSNMPCommunityLen", true));
            this.SNMPCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPServerROCommunity", true));
            resources.ApplyResources(this.SNMPCommunity, "SNMPCommunity");
            this.SNMPCommunity.Name = "SNMPCommunity";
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
            // managedCfgLANSettingsBindingSource
            // 
            this.managedCfgLANSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgLANSettings);
            // 
            // chkCentralMgmt
            // 
            resources.ApplyResources(this.chkCentralMgmt, "chkCentralMgmt");
            this.chkCentralMgmt.Name = "chkCentralMgmt";
            this.chkCentralMgmt.UseVisualStyleBackColor = true;
            this.chkCentralMgmt.CheckedChanged += new System.EventHandler(this.chkCentralMgmt_CheckedChanged);
            // 
            // txtGatewayIPAddress
            // 
            this.txtGatewayIPAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.txtGatewayIPAddress, "txtGatewayIPAddress");
            this.txtGatewayIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtGatewayIPAddress.DrawBorder = true;
            this.txtGatewayIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtGatewayIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtGatewayIPAddress.IPAddress")));
            this.txtGatewayIPAddress.Name = "txtGatewayIPAddress";
            this.txtGatewayIPAddress.ReadOnly = false;
            // 
            // groupBox2
            // 
            this.TLP_IPO_SystemConfiguration.SetColumnSpan(this.groupBox2, 2);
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
            // lblIp1000PriIpAddress
            // 
            resources.ApplyResources(this.lblIp1000PriIpAddress, "lblIp1000PriIpAddress");
            this.lblIp1000PriIpAddress.Name = "lblIp1000PriIpAddress";
            // 
            // lblIp1000SecIpAddress
            // 
            resources.ApplyResources(this.lblIp1000SecIpAddress, "lblIp1000SecIpAddress");
            this.lblIp1000SecIpAddress.Name = "lblIp1000SecIpAddress";
            // 
            // lblLicenceServerIPAddress
            // 
            resources.ApplyResources(this.lblLicenceServerIPAddress, "lblLicenceServerIPAddress");
            this.lblLicenceServerIPAddress.Name = "lblLicenceServerIPAddress";
            // 
            // txtLicenceServerIPAddress
            // 
            this.txtLicenceServerIPAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.txtLicenceServerIPAddress, "txtLicenceServerIPAddress");
            this.txtLicenceServerIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtLicenceServerIPAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "DongleServerIPAddr", true));
            this.txtLicenceServerIPAddress.DrawBorder = true;
            this.txtLicenceServerIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtLicenceServerIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtLicenceServerIPAddress.IPAddress")));
            this.txtLicenceServerIPAddress.Name = "txtLicenceServerIPAddress";
            this.txtLicenceServerIPAddress.ReadOnly = false;
            // 
            // managedCfgNetworkServicesBindingSource
            // 
            this.managedCfgNetworkServicesBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgNetworkServices);
            // 
            // lblDNSServer
            // 
            resources.ApplyResources(this.lblDNSServer, "lblDNSServer");
            this.lblDNSServer.Name = "lblDNSServer";
            // 
            // txtDNSServer
            // 
            this.txtDNSServer.AllowNetmaskInput = false;
            resources.ApplyResources(this.txtDNSServer, "txtDNSServer");
            this.txtDNSServer.BackColor = System.Drawing.SystemColors.Window;
            this.txtDNSServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "PriDNSServerIPAddr", true));
            this.txtDNSServer.DrawBorder = true;
            this.txtDNSServer.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtDNSServer.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtDNSServer.IPAddress")));
            this.txtDNSServer.Name = "txtDNSServer";
            this.txtDNSServer.ReadOnly = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.txtIp1000PriIpAddress, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPriVMServer, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtIp1000PriIpAddress
            // 
            this.txtIp1000PriIpAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.txtIp1000PriIpAddress, "txtIp1000PriIpAddress");
            this.txtIp1000PriIpAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtIp1000PriIpAddress.DrawBorder = true;
            this.txtIp1000PriIpAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtIp1000PriIpAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtIp1000PriIpAddress.IPAddress")));
            this.txtIp1000PriIpAddress.Name = "txtIp1000PriIpAddress";
            this.txtIp1000PriIpAddress.ReadOnly = false;
            // 
            // chkPriVMServer
            // 
            resources.ApplyResources(this.chkPriVMServer, "chkPriVMServer");
            this.chkPriVMServer.Name = "chkPriVMServer";
            this.chkPriVMServer.UseVisualStyleBackColor = true;
            this.chkPriVMServer.CheckedChanged += new System.EventHandler(this.chkPriVMServer_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.txtIp1000SecIpAddress, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkSecVMServer, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // txtIp1000SecIpAddress
            // 
            this.txtIp1000SecIpAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.txtIp1000SecIpAddress, "txtIp1000SecIpAddress");
            this.txtIp1000SecIpAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtIp1000SecIpAddress.DrawBorder = true;
            this.txtIp1000SecIpAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtIp1000SecIpAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtIp1000SecIpAddress.IPAddress")));
            this.txtIp1000SecIpAddress.Name = "txtIp1000SecIpAddress";
            this.txtIp1000SecIpAddress.ReadOnly = false;
            // 
            // chkSecVMServer
            // 
            resources.ApplyResources(this.chkSecVMServer, "chkSecVMServer");
            this.chkSecVMServer.Name = "chkSecVMServer";
            this.chkSecVMServer.UseVisualStyleBackColor = true;
            this.chkSecVMServer.CheckedChanged += new System.EventHandler(this.chkSecVMServer_CheckedChanged);
            // 
            // lblAdminPassword
            // 
            resources.ApplyResources(this.lblAdminPassword, "lblAdminPassword");
            this.lblAdminPassword.Name = "lblAdminPassword";
            // 
            // tbAdminPassword
            // 
            resources.ApplyResources(this.tbAdminPassword, "tbAdminPassword");
            this.tbAdminPassword.Name = "tbAdminPassword";
            // 
            // lblSecurityPassword
            // 
            resources.ApplyResources(this.lblSecurityPassword, "lblSecurityPassword");
            this.lblSecurityPassword.Name = "lblSecurityPassword";
            // 
            // tbSecurityPassword
            // 
            resources.ApplyResources(this.tbSecurityPassword, "tbSecurityPassword");
            this.tbSecurityPassword.Name = "tbSecurityPassword";
            // 
            // lblConfNewAdminPwd
            // 
            resources.ApplyResources(this.lblConfNewAdminPwd, "lblConfNewAdminPwd");
            this.lblConfNewAdminPwd.Name = "lblConfNewAdminPwd";
            // 
            // txtConfNewAdminPwd
            // 
            resources.ApplyResources(this.txtConfNewAdminPwd, "txtConfNewAdminPwd");
            this.txtConfNewAdminPwd.Name = "txtConfNewAdminPwd";
            // 
            // lblConfNewSecurityPwd
            // 
            resources.ApplyResources(this.lblConfNewSecurityPwd, "lblConfNewSecurityPwd");
            this.lblConfNewSecurityPwd.Name = "lblConfNewSecurityPwd";
            // 
            // txtConfNewSecurityPwd
            // 
            resources.ApplyResources(this.txtConfNewSecurityPwd, "txtConfNewSecurityPwd");
            this.txtConfNewSecurityPwd.Name = "txtConfNewSecurityPwd";
            // 
            // lblConfScepPwd
            // 
            resources.ApplyResources(this.lblConfScepPwd, "lblConfScepPwd");
            this.lblConfScepPwd.Name = "lblConfScepPwd";
            // 
            // txtConfScepPwd
            // 
            resources.ApplyResources(this.txtConfScepPwd, "txtConfScepPwd");
            this.txtConfScepPwd.Name = "txtConfScepPwd";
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
            // lblSMGRRedunIPAddress
            // 
            resources.ApplyResources(this.lblSMGRRedunIPAddress, "lblSMGRRedunIPAddress");
            this.lblSMGRRedunIPAddress.Name = "lblSMGRRedunIPAddress";
            // 
            // lblSMGRIPAddress
            // 
            resources.ApplyResources(this.lblSMGRIPAddress, "lblSMGRIPAddress");
            this.lblSMGRIPAddress.Name = "lblSMGRIPAddress";
            // 
            // lblSubscription
            // 
            resources.ApplyResources(this.lblSubscription, "lblSubscription");
            this.lblSubscription.Name = "lblSubscription";
            // 
            // chkSubscription
            // 
            resources.ApplyResources(this.chkSubscription, "chkSubscription");
            this.chkSubscription.Name = "chkSubscription";
            this.chkSubscription.UseVisualStyleBackColor = true;
            this.chkSubscription.CheckedChanged += new System.EventHandler(this.chkSubscription_CheckedChanged);
            // 
            // cbSubOperatingMode
            // 
            resources.ApplyResources(this.cbSubOperatingMode, "cbSubOperatingMode");
            this.cbSubOperatingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubOperatingMode.FormattingEnabled = true;
            this.cbSubOperatingMode.Items.AddRange(new object[] {
            resources.GetString("cbSubOperatingMode.Items"),
            resources.GetString("cbSubOperatingMode.Items1")});
            this.cbSubOperatingMode.Name = "cbSubOperatingMode";
            this.cbSubOperatingMode.SelectionChangeCommitted += new System.EventHandler(this.cbSubOperatingMode_SelectionChangeCommitted);
            // 
            // lbGold
            // 
            resources.ApplyResources(this.lbGold, "lbGold");
            this.lbGold.Name = "lbGold";
            // 
            // lblHostedDeployment
            // 
            resources.ApplyResources(this.lblHostedDeployment, "lblHostedDeployment");
            this.lblHostedDeployment.Name = "lblHostedDeployment";
            // 
            // lblRetainConfig
            // 
            resources.ApplyResources(this.lblRetainConfig, "lblRetainConfig");
            this.lblRetainConfig.Name = "lblRetainConfig";
            // 
            // cbRetainConfig
            // 
            resources.ApplyResources(this.cbRetainConfig, "cbRetainConfig");
            this.cbRetainConfig.Name = "cbRetainConfig";
            this.cbRetainConfig.UseVisualStyleBackColor = true;
            // 
            // chkHostedDeployment
            // 
            resources.ApplyResources(this.chkHostedDeployment, "chkHostedDeployment");
            this.chkHostedDeployment.Name = "chkHostedDeployment";
            this.chkHostedDeployment.UseVisualStyleBackColor = true;
            // 
            // lblWebSocketName
            // 
            resources.ApplyResources(this.lblWebSocketName, "lblWebSocketName");
            this.lblWebSocketName.Name = "lblWebSocketName";
            // 
            // lblWebSocketVal
            // 
            resources.ApplyResources(this.lblWebSocketVal, "lblWebSocketVal");
            this.lblWebSocketVal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Name", true));
            this.lblWebSocketVal.Name = "lblWebSocketVal";
            // 
            // lblWebSocketPwd
            // 
            resources.ApplyResources(this.lblWebSocketPwd, "lblWebSocketPwd");
            this.lblWebSocketPwd.Name = "lblWebSocketPwd";
            // 
            // txtWebSocketPwd
            // 
            resources.ApplyResources(this.txtWebSocketPwd, "txtWebSocketPwd");
            this.txtWebSocketPwd.Name = "txtWebSocketPwd";
            // 
            // lblWebSocketCfrmPwd
            // 
            resources.ApplyResources(this.lblWebSocketCfrmPwd, "lblWebSocketCfrmPwd");
            this.lblWebSocketCfrmPwd.Name = "lblWebSocketCfrmPwd";
            // 
            // txtWebSocketCfrmPwd
            // 
            resources.ApplyResources(this.txtWebSocketCfrmPwd, "txtWebSocketCfrmPwd");
            this.txtWebSocketCfrmPwd.Name = "txtWebSocketCfrmPwd";
            // 
            // lblSubscriptionSeprator
            // 
            resources.ApplyResources(this.lblSubscriptionSeprator, "lblSubscriptionSeprator");
            this.lblSubscriptionSeprator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TLP_IPO_SystemConfiguration.SetColumnSpan(this.lblSubscriptionSeprator, 2);
            this.lblSubscriptionSeprator.Name = "lblSubscriptionSeprator";
            // 
            // lblLanSeprator
            // 
            resources.ApplyResources(this.lblLanSeprator, "lblLanSeprator");
            this.lblLanSeprator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TLP_IPO_SystemConfiguration.SetColumnSpan(this.lblLanSeprator, 2);
            this.lblLanSeprator.Name = "lblLanSeprator";
            // 
            // lblSolutionRelatedSeprator
            // 
            resources.ApplyResources(this.lblSolutionRelatedSeprator, "lblSolutionRelatedSeprator");
            this.lblSolutionRelatedSeprator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TLP_IPO_SystemConfiguration.SetColumnSpan(this.lblSolutionRelatedSeprator, 2);
            this.lblSolutionRelatedSeprator.Name = "lblSolutionRelatedSeprator";
            // 
            // lblCentralManagementSeprator
            // 
            resources.ApplyResources(this.lblCentralManagementSeprator, "lblCentralManagementSeprator");
            this.lblCentralManagementSeprator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TLP_IPO_SystemConfiguration.SetColumnSpan(this.lblCentralManagementSeprator, 2);
            this.lblCentralManagementSeprator.Name = "lblCentralManagementSeprator";
            // 
            // lblSystemName
            // 
            resources.ApplyResources(this.lblSystemName, "lblSystemName");
            this.lblSystemName.Name = "lblSystemName";
            // 
            // txtAbgSystemName
            // 
            this.txtAbgSystemName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Name", true));
            this.txtAbgSystemName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            resources.ApplyResources(this.txtAbgSystemName, "txtAbgSystemName");
            this.txtAbgSystemName.Name = "txtAbgSystemName";
            this.txtAbgSystemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAbgSystemName_KeyPress);
            // 
            // lblDeviceID
            // 
            resources.ApplyResources(this.lblDeviceID, "lblDeviceID");
            this.lblDeviceID.Name = "lblDeviceID";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "DeviceID", true));
            this.txtDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxDevIDLen", true));
            resources.ApplyResources(this.txtDeviceID, "txtDeviceID");
            this.txtDeviceID.Name = "txtDeviceID";
            // 
            // lblConfirmDefaultExtPasswrod
            // 
            resources.ApplyResources(this.lblConfirmDefaultExtPasswrod, "lblConfirmDefaultExtPasswrod");
            this.lblConfirmDefaultExtPasswrod.Name = "lblConfirmDefaultExtPasswrod";
            // 
            // txtConfirmDefaultExtPassword
            // 
            resources.ApplyResources(this.txtConfirmDefaultExtPassword, "txtConfirmDefaultExtPassword");
            this.txtConfirmDefaultExtPassword.Name = "txtConfirmDefaultExtPassword";
            this.txtConfirmDefaultExtPassword.UseSystemPasswordChar = true;
            // 
            // txtDefaultExtPassword
            // 
            this.txtDefaultExtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "DefaultExtPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtDefaultExtPassword, "txtDefaultExtPassword");
            this.txtDefaultExtPassword.Name = "txtDefaultExtPassword";
            this.txtDefaultExtPassword.UseSystemPasswordChar = true;
            this.txtDefaultExtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultExtPassword_KeyPress);
            // 
            // managedCfgTelephonySettingsBindingSource
            // 
            this.managedCfgTelephonySettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgTelephonySettings);
            // 
            // lblDefaultExtPassword
            // 
            resources.ApplyResources(this.lblDefaultExtPassword, "lblDefaultExtPassword");
            this.lblDefaultExtPassword.Name = "lblDefaultExtPassword";
            // 
            // lblLocale
            // 
            resources.ApplyResources(this.lblLocale, "lblLocale");
            this.lblLocale.Name = "lblLocale";
            // 
            // cbLocale
            // 
            this.cbLocale.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "DisplayLocale", true));
            this.cbLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocale.FormattingEnabled = true;
            resources.ApplyResources(this.cbLocale, "cbLocale");
            this.cbLocale.Name = "cbLocale";
            this.cbLocale.Sorted = true;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.txtIPAddress, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkEnableNAT, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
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
            // chkEnableNAT
            // 
            resources.ApplyResources(this.chkEnableNAT, "chkEnableNAT");
            this.chkEnableNAT.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgLANSettingsBindingSource, "NatEnabled", true));
            this.chkEnableNAT.Name = "chkEnableNAT";
            this.chkEnableNAT.UseVisualStyleBackColor = true;
            // 
            // lblIPOfficeFQDNIPAddress
            // 
            resources.ApplyResources(this.lblIPOfficeFQDNIPAddress, "lblIPOfficeFQDNIPAddress");
            this.lblIPOfficeFQDNIPAddress.Name = "lblIPOfficeFQDNIPAddress";
            // 
            // lblIPOFQDNIPConfirmPassword
            // 
            resources.ApplyResources(this.lblIPOFQDNIPConfirmPassword, "lblIPOFQDNIPConfirmPassword");
            this.lblIPOFQDNIPConfirmPassword.Name = "lblIPOFQDNIPConfirmPassword";
            // 
            // txtIPOfficeFQDNIPAddress
            // 
            this.txtIPOfficeFQDNIPAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "AppServerIpoFQDN", true));
            resources.ApplyResources(this.txtIPOfficeFQDNIPAddress, "txtIPOfficeFQDNIPAddress");
            this.txtIPOfficeFQDNIPAddress.Name = "txtIPOfficeFQDNIPAddress";
            this.txtIPOfficeFQDNIPAddress.TextChanged += new System.EventHandler(this.txtIPOfficeFQDNIPAddress_TextChanged);
            // 
            // txtIPOFQDNIPConfirmPassword
            // 
            resources.ApplyResources(this.txtIPOFQDNIPConfirmPassword, "txtIPOFQDNIPConfirmPassword");
            this.txtIPOFQDNIPConfirmPassword.Name = "txtIPOFQDNIPConfirmPassword";
            this.txtIPOFQDNIPConfirmPassword.UseSystemPasswordChar = true;
            // 
            // lblIPOFQDNIPPassword
            // 
            resources.ApplyResources(this.lblIPOFQDNIPPassword, "lblIPOFQDNIPPassword");
            this.lblIPOFQDNIPPassword.Name = "lblIPOFQDNIPPassword";
            // 
            // txtIPOFQDNIPPassword
            // 
            resources.ApplyResources(this.txtIPOFQDNIPPassword, "txtIPOFQDNIPPassword");
            this.txtIPOFQDNIPPassword.Name = "txtIPOFQDNIPPassword";
            this.txtIPOFQDNIPPassword.UseSystemPasswordChar = true;
            // 
            // cmbSystemMode
            // 
            this.cmbSystemMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSystemMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSystemMode, "cmbSystemMode");
            this.cmbSystemMode.Name = "cmbSystemMode";
            this.cmbSystemMode.SelectedIndexChanged += new System.EventHandler(this.cmbSystemMode_SelectedIndexChanged);
            this.cmbSystemMode.SelectionChangeCommitted += new System.EventHandler(this.cmbSystemMode_SelectionChangeCommitted);
            // 
            // lblSystemMode
            // 
            resources.ApplyResources(this.lblSystemMode, "lblSystemMode");
            this.lblSystemMode.Name = "lblSystemMode";
            // 
            // TLBButtons
            // 
            resources.ApplyResources(this.TLBButtons, "TLBButtons", System.Globalization.CultureInfo.InvariantCulture);
            this.TLPMain.SetColumnSpan(this.TLBButtons, 2);
            this.TLBButtons.Controls.Add(this.btnSave, 0, 0);
            this.TLBButtons.Controls.Add(this.btnClose, 2, 0);
            this.TLBButtons.Controls.Add(this.btnHelp, 3, 0);
            this.TLBButtons.Controls.Add(this.btnCancel, 1, 0);
            this.TLBButtons.Name = "TLBButtons";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TLPMain
            // 
            resources.ApplyResources(this.TLPMain, "TLPMain", System.Globalization.CultureInfo.InvariantCulture);
            this.TLPMain.Controls.Add(this.TLPSystemType, 2, 2);
            this.TLPMain.Controls.Add(this.TLP_IPO_SystemConfiguration, 1, 4);
            this.TLPMain.Controls.Add(this.lblSystemType, 1, 2);
            this.TLPMain.Controls.Add(this.TLBButtons, 1, 5);
            this.TLPMain.Controls.Add(this.lblLinkWizardInfo, 1, 0);
            this.TLPMain.Controls.Add(this.lblSystemMode, 1, 1);
            this.TLPMain.Controls.Add(this.cmbSystemMode, 2, 1);
            this.TLPMain.Name = "TLPMain";
            // 
            // TLPSystemType
            // 
            resources.ApplyResources(this.TLPSystemType, "TLPSystemType", System.Globalization.CultureInfo.InvariantCulture);
            this.TLPSystemType.Controls.Add(this.rbIP1000Primary, 0, 2);
            this.TLPSystemType.Controls.Add(this.rbIP1000Secondary, 3, 2);
            this.TLPSystemType.Controls.Add(this.rbIP1000Expansion, 3, 0);
            this.TLPSystemType.Controls.Add(this.rbIPOffice, 0, 1);
            this.TLPSystemType.Controls.Add(this.rbBasic, 0, 0);
            this.TLPSystemType.Name = "TLPSystemType";
            // 
            // rbIP1000Primary
            // 
            resources.ApplyResources(this.rbIP1000Primary, "rbIP1000Primary");
            this.TLPSystemType.SetColumnSpan(this.rbIP1000Primary, 3);
            this.rbIP1000Primary.Name = "rbIP1000Primary";
            this.rbIP1000Primary.UseVisualStyleBackColor = true;
            this.rbIP1000Primary.CheckedChanged += new System.EventHandler(this.rbIP1000Primary_CheckedChanged);
            // 
            // rbIP1000Secondary
            // 
            resources.ApplyResources(this.rbIP1000Secondary, "rbIP1000Secondary");
            this.TLPSystemType.SetColumnSpan(this.rbIP1000Secondary, 3);
            this.rbIP1000Secondary.Name = "rbIP1000Secondary";
            this.rbIP1000Secondary.UseVisualStyleBackColor = true;
            this.rbIP1000Secondary.CheckedChanged += new System.EventHandler(this.rbIP1000Secondary_CheckedChanged);
            // 
            // rbIP1000Expansion
            // 
            resources.ApplyResources(this.rbIP1000Expansion, "rbIP1000Expansion");
            this.TLPSystemType.SetColumnSpan(this.rbIP1000Expansion, 3);
            this.rbIP1000Expansion.Name = "rbIP1000Expansion";
            this.rbIP1000Expansion.UseVisualStyleBackColor = true;
            this.rbIP1000Expansion.CheckedChanged += new System.EventHandler(this.rbIP1000Expansion_CheckedChanged);
            // 
            // rbIPOffice
            // 
            resources.ApplyResources(this.rbIPOffice, "rbIPOffice");
            this.TLPSystemType.SetColumnSpan(this.rbIPOffice, 3);
            this.rbIPOffice.Name = "rbIPOffice";
            this.rbIPOffice.UseVisualStyleBackColor = true;
            this.rbIPOffice.CheckedChanged += new System.EventHandler(this.rbIPOffice_CheckedChanged);
            // 
            // rbBasic
            // 
            resources.ApplyResources(this.rbBasic, "rbBasic");
            this.rbBasic.Checked = true;
            this.TLPSystemType.SetColumnSpan(this.rbBasic, 3);
            this.rbBasic.Name = "rbBasic";
            this.rbBasic.TabStop = true;
            this.rbBasic.UseVisualStyleBackColor = true;
            // 
            // lblSystemType
            // 
            resources.ApplyResources(this.lblSystemType, "lblSystemType");
            this.lblSystemType.Name = "lblSystemType";
            // 
            // lblLinkWizardInfo
            // 
            resources.ApplyResources(this.lblLinkWizardInfo, "lblLinkWizardInfo");
            this.TLPMain.SetColumnSpan(this.lblLinkWizardInfo, 2);
            this.lblLinkWizardInfo.LinkColor = System.Drawing.Color.Blue;
            this.lblLinkWizardInfo.Name = "lblLinkWizardInfo";
            this.lblLinkWizardInfo.TabStop = true;
            this.lblLinkWizardInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkWizardInfo_LinkClicked);
            // 
            // _informationProvider
            // 
            this._informationProvider.BlinkRate = 500;
            this._informationProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this._informationProvider.ContainerControl = this;
            resources.ApplyResources(this._informationProvider, "_informationProvider");
            // 
            // InitialInstallationIP1000
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TLPMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitialInstallationIP1000";
            this.Load += new System.EventHandler(this.InitialInstallationIP1000_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.InitialInstallationIP1000_HelpRequested);
            this.TLP_IPO_SystemConfiguration.ResumeLayout(false);
            this.TLP_IPO_SystemConfiguration.PerformLayout();
            this.grpSubscription.ResumeLayout(false);
            this.grpSubscription.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.tlpPublicLANInterface.ResumeLayout(false);
            this.tlpPublicLANInterface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLANSettingsBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgNetworkServicesBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTelephonySettingsBindingSource)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.TLBButtons.ResumeLayout(false);
            this.TLBButtons.PerformLayout();
            this.TLPMain.ResumeLayout(false);
            this.TLPMain.PerformLayout();
            this.TLPSystemType.ResumeLayout(false);
            this.TLPSystemType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._informationProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
