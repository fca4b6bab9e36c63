using System;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public partial class InitialInstallationIP1000
    {
        private System.Windows.Forms.RadioButton LANDHCPClientRB;
        private System.Windows.Forms.RadioButton LANDHCPDialInRB;
        private System.Windows.Forms.RadioButton LANDHCPDisabledRB;
        private System.Windows.Forms.RadioButton LANDHCPServerRB;
        private WindowsControlLibrary.IPAddressControl SMGRIPAddress;
        private WindowsControlLibrary.IPAddressControl SMGRRedundantIPAddress;
        private System.Windows.Forms.TextBox SNMPCommunity;
        private System.Windows.Forms.TextBox SNMPDeviceID;
        private System.Windows.Forms.TextBox SNMPTrapCommunity;
        private System.Windows.Forms.TableLayoutPanel TLBButtons;
        private System.Windows.Forms.TableLayoutPanel TLPMain;
        private System.Windows.Forms.TableLayoutPanel TLPSystemType;
        private System.Windows.Forms.TableLayoutPanel TLP_IPO_SystemConfiguration;
        private System.Windows.Forms.ErrorProvider _informationProvider;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cbLocale;
        private System.Windows.Forms.CheckBox cbRetainConfig;
        private NoneCombo cbSubOperatingMode;
        private NoLabelCheckBox chkCentralMgmt;
        private System.Windows.Forms.CheckBox chkEnableNAT;
        private System.Windows.Forms.CheckBox chkHostedDeployment;
        private System.Windows.Forms.CheckBox chkPriVMServer;
        private System.Windows.Forms.CheckBox chkSecVMServer;
        private System.Windows.Forms.CheckBox chkSubscription;
        private System.Windows.Forms.ComboBox cmbSystemMode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grpSubscription;
        private System.Windows.Forms.Label lbFKSerialNumber;
        private System.Windows.Forms.Label lbGold;
        private System.Windows.Forms.Label lblAdminPassword;
        private System.Windows.Forms.Label lblCOMAddress;
        private System.Windows.Forms.Label lblCentralManagementSeprator;
        private System.Windows.Forms.Label lblCentralMgmt;
        private System.Windows.Forms.Label lblConfNewAdminPwd;
        private System.Windows.Forms.Label lblConfNewSecurityPwd;
        private System.Windows.Forms.Label lblConfScepPwd;
        private System.Windows.Forms.Label lblConfirmDefaultExtPasswrod;
        private System.Windows.Forms.Label lblCustomerID;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lblDNSServer;
        private System.Windows.Forms.Label lblDefaultExtPassword;
        private System.Windows.Forms.Label lblDeviceID;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblHostedDeployment;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblIPMask;
        private System.Windows.Forms.Label lblIPOFQDNIPConfirmPassword;
        private System.Windows.Forms.Label lblIPOFQDNIPPassword;
        private System.Windows.Forms.Label lblIPOfficeFQDNIPAddress;
        private System.Windows.Forms.Label lblIp1000PriIpAddress;
        private System.Windows.Forms.Label lblIp1000SecIpAddress;
        private System.Windows.Forms.Label lblLanSeprator;
        private System.Windows.Forms.Label lblLicenceServerIPAddress;
        private System.Windows.Forms.LinkLabel lblLinkWizardInfo;
        private System.Windows.Forms.Label lblLocale;
        private System.Windows.Forms.Label lblPublicLANInterface;
        private System.Windows.Forms.Label lblRetainConfig;
        private System.Windows.Forms.Label lblSCEPName;
        private System.Windows.Forms.Label lblSCEPPassword;
        private System.Windows.Forms.Label lblSMGRIPAddress;
        private System.Windows.Forms.Label lblSMGRRedunIPAddress;
        private System.Windows.Forms.Label lblSNMPCommunity;
        private System.Windows.Forms.Label lblSNMPDeviceID;
        private System.Windows.Forms.Label lblSNMPTrapCommunity;
        private System.Windows.Forms.Label lblSecurityPassword;
        private System.Windows.Forms.Label lblSolutionRelatedSeprator;
        private System.Windows.Forms.Label lblSubscription;
        private System.Windows.Forms.Label lblSubscriptionSeprator;
        private System.Windows.Forms.Label lblSystemMode;
        private System.Windows.Forms.Label lblSystemName;
        private System.Windows.Forms.Label lblSystemType;
        private System.Windows.Forms.Label lblWANInterface;
        private System.Windows.Forms.Label lblWebLMClientID;
        private System.Windows.Forms.Label lblWebLMServer;
        private System.Windows.Forms.Label lblWebSocketCfrmPwd;
        private System.Windows.Forms.Label lblWebSocketName;
        private System.Windows.Forms.Label lblWebSocketPwd;
        private System.Windows.Forms.Label lblWebSocketVal;
        private System.Windows.Forms.BindingSource managedCfgLANSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgNetworkServicesBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSNMPSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        private System.Windows.Forms.BindingSource managedCfgTelephonySettingsBindingSource;
        private System.Windows.Forms.RadioButton rbBasic;
        private System.Windows.Forms.RadioButton rbCloudLAN1;
        private System.Windows.Forms.RadioButton rbCloudLAN2;
        private System.Windows.Forms.RadioButton rbIP1000Expansion;
        private System.Windows.Forms.RadioButton rbIP1000Primary;
        private System.Windows.Forms.RadioButton rbIP1000Secondary;
        private System.Windows.Forms.RadioButton rbIPOffice;
        private System.Windows.Forms.RadioButton rbLAN1;
        private System.Windows.Forms.RadioButton rbLAN2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TextBox tbAdminPassword;
        private System.Windows.Forms.TextBox tbSecurityPassword;
        private System.Windows.Forms.TableLayoutPanel tlpPublicLANInterface;
        private System.Windows.Forms.TextBox txtAbgSystemName;
        private System.Windows.Forms.TextBox txtCOMAddress;
        private System.Windows.Forms.TextBox txtConfNewAdminPwd;
        private System.Windows.Forms.TextBox txtConfNewSecurityPwd;
        private System.Windows.Forms.TextBox txtConfScepPwd;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtConfirmDefaultExtPassword;
        private System.Windows.Forms.TextBox txtCustomerID;
        private System.Windows.Forms.TextBox txtCustomerName;
        private WindowsControlLibrary.IPAddressControl txtDNSServer;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtDefaultExtPassword;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.TextBox txtFKSerialNumber;
        private WindowsControlLibrary.IPAddressControl txtGatewayIPAddress;
        private WindowsControlLibrary.IPAddressControl txtIPAddress;
        private WindowsControlLibrary.IPNetMaskControl txtIPMask;
        private System.Windows.Forms.TextBox txtIPOFQDNIPConfirmPassword;
        private System.Windows.Forms.TextBox txtIPOFQDNIPPassword;
        private System.Windows.Forms.TextBox txtIPOfficeFQDNIPAddress;
        private WindowsControlLibrary.IPAddressControl txtIp1000PriIpAddress;
        private WindowsControlLibrary.IPAddressControl txtIp1000SecIpAddress;
        private WindowsControlLibrary.IPAddressControl txtLicenceServerIPAddress;
        private System.Windows.Forms.TextBox txtSCEPName;
        private System.Windows.Forms.TextBox txtSCEPPassword;
        private System.Windows.Forms.TextBox txtWebLMClientID;
        private System.Windows.Forms.TextBox txtWebLMServer;
        private System.Windows.Forms.TextBox txtWebSocketCfrmPwd;
        private System.Windows.Forms.TextBox txtWebSocketPwd;

        private ManagedCfgSystem _mCurrentSystem;
        private ManagedCfgSecurity _mSecuritySystem;
        private PreferredSystemType _systemType;
        private UpgdWiz.WISystems pbxSystem;
        private ManagedCfgSystem ClonedSystem;
        private bool _fromHomepage;
        private bool isBasic;
        private bool isIPOffice;
        private bool isIP1000Primary;
        private bool isIP1000Secondary;
        private bool isIP1000Expansion;

        public InitialInstallationIP1000(ManagedCfgSystem system, ManagedCfgSecurity security, PreferredSystemType systemType)
        {
            InitializeComponent();
            // Mono's bindings don't convert between the LAN settings' bool and the CheckState.
            Binding nat = chkEnableNAT.DataBindings["CheckState"];
            nat.Format += (sender, e) => { if (e.Value is bool) e.Value = (bool)e.Value ? CheckState.Checked : CheckState.Unchecked; };
            nat.Parse += (sender, e) => { if (e.Value is CheckState) e.Value = (CheckState)e.Value != CheckState.Unchecked; };
            _mCurrentSystem = system;
            _mSecuritySystem = security;
            _systemType = systemType;
            pbxSystem = system.WISystem as UpgdWiz.WISystems;
        }

        /// <summary>
        /// The hardware type of an offline configuration; NONE for a system that is connected.
        /// </summary>
        public OfflineConfigMode OfflineMode { get; set; }

        /// <summary>
        /// Set on save when the system is not left to central management (branch edition mode).
        /// </summary>
        public bool IsNonBEMSystem { get; private set; }

        private bool showNewUI
        {
            get { return _mCurrentSystem.Version11p1AndHigher; }
        }

        private bool IsServerEditionPriSystem { get { return isIP1000Primary; } }
        private bool IsServerEditionSecSystem { get { return isIP1000Secondary; } }
        private bool IsServerEditionExpSystem { get { return isIP1000Expansion; } }
        private bool IsServerEditionSystem { get { return isIP1000Primary || isIP1000Secondary || isIP1000Expansion; } }
        private bool IsIPOfficeStdEditionSystem { get { return isIPOffice && !isBasic; } }
        private bool IsSubscriptionSystem { get { return _mCurrentSystem.IsSubscriptionMode; } }
        private bool IsSelectSystem { get { return _mCurrentSystem.OperatingMode == (uint)OperatingMode.Select || _mCurrentSystem.OperatingMode == (uint)OperatingMode.Select_PC; } }
        private bool IsApplicationServer { get { return OfflineMode == OfflineConfigMode.APPSERVER || _mCurrentSystem.PlatformType == "IPO-UCM"; } }
        private bool IsCentrallyManaged { get { return chkCentralMgmt.Checked; } }
        private bool IsSystemDefault { get { return _mCurrentSystem.IsDefaultConfig; } }

        /// <summary>
        /// The password the service user of that name still has in the security settings.
        /// </summary>
        private string ServiceUserPassword(string name)
        {
            if (_mSecuritySystem != null)
            {
                foreach (ManagedCfgSecServiceUser user in _mSecuritySystem.ManagedCfgSecServiceUsers)
                {
                    if (user.UserName == name)
                        return user.Password;
                }
            }
            return string.Empty;
        }

        private string StrAdminPassword { get { return ServiceUserPassword("Administrator"); } }
        private string StrSecPassword { get { return ServiceUserPassword("security"); } }

        /// <summary>
        /// An offline configuration of a given hardware type starts with the role that type has.
        /// </summary>
        private void UpdateUI()
        {
            isIP1000Primary = OfflineMode == OfflineConfigMode.IP1000_SERVER && _systemType != PreferredSystemType.IP1000SecondaryServer;
            isIP1000Secondary = OfflineMode == OfflineConfigMode.IP1000_SERVER && _systemType == PreferredSystemType.IP1000SecondaryServer;
            isIP1000Expansion = OfflineMode == OfflineConfigMode.IP1000E || OfflineMode == OfflineConfigMode.IP500V2E || OfflineMode == OfflineConfigMode.IP500V2AE
                || OfflineMode == OfflineConfigMode.IP500V2BE || OfflineMode == OfflineConfigMode.IP500V3E;
            isIPOffice = !IsServerEditionSystem && OfflineMode != OfflineConfigMode.APPSERVER;
        }

        private void UpdateAndSelectSystemModeOptions()
        {
            FillSystemModeCombo_IP500V2();
            if (cmbSystemMode.SelectedIndex < 0 && cmbSystemMode.Items.Count > 0)
                cmbSystemMode.SelectedIndex = 0;
        }

        private void UpdateSubOperatingModeOptions()
        {
            cbSubOperatingMode.Items.Clear();
            foreach (sysModeEnum mode in new sysModeEnum[] { sysModeEnum.SYS_MODE_IPO_BASIC_EDITION, sysModeEnum.SYS_MODE_IPO_STD_EDITION, sysModeEnum.SYS_MODE_IPO_SUBSCRIPTION })
                cbSubOperatingMode.Items.Add(LocalisedString.GetString(mode.ToString()));
            cbSubOperatingMode.SelectedIndex = isBasic ? 0 : 1;
            // The mode list stays filled, though hidden: the form reads and sets its selection.
            FillSystemModeCombo_IP500V2();
        }

        private void handleNewUIChanges()
        {
            cmbSystemMode.Visible = showNewUI;
            cbSubOperatingMode.Visible = !showNewUI;
        }

        private void showHideSeprators()
        {
            lblCentralManagementSeprator.Visible = chkCentralMgmt.Visible;
            lblSubscriptionSeprator.Visible = grpSubscription.Visible;
            lblSolutionRelatedSeprator.Visible = txtCustomerID.Visible || txtWebLMClientID.Visible;
            lblLanSeprator.Visible = rbLAN1.Visible;
        }

        private void showIPOFQDNInfoICON()
        {
            _informationProvider.SetIconAlignment(txtIPOfficeFQDNIPAddress, ErrorIconAlignment.MiddleRight);
            _informationProvider.SetError(txtIPOfficeFQDNIPAddress, lblIPOfficeFQDNIPAddress.Text);
        }

        private void eyeFQDN_MouseDown(object sender, MouseEventArgs e)
        {
            txtIPOFQDNIPPassword.UseSystemPasswordChar = false;
        }

        private void eyeFQDN_MouseUp(object sender, MouseEventArgs e)
        {
            txtIPOFQDNIPPassword.UseSystemPasswordChar = true;
        }

        private void eyeFQDN_MouseLeave(object sender, EventArgs e)
        {
            txtIPOFQDNIPPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// The chosen mode sets the role flags the rest of the form reads.
        /// </summary>
        private void SystemModeChosen(string mode)
        {
            isBasic = mode == LocalisedString.GetString(sysModeEnum.SYS_MODE_IPO_BASIC_EDITION.ToString());
            isIP1000Expansion = mode == LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION.ToString());
            isIPOffice = !isIP1000Expansion && !isIP1000Primary && !isIP1000Secondary;
            // UpdateUIOptionsFor_SE_SMGR refills the mode lists and calls the selection handlers
            // again: those calls only set the flags.
            if (choosingMode)
                return;
            choosingMode = true;
            try
            {
                UpdateUIOptionsFor_SE_SMGR();
                showHideSeprators();
            }
            finally
            {
                choosingMode = false;
            }
        }

        private bool choosingMode;

        private void cmbSystemMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SystemModeChosen(cmbSystemMode.Text);
        }

        private void cmbSystemMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SystemModeChosen(cmbSystemMode.Text);
        }

        private void cbSubOperatingMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SystemModeChosen(cbSubOperatingMode.Text);
        }

        private void InitialInstallationIP1000_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.None);
            hlpevent.Handled = true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.None);
        }

        /// <summary>
        /// The chosen DHCP mode goes to the LAN being set up.
        /// </summary>
        private void LANDHCPRB_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked || ClonedSystem == null)
                return;
            DHCPModeInfo mode = new DHCPModeInfo();
            mode.SetValue(rb == LANDHCPServerRB ? DHCPModeEnum.Server : rb == LANDHCPClientRB ? DHCPModeEnum.Client : rb == LANDHCPDialInRB ? DHCPModeEnum.DialIn : DHCPModeEnum.Disabled);
            (rbLAN1.Checked ? ClonedSystem.Lan1 : ClonedSystem.Lan2).DHCPmode = mode;
        }

        /// <summary>
        /// A unit is the primary or the secondary voicemail server, not both.
        /// </summary>
        private void chkPriVMServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPriVMServer.Checked)
                chkSecVMServer.Checked = false;
        }

        private void chkSecVMServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSecVMServer.Checked)
                chkPriVMServer.Checked = false;
        }

        private void chkSubscription_CheckedChanged(object sender, EventArgs e)
        {
            grpSubscription.Enabled = chkSubscription.Checked;
            UpdateUIOptionsFor_SE_SMGR();
        }

        private void lblLinkWizardInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void ClearInformation(object sender, EventArgs e)
        {
            _informationProvider.SetError((Control)sender, string.Empty);
        }

        private void txtCOMAddress_TextChanged(object sender, EventArgs e) { ClearInformation(sender, e); }
        private void txtCustomerID_TextChanged(object sender, EventArgs e) { ClearInformation(sender, e); }
        private void txtIPOfficeFQDNIPAddress_TextChanged(object sender, EventArgs e) { ClearInformation(sender, e); }

        private void txtAbgSystemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = char.IsWhiteSpace(e.KeyChar);
        }

        private void txtDefaultExtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtWebLMClientID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Writes the edited settings back to the system and the new passwords to the security settings.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tbAdminPassword.Visible && tbAdminPassword.Text != txtConfNewAdminPwd.Text
                || tbSecurityPassword.Visible && tbSecurityPassword.Text != txtConfNewSecurityPwd.Text)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("PASSWORD_MISMATCH"));
                return;
            }
            ClonedSystem.Update();
            if (_mSecuritySystem != null)
            {
                foreach (ManagedCfgSecServiceUser user in _mSecuritySystem.ManagedCfgSecServiceUsers)
                {
                    if (tbAdminPassword.Visible && user.UserName == "Administrator")
                        user.Password = tbAdminPassword.Text;
                    else if (tbSecurityPassword.Visible && user.UserName == "security")
                        user.Password = tbSecurityPassword.Text;
                }
            }
            IsNonBEMSystem = !IsCentrallyManaged;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
