/*
 * Sets up the initial-installation form each time it loads. It first points the form's binding
 * sources at a fresh clone of the current system. It then fills the primary and secondary address
 * fields and the web-socket password from lines whose group id is 99999 or 99998. Next it picks
 * one system-type radio button and one system-mode combo item from role flags, the offline
 * configuration mode, pbxSystem and whether the form was opened from the home page. Each choice is
 * followed by a direct call to that radio's CheckedChanged handler. Later blocks overwrite earlier
 * ones, so the order of steps decides the final selection and which controls are enabled.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;

using Microsoft.Win32;
using IPOMode = UpgdWiz.WISystems.IPOMode;

namespace Galdevia.IPOffice.Manager
{
    public partial class InitialInstallationIP1000
        : Form
    {
        #region Public Methods 

        /// <summary>
        /// Load handler. The steps run in a fixed order: bind to the clone, derive addresses and
        /// passwords, choose the system type, then apply SCN-based, voicemail, subscription and
        /// visibility rules. Several controls are set more than once, and the last write wins. When
        /// changing one branch, check the later blocks that may rewrite the same control, such as
        /// cmbSystemMode and cbSubOperatingMode.
        /// </summary>
        private void InitialInstallationIP1000_Load(object sender, System.EventArgs e)
        {
            // first clear any values set in UI.
            controlLimitsBindingSource.Clear();
            managedCfgSystemBindingSource.Clear();
            managedCfgNetworkServicesBindingSource.Clear();
            managedCfgTelephonySettingsBindingSource.Clear();
            managedCfgSNMPSettingsBindingSource.Clear();

            // clone System
            ClonedSystem = (ManagedCfgSystem)_mCurrentSystem.Clone();
            // The data sources are assigned after the clone is made, so every bound control reads
            // and writes ClonedSystem and its sub-objects rather than _mCurrentSystem.
            // ControlLimits gets a new instance on every load.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            managedCfgSystemBindingSource.DataSource = ClonedSystem;
            // The Network, Telephony and SNMP sub-objects of the same clone each feed their own
            // binding source. Controls on different tabs therefore edit parts of one cloned
            // system.
            managedCfgNetworkServicesBindingSource.DataSource = ClonedSystem.Network;
            managedCfgTelephonySettingsBindingSource.DataSource = ClonedSystem.Telephony;
            managedCfgSNMPSettingsBindingSource.DataSource = ClonedSystem.SNMP;

            // UpdateUI runs only in an offline configuration mode. Because it runs before
            // everything below, the later branches can override whatever it sets.
            if (OfflineMode != OfflineConfigMode.NONE)
            {
                UpdateUI();
            }

            // LAN2 is enabled only when the system reports it as applicable, and it is hidden
            // entirely for the "IPO-UCM" platform type.
            rbLAN2.Enabled = _mCurrentSystem.IsLan2Applicable;
            rbLAN2.Visible = _mCurrentSystem.PlatformType == "IPO-UCM" ? false : true;
            // LAN 1 should be selected by default.
            rbLAN1.Checked = true;
            // Assigning Checked = true raises CheckedChanged only when the value actually changes.
            // Calling the handler directly makes the LAN1-dependent controls refresh even when
            // LAN1 was already checked.
            rbLAN1_CheckedChanged(rbLAN1, new System.EventArgs());

            // Applies to an expansion system, identified either by the form flag or by the
            // pbxSystem mode. Lines in group 99999 fill the primary address and lines in group
            // 99998 fill the secondary. There is no break, so if several lines share a group id,
            // the last one in the enumeration wins.
            if(IsServerEditionExpSystem || (pbxSystem != null && pbxSystem.SystemMode == IPOMode.IP_OFFICE_SERVER_EDITION_EXPANSION))
            {
                if(_mCurrentSystem.Version9p1AndHigher)
                {
                    // On 9.1 and later the addresses come from IPOfficeLines and their
                    // GatewayAddress text. Older versions use VoipLines and take the IPAddress
                    // already held in VoipFields.IPAddr.
                    foreach (ManagedCfgIPOLine voIPLine in _mCurrentSystem.IPOfficeLines())
                    {
                        if (voIPLine.line_group_id == 99999)
                        {
                            // GatewayAddress is turned into text and parsed. IPAddress.Parse
                            // throws FormatException on text that is not an address, and nothing
                            // here catches it.
                            txtIp1000PriIpAddress.IPAddress = IPAddress.Parse(((ManagedCfgIPOLine)voIPLine).GatewayAddress.ToString());
                        }
                        else if (voIPLine.line_group_id == 99998)
                        {
                            txtIp1000SecIpAddress.IPAddress = IPAddress.Parse(((ManagedCfgIPOLine)voIPLine).GatewayAddress.ToString());
                        }
                    }
                }
                else
                {
                    foreach (ManagedCfgVoIPLine voIPLine in _mCurrentSystem.VoipLines())
                    {
                        if (voIPLine.line_group_id == 99999)
                        {
                            txtIp1000PriIpAddress.IPAddress = voIPLine.VoipFields.IPAddr;
                        }
                        else if (voIPLine.line_group_id == 99998)
                        {
                            txtIp1000SecIpAddress.IPAddress = voIPLine.VoipFields.IPAddr;
                        }
                    }
                }
            }
            // The web-socket password comes from one line, and which group is read depends on the
            // role. A primary server reads group 99998, while a secondary or an IP1000 expansion
            // reads group 99999. The first match ends the search.
            if(_mCurrentSystem.Version9p1AndHigher)
            {
                 if(_mCurrentSystem.IsPrimaryServer)
              {
                foreach (ManagedCfgIPOLine voIPLine in _mCurrentSystem.IPOfficeLines())
                {

                    if (voIPLine.line_group_id == 99998)
                    {
                        // Filling both the password and confirmation boxes with the same value
                        // means a later comparison of the two fields passes unless the user edits
                        // one of them.
                        txtWebSocketPwd.Text = voIPLine.Password;
                        txtWebSocketCfrmPwd.Text = voIPLine.Password;
                        break;
                    }
                }
              }
                else if (_mCurrentSystem.IsSecondaryServer)
                {          
                    foreach (ManagedCfgIPOLine voIPLine in _mCurrentSystem.IPOfficeLines())
                    {
                        if (voIPLine.line_group_id == 99999)
                        {
                            txtWebSocketPwd.Text = voIPLine.Password;
                            txtWebSocketCfrmPwd.Text = voIPLine.Password;
                            break;
                        }
               }
                }
                else if (_mCurrentSystem.IsIP1000Expansion)
                {
                    foreach (ManagedCfgIPOLine voIPLine in _mCurrentSystem.IPOfficeLines())
                    {
                        if (voIPLine.line_group_id == 99999)
                        {
                            txtWebSocketPwd.Text = voIPLine.Password;
                            txtWebSocketCfrmPwd.Text = voIPLine.Password;
                            break;
                        }
                    }
                }
            }

            // For a primary edition only the secondary address is derived. It takes the first
            // group-99998 line that is managed for voice networking and supports fallback, on 9.1
            // and later, or the first one whose supplementary services are ManagedVoIPNetworking
            // on older versions.
            if(IsServerEditionPriSystem || (pbxSystem != null && pbxSystem.SystemMode == IPOMode.IP_OFFICE_PRIMARY_EDITION))
            {
                if(_mCurrentSystem.Version9p1AndHigher)
                {
                    foreach (ManagedCfgIPOLine voIPLine in _mCurrentSystem.IPOfficeLines())
                    {
                        if (voIPLine.line_group_id == 99998 && voIPLine.IPOVoiceNetworking != null && voIPLine.IPOVoiceNetworking.Native == LineIPONtwkingLevel.Is_Managed && voIPLine.SupportsFallback)
                       {
                            txtIp1000SecIpAddress.IPAddress = IPAddress.Parse(voIPLine.GatewayAddress);
                            break;
                       }
                    }
                }
                else
                {
                  foreach (ManagedCfgVoIPLine voIPLine in _mCurrentSystem.VoipLines())
                  {
                      if (voIPLine.line_group_id == 99998 && voIPLine.VoipFields.SupServices != null && voIPLine.VoipFields.SupServices.Native == ManagedSupServicesType.ManagedVoIPNetworking)
                      {
                          txtIp1000SecIpAddress.IPAddress = voIPLine.VoipFields.IPAddr;
                          break;
                      }
                  }
                }
            }

            // The mirror case for a secondary edition: the primary address comes from a
            // group-99999 line that meets the same managed-networking test. On 9.1 and later the
            // loop has no break, so the last qualifying line wins.
            if(IsServerEditionSecSystem || (pbxSystem != null && pbxSystem.SystemMode == IPOMode.IP_OFFICE_SECONDARY_EDITION))
            {
                if(pbxSystem.Version9p1AndHigher)
                {
                    foreach (ManagedCfgIPOLine voIPLine in _mCurrentSystem.IPOfficeLines())
                    {
                        if (voIPLine.line_group_id == 99999 && voIPLine.IPOVoiceNetworking != null && voIPLine.IPOVoiceNetworking.Native == LineIPONtwkingLevel.Is_Managed && voIPLine.SupportsFallback)
                        {
                            txtIp1000PriIpAddress.IPAddress = IPAddress.Parse(voIPLine.GatewayAddress.ToString());
                        }
               }
                    //the secondary in standard mode do not have rtms line configuration, hence we are introducing the new paramter 
                    //commandline IP, which will recieve value from command line during the install, there may be write offs if IP1000 
                    //migration is being made to secondary system.
                    if (MainForm.Instance != null && MainForm.Instance.CurrentManagerMode != null && MainForm.Instance.CurrentManagerMode.CommandLine != null && MainForm.Instance.CurrentManagerMode.CommandLine.IP != null && txtIp1000PriIpAddress.IPAddress.ToString() == "0.0.0.0" && MainForm.Instance.CurrentManagerMode.CommandLine.IP != "0.0.0.0" && MainForm.Instance.CurrentManagerMode.CommandLine.IP != _mCurrentSystem.IPAddress.ToString() && MainForm.Instance.CurrentManagerMode.CommandLine.IP != _mCurrentSystem.Lan2.IPAddress.ToString())
                    {
                        txtIp1000PriIpAddress.IPAddress = IPAddress.Parse(MainForm.Instance.CurrentManagerMode.CommandLine.IP);
                    }
                }
                else
                {
                  foreach (ManagedCfgVoIPLine voIPLine in _mCurrentSystem.VoipLines())
                  {
                      if (voIPLine.line_group_id == 99999 && voIPLine.VoipFields.SupServices != null && voIPLine.VoipFields.SupServices.Native == ManagedSupServicesType.ManagedVoIPNetworking)
                      {
                          txtIp1000PriIpAddress.IPAddress = voIPLine.VoipFields.IPAddr;
                      }
                  }
                }
            }

            if(_fromHomepage)
            {
                // Runs only for the home-page path, after the line-derived addresses are already
                // in the text fields.
                UpdatePrimarySecondaryToPublicIPAddress();
            }

            // The old UI fills the sub-operating-mode options here. The new UI fills and selects
            // system-mode options now and does so again further down, once the system type has
            // been chosen.
            if(!showNewUI)
            {
                UpdateSubOperatingModeOptions();
            }
            else
            {
                UpdateAndSelectSystemModeOptions();
            }

            // Generic caption. The server branches below replace it with a primary or secondary
            // caption.
            this.Text = LocalisedString.GetString("ICU_CAPTION_GENERIC");
            // Server branch with four cases, checked in order: preferred primary, preferred
            // secondary, current primary or offline server mode, and otherwise secondary. Each
            // case checks a radio, sets its flag and caption, picks the combo item and calls the
            // radio's handler.
            if(_mCurrentSystem.IsIP1000Server || OfflineMode == OfflineConfigMode.IP1000_SERVER)
            {
                if (_systemType == PreferredSystemType.IP1000PrimaryServer)
                {
                    // A preferred primary locks out the secondary choice, so the user cannot
                    // change the role on this form.
                    rbIP1000Secondary.Enabled = false;
                    rbIP1000Primary.Checked = true;
                    isIP1000Primary = true;
                    this.Text = LocalisedString.GetString("ICU_CAPTION_PRIMARAY");

                    // Subscription is tested before Select. If a system reports both, the
                    // subscription item is the one selected.
                    if (IsSubscriptionSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SUBSCRIPTION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;

                    }
                    else if (IsSelectSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SELECT.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    else
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    // The handler is called after the combo item is set, so it sees the mode just
                    // chosen.
                    rbIP1000Primary_CheckedChanged(rbIP1000Primary, new System.EventArgs());

                    // When an SCN list exists, the secondary address of its first entry is written
                    // into the secondary field and the field is disabled. A missing or empty
                    // address leaves the field editable.
                    if (MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.Count > 0)
                    {
                        string strSecondAddr = MainForm.Instance.SCNList.GetFirstSCN().SecondaryAddress;
                        if (!string.IsNullOrEmpty(strSecondAddr))
                        {
                            // Common section for "Address" field for Service Center status.
                            // Here populate the secondary address for primary system.
                            txtIp1000SecIpAddress.Text = strSecondAddr;
                            txtIp1000SecIpAddress.Enabled = false;
                        }
                    }
                }
                else if (_systemType == PreferredSystemType.IP1000SecondaryServer)
                {
                    // A preferred secondary hides its own secondary-address controls and disables
                    // the primary radio. Its primary address can then be locked from the first SCN
                    // entry below.
                    lblIp1000SecIpAddress.Visible = false;
                    txtIp1000SecIpAddress.Visible = false;
                    rbIP1000Primary.Enabled = false;
                    rbIP1000Secondary.Checked = true;
                    isIP1000Secondary = true;
                    this.Text = LocalisedString.GetString("ICU_CAPTION_SECONDARY");

                    if (IsSubscriptionSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SUBSCRIPTION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;

                    }
                    else if (IsSelectSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SELECT.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    else
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    rbIP1000Secondary_CheckedChanged(rbIP1000Secondary, new System.EventArgs());

                    if (MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.Count > 0)
                    {
                        string strPriAddr = MainForm.Instance.SCNList.GetFirstSCN().PrimaryAddress;
                        if (!string.IsNullOrEmpty(strPriAddr))
                        {
                            txtIp1000PriIpAddress.Text = strPriAddr;
                            txtIp1000PriIpAddress.Enabled = false;
                        }
                    }
                }
                else if (_mCurrentSystem.IsPrimaryServer || OfflineMode == OfflineConfigMode.IP1000_SERVER)
                {
                    // Reached without a preferred type. Unlike the preferred-primary case, the
                    // secondary radio stays enabled here.
                    rbIP1000Primary.Checked = true;
                    isIP1000Primary = true;
                    this.Text = LocalisedString.GetString("ICU_CAPTION_PRIMARAY");

                    if (IsSubscriptionSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SUBSCRIPTION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;

                    }
                    else if (IsSelectSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SELECT.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    else
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    rbIP1000Primary_CheckedChanged(rbIP1000Primary, new System.EventArgs());
                }
                else
                {
                    // Any server that is neither primary nor in offline server mode falls into
                    // this branch and is treated as secondary.
                    rbIP1000Secondary.Checked = true;
                    isIP1000Secondary = true;
                    this.Text = LocalisedString.GetString("ICU_CAPTION_SECONDARY");

                    if (IsSubscriptionSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SUBSCRIPTION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;

                    }
                    else if (IsSelectSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SELECT.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    else
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    rbIP1000Secondary_CheckedChanged(rbIP1000Secondary, new System.EventArgs());
                }
            }
            else if (_mCurrentSystem.IsIP1000Expansion || OfflineMode == OfflineConfigMode.IP1000E ||
                     OfflineMode == OfflineConfigMode.IP500V2E || OfflineMode == OfflineConfigMode.IP500V2AE || OfflineMode == OfflineConfigMode.IP500V2BE ||
                     OfflineMode == OfflineConfigMode.IP500V3E || IsApplicationServer || OfflineMode == OfflineConfigMode.APPSERVER)
            {
                     // Expansion branch. It covers live expansions, the listed offline expansion
                     // modes and application servers, in live or offline form.
                     rbIP1000Expansion.Checked = true;
                     isIP1000Expansion = true;

                // Application servers skip this selection. Their combo is filled further down from
                // pbxSystem.ModeString or a resource string instead.
                if (!IsApplicationServer && OfflineMode != OfflineConfigMode.APPSERVER)
                {
                    if (IsSubscriptionSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION_SUBSCRIPTION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    else if (IsSelectSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION_SELECT.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                    else
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;
                    }
                }
                    // Runs for application servers as well, before their combo and controls are
                    // reshaped below.
                    rbIP1000Expansion_CheckedChanged(rbIP1000Expansion, new System.EventArgs());

                // The first SCN entry's secondary address is read only when the list holds
                // entries. A non-empty address is written into the field and locked, and it also
                // enables the secondary voicemail checkbox, which stays disabled otherwise.
                string secSCNaddress = string.Empty;
                if (MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.Count > 0)
                {
                    secSCNaddress = MainForm.Instance.SCNList.GetFirstSCN().SecondaryAddress;
                }
                if (!string.IsNullOrEmpty(secSCNaddress))
                {
                    txtIp1000SecIpAddress.Text = secSCNaddress;
                    txtIp1000SecIpAddress.Enabled = false;
                    chkSecVMServer.Enabled = true;
                }
                else
                    chkSecVMServer.Enabled = false;

                // An expansion cannot be switched to Basic or IP Office from this form.
                rbBasic.Enabled = false;
                rbIPOffice.Enabled = false;
                // In offline IP1000E or APPSERVER mode, or when that test on _mCurrentSystem
                // returns a positive count, the Basic and IP Office radios are hidden.
                if (OfflineMode == OfflineConfigMode.IP1000E || OfflineMode == OfflineConfigMode.APPSERVER || _mCurrentSystem.IsGaldeviaInside() > 0)
                {
                    rbBasic.Visible = false;
                    // The cell positions are swapped so the expansion radio takes column 0, row 0,
                    // the cell the hidden Basic radio held before.
                    TLPSystemType.SetCellPosition(rbBasic, new TableLayoutPanelCellPosition(1, 0));
                    TLPSystemType.SetCellPosition(rbIP1000Expansion, new TableLayoutPanelCellPosition(0, 0));
                    rbIPOffice.Visible = false;
                    rbIPOffice.Text = "IPOL Standard Mode";
                    LANDHCPDialInRB.Enabled = false;

                    // For an application server the combo is reduced to one item naming the mode,
                    // that item is selected, and the combo is disabled so the mode cannot change.
                    if (IsApplicationServer)
                    {
                        if (pbxSystem != null)
                        {
                            rbIP1000Expansion.Text = pbxSystem.ModeString();
                            cmbSystemMode.Items.Clear();
                            if (!cmbSystemMode.Items.Contains(pbxSystem.ModeString()))
                                cmbSystemMode.Items.Add(pbxSystem.ModeString());
                            cmbSystemMode.SelectedItem = pbxSystem.ModeString();
                            cmbSystemMode.Enabled = false;
                        }
                        else if (OfflineMode == OfflineConfigMode.APPSERVER)
                        {
                            // With no pbxSystem, offline APPSERVER mode takes the label from a
                            // resource, choosing APPSERVERUCM for the "IPO-UCM" platform type and
                            // APP_SERVER otherwise.
                            if (_mCurrentSystem != null && _mCurrentSystem.PlatformType == "IPO-UCM")
                            {
                                rbIP1000Expansion.Text = Resources.APPSERVERUCM;
                                cmbSystemMode.Items.Clear();
                                if (!cmbSystemMode.Items.Contains(Resources.APPSERVERUCM))
                                    cmbSystemMode.Items.Add(Resources.APPSERVERUCM);
                                cmbSystemMode.SelectedItem = Resources.APPSERVERUCM;
                                cmbSystemMode.Enabled = false;
                            }
                            else
                            {
                                rbIP1000Expansion.Text = Resources.APP_SERVER;
                                cmbSystemMode.Items.Clear();
                                if (!cmbSystemMode.Items.Contains(Resources.APP_SERVER))
                                    cmbSystemMode.Items.Add(Resources.APP_SERVER);
                                cmbSystemMode.SelectedItem = Resources.APP_SERVER;
                                cmbSystemMode.Enabled = false;
                            }
                        }

                        // Application servers get no primary or secondary address, hosted
                        // deployment, sub-operating mode or web-socket password controls.
                        txtIp1000PriIpAddress.Visible = false;
                        txtIp1000SecIpAddress.Visible = false;
                        lblIp1000PriIpAddress.Visible = false;
                        lblIp1000SecIpAddress.Visible = false;
                        lblHostedDeployment.Visible = false;
                        chkHostedDeployment.Visible = false;
                        lbGold.Visible = false;
                        cbSubOperatingMode.Visible = false;
                        lblWebSocketPwd.Visible = false;
                        txtWebSocketPwd.Visible = false;
                        lblWebSocketCfrmPwd.Visible = false;
                        txtWebSocketCfrmPwd.Visible = false;
                    }
                }
            }
            /// First preference given to make for OfflineMode, and then _fromHomepage
            /// Any fresh installalation of expansion system comes via home page, using offline mode.....
            /// hence check for _fromHomepage shd always come after offlinemode .... 
            else if(_fromHomepage)
            {
                // Home-page expansion without an offline mode. The comment above explains why this
                // test comes after the offline checks. The combo selection follows the same
                // subscription, then Select, then standard order.
                rbBasic.Enabled = false;
                rbIPOffice.Enabled = false;
                rbIP1000Expansion.Checked = true;
                isIP1000Expansion = true;
                if (IsSubscriptionSystem)
                {
                    string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION_SUBSCRIPTION.ToString());
                    cmbSystemMode.SelectedItem = sSystemMode;
                }
                else if (IsSelectSystem)
                {
                    string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION_SELECT.ToString());
                    cmbSystemMode.SelectedItem = sSystemMode;
                }
                else
                {
                    string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION.ToString());
                    cmbSystemMode.SelectedItem = sSystemMode;
                }
                rbIP1000Expansion_CheckedChanged(rbIP1000Expansion, new System.EventArgs());

                // This path reads the first SCN entry without the count check used in the branch
                // above.
                string secSCNaddress = MainForm.Instance.SCNList.GetFirstSCN().SecondaryAddress;
                if (!string.IsNullOrEmpty(secSCNaddress))
                {
                    txtIp1000SecIpAddress.Text = secSCNaddress;
                    txtIp1000SecIpAddress.Enabled = false;
                }
            }
            else
            {
                // Standard mode applies when pbxSystem is in IP_OFFICE_MODE, or is 9.1 or later in
                // SERVER_EDITION_STANDALONE. Everything else, including a null pbxSystem, falls to
                // Basic below.
                if (pbxSystem != null && (pbxSystem.SystemMode == IPOMode.IP_OFFICE_MODE || (pbxSystem.Version9p1AndHigher && pbxSystem.SystemMode == IPOMode.SERVER_EDITION_STANDALONE)))
                {
                    rbBasic.Enabled = false;
                    rbIPOffice.Checked = true; //This is the original IP Office now.

                    isIPOffice = true;

                   if(IsSubscriptionSystem)
                    {
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_IPO_SUBSCRIPTION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;  
                    }
                    else
                    {
                        // The standard-edition item is selected first. On 11.1 FP2 SP3 and later,
                        // an ACO system then replaces it with the ACO ATA gateway item.
                        string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_IPO_STD_EDITION.ToString());
                        cmbSystemMode.SelectedItem = sSystemMode;

                        if (_mCurrentSystem != null && _mCurrentSystem.Version11p1Fp2Sp3AndHigher
                        && _mCurrentSystem.IsAcoSystem)
                        {
                            sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_IP_OFFICE_ACO_ATA_GATEWAY.ToString());
                            cmbSystemMode.SelectedItem = sSystemMode;
                        }
                    }


                    if (IsIPOfficeStdEditionSystem || IsApplicationServer)
                    {
                        // SCEP name and password come from the security configuration held in
                        // _mSecuritySystem, not from the cloned system.
                        txtSCEPName.Text = _mSecuritySystem.DomainSecurity.SCEP_DomainCertName;
                        txtSCEPPassword.Text = _mSecuritySystem.DomainSecurity.SCEP_Password;

                        // Only the first ASG_SMGR service entry decides the central-management
                        // checkbox. If there is no such entry, the checkbox keeps its current
                        // state.
                        foreach (ManagedCfgSecService SecService in _mSecuritySystem.ManagedCfgSecServices)
                        {
                            if (SecService.ServiceType == ManagedCfgSecService.ServiceId.SecService_ASG_SMGR)
                            {
                                chkCentralMgmt.Checked = SecService.SMGRServiceAccessSource;
                                break;
                            }
                        }

                        // Runs after chkCentralMgmt has been set from the service entry. The two
                        // password boxes are then emptied on every load.
                        UpdateUIOptionsFor_SE_SMGR();
                        tbAdminPassword.Text = string.Empty;
                        tbSecurityPassword.Text = string.Empty;

                        // The admin password controls are shown only when StrAdminPassword equals
                        // the literal compared here and the system is centrally managed. Any other
                        // value hides them.
                        if (StrAdminPassword == "Administrator")
                        {
                            lblAdminPassword.Visible = IsCentrallyManaged;
                            tbAdminPassword.Visible = IsCentrallyManaged;
                            lblConfNewAdminPwd.Visible = IsCentrallyManaged;
                            txtConfNewAdminPwd.Visible = IsCentrallyManaged;
                        }
                        else
                        {
                            lblAdminPassword.Visible = false;
                            tbAdminPassword.Visible = false;
                            lblConfNewAdminPwd.Visible = false;
                            txtConfNewAdminPwd.Visible = false;
                        }

                        // Same rule for the security password, using its own literal and
                        // IsCentrallyManaged.
                        if (StrSecPassword == "securitypwd")
                        {
                            lblSecurityPassword.Visible = IsCentrallyManaged;
                            tbSecurityPassword.Visible = IsCentrallyManaged;
                            lblConfNewSecurityPwd.Visible = IsCentrallyManaged;
                            txtConfNewSecurityPwd.Visible = IsCentrallyManaged;
                        }
                        else
                        {
                            lblSecurityPassword.Visible = false;
                            tbSecurityPassword.Visible = false;
                            lblConfNewSecurityPwd.Visible = false;
                            txtConfNewSecurityPwd.Visible = false;
                        }
                        IPAddress smgrip = null;
                        try
                        {
                            string weblmip = string.Empty;
                            if (_mCurrentSystem.Network.WebLMURL.Contains("https://"))
                            {
                                weblmip = Regex.Split(_mCurrentSystem.Network.WebLMURL, "https://")[1];
                            }
                            else if (_mCurrentSystem.Network.WebLMURL != null)
                            {
                                weblmip = _mCurrentSystem.Network.WebLMURL;
                            }
                            smgrip = IPAddress.Parse(weblmip);
                        }
                        catch (Exception ex)
                        {

                        }
                        finally
                        {
                            if (smgrip != null)
                            {
                                SMGRIPAddress.IPAddress = smgrip;
                            }
                        }
                        // The redundant WebLM address is read only on version 10 and later, with
                        // the same strip, parse and swallow handling as the primary one.
                        if (pbxSystem.Version10AndHigher)
                        {
                            IPAddress smgrredip = null;
                            try
                            {
                                string weblmredip = string.Empty;
                                if (_mCurrentSystem.Network.WebLMSecondaryURL.Contains("https://"))
                                {
                                    weblmredip = Regex.Split(_mCurrentSystem.Network.WebLMSecondaryURL, "https://")[1];
                                }
                                else if (_mCurrentSystem.Network.WebLMSecondaryURL != null)
                                {
                                    weblmredip = _mCurrentSystem.Network.WebLMSecondaryURL;
                                }
                                smgrredip = IPAddress.Parse(weblmredip);
                            }
                            catch (Exception ex)
                            {

                            }
                            finally
                            {
                                if (smgrredip != null)
                                {
                                    SMGRRedundantIPAddress.IPAddress = smgrredip;
                                }
                            }
                        }
                    }

                    // The handler runs for every standard-mode system, not only for those that
                    // entered the SCEP block above.
                    rbIPOffice_CheckedChanged(rbIPOffice, new System.EventArgs());
                }
                else
                {
                    // Fallback to Basic mode, with its own combo item and handler call.
                    rbBasic.Checked = true;
                    cmbSystemMode.SelectedItem = LocalisedString.GetString(sysModeEnum.SYS_MODE_IPO_BASIC_EDITION.ToString());
                    isBasic = true; 
                    rbBasic_CheckedChanged(rbBasic, new System.EventArgs());
                }

                // For pbxSystem type "IPO-Linux-PC" the Basic and IP Office radios are hidden, and
                // the same cell swap as in the expansion branch is applied.
                if (pbxSystem != null && pbxSystem.Type == "IPO-Linux-PC")
                {
                    rbBasic.Visible = false;
                    TLPSystemType.SetCellPosition(rbBasic, new TableLayoutPanelCellPosition(1, 0));
                    TLPSystemType.SetCellPosition(rbIP1000Expansion, new TableLayoutPanelCellPosition(0, 0));
                    rbIPOffice.Visible = false;
                    rbIPOffice.Text = "IPOL Standard Mode";
                    LANDHCPDialInRB.Enabled = false;
                }
            }

            if (showNewUI)
            {
                // The new UI re-runs option selection now that the system-type flags are final.
                UpdateAndSelectSystemModeOptions();
            }

            if (IsServerEditionSystem)
            {  //Fix Start for wi01174859
                // From the home page, the licence server field copies the primary address text
                // chosen above. Otherwise it shows the dongle server address from the current
                // system's network settings.
                if (_fromHomepage)
                {
                    txtLicenceServerIPAddress.Text = txtIp1000PriIpAddress.Text;
                }
                else
                    txtLicenceServerIPAddress.IPAddress = _mCurrentSystem.Network.DongleServerIPAddr;
            }
            //Fix End for wi01174859
            // Finally if a Gateway is defined for IP Route 0.0.0.0 use it
            // to preset the gateway.
            if(_mCurrentSystem.IPRoutes().Count > 0)
            {
                ManagedCfgIPRoute ipRoute = null;

                foreach (ManagedCfgIPRoute ip in _mCurrentSystem.IPRoutes())
                {
                    if (ip.IPAddr.ToString() == "0.0.0.0" && ip.IPMask.ToString() == "0.0.0.0")
                    {
                        ipRoute = ip;
                        break;
                    }
                }

                if (ipRoute != null)
                {
                    txtGatewayIPAddress.IPAddress = ipRoute.Gateway;
                }
            }
            // Set options for IP1000 services.
            ManagedCfgSystem ems = null;

            if (_fromHomepage)
            {
                // On the home-page path, the reference system is the first SCN entry's primary
                // system, or its secondary system when the primary is null.
                ems = MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem;

                if (ems == null)
                {
                    ems = MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem;
                }

                // A Gold or subscription reference system forces the matching sub-operating-mode
                // item and locks that combo. Gold is tested first, so a system reporting both
                // shows GOLD_SELECT.
                if(ems != null && (ems.IsGold || ems.IsSubscriptionMode))
                {
                    if (ems.IsGold)
                        cbSubOperatingMode.SelectedItem = Resources.GOLD_SELECT;
                    else
                        cbSubOperatingMode.SelectedItem = Resources.SUBSCRIPTION_MODE;

                    lbGold.Enabled = false;
                    cbSubOperatingMode.Enabled = false;

                    // In the new UI the system-mode combo is set from the reference system and
                    // then locked. Both tests run without else, so a system that is both Gold and
                    // subscription ends on the subscription item.
                    if (showNewUI)
                    {
                        //Secondary system is not there -- IsGold or isSubscription is true
                        if (isIP1000Expansion && (!isIP1000Secondary))
                        {
                            if (ems.IsGold)
                            {
                                string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION_SELECT.ToString());
                                cmbSystemMode.SelectedItem = sSystemMode;
                            }
                            if (ems.IsSubscriptionMode)
                            {
                                string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EXPANSION_SUBSCRIPTION.ToString());
                                cmbSystemMode.SelectedItem = sSystemMode;
                            }
                        }
                        if (isIP1000Secondary && !isIP1000Expansion)
                        {
                            if (ems.IsGold)
                            {
                                string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SELECT.ToString());
                                cmbSystemMode.SelectedItem = sSystemMode;
                            }
                            if (ems.IsSubscriptionMode)
                            {
                                string sSystemMode = LocalisedString.GetString(sysModeEnum.SYS_MODE_SER_EDI_SUBSCRIPTION.ToString());
                                cmbSystemMode.SelectedItem = sSystemMode;
                            }
                        }
                        cmbSystemMode.Enabled = false;
                    }
                }
                // When the reference system is neither Gold nor subscription, a secondary or
                // expansion still gets a locked system-mode combo. A primary keeps it editable.
                if (ems != null && ems.IsGold == false && ems.IsSubscriptionMode == false)
                {
                    if (isIP1000Secondary || isIP1000Expansion)
                    {
                        cmbSystemMode.Enabled = false;
                    }
                }
            }
            if (_mCurrentSystem.Version9p1AndHigher)
            {
                // This expansion list differs from the earlier one: it leaves out IP500V3E, the
                // application server and APPSERVER, so those get hidden voicemail checkboxes
                // through the else branch.
                if (_mCurrentSystem.IsIP1000Expansion || OfflineMode == OfflineConfigMode.IP1000E || OfflineMode == OfflineConfigMode.IP500V2E || OfflineMode == OfflineConfigMode.IP500V2AE || OfflineMode == OfflineConfigMode.IP500V2BE)
                {
                    if (IsSelectSystem || IsSubscriptionSystem)
                    {
                        chkPriVMServer.Visible = true;
                        chkSecVMServer.Visible = true;
                    }
                    else
                    {
                        chkPriVMServer.Visible = false;
                        chkSecVMServer.Visible = false;
                    }
                    // Exactly one voicemail checkbox ends up checked. "99998" selects the
                    // secondary server, while "99999" and any other destination, including empty,
                    // select the primary.
                    if (_mCurrentSystem.Voice.VoicemailDestination == "99999")
                    {
                        chkPriVMServer.Checked = true;
                        chkSecVMServer.Checked = false;
                    }
                    else if (_mCurrentSystem.Voice.VoicemailDestination == "99998")
                    {
                        chkPriVMServer.Checked = false;
                        chkSecVMServer.Checked = true;
                    }
                    else
                    {
                        chkPriVMServer.Checked = true;
                        chkSecVMServer.Checked = false;
                    }
                }
                else
                {
                    chkPriVMServer.Visible = false;
                    chkSecVMServer.Visible = false;
                }
            }
            else
            {
               
                chkPriVMServer.Visible = false;
                chkSecVMServer.Visible = false;
            }

            // A default 9.1+ configuration re-enables the sub-operating-mode controls. The
            // following block then disables them again for a home-page secondary or expansion, so
            // this order must be kept.
            if (IsSystemDefault && _mCurrentSystem.Version9p1AndHigher)
            {
                lbGold.Enabled = true;
                cbSubOperatingMode.Enabled = true;
            }
            if (rbIP1000Secondary.Checked || isIP1000Secondary || rbIP1000Expansion.Checked || isIP1000Expansion)
            {
                if (_fromHomepage)
                {
                    lbGold.Enabled = false;
                    cbSubOperatingMode.Enabled = false;
                }
            }
            // handleNewUIChanges runs after every selection above is final.
            handleNewUIChanges();
            if (_mCurrentSystem.Version10AndHigher && _mCurrentSystem.WISystem != null)
            {
                // On version 10 and later, a WISystem in Basic mode with no alternate-mode binary,
                // and of any type other than "IP 500 V3", cannot move to expansion or IP Office
                // mode.
                UpgdWiz.WISystems.WISystem wISystem = _mCurrentSystem.WISystem as UpgdWiz.WISystems.WISystem;
                if (wISystem.IsBasicMode() && !wISystem.AlternateModeBinaryPresent() && wISystem.Type != "IP 500 V3")
                {
                    rbIP1000Expansion.Enabled = false;
                    rbIPOffice.Enabled = false;
                }

            }
            // A 10.1+ primary below 11.1 gets no subscription controls at all, and its WebLM
            // server and client ID fields are emptied.
            if (_mCurrentSystem.Version10Sp1AndHigher && IsServerEditionPriSystem && !(_mCurrentSystem.Version11p1AndHigher))
            {
                lblSubscription.Visible = false;
                chkSubscription.Visible = false;
                chkSubscription.Checked = false;
                txtWebLMServer.Text = string.Empty;
                txtWebLMClientID.Text = string.Empty;

                grpSubscription.Visible = false;
            }
            else
            {
                chkSubscription.Visible = false;
                lblSubscription.Visible = false;
                if (_mCurrentSystem.Version11p1AndHigher && IsSubscriptionSystem)
                {

                    // Because IsSubscriptionSystem is already true here, the group shows when the
                    // system is a primary server or standard edition, or when chkSubscription is
                    // checked.
                    grpSubscription.Visible = ((IsSubscriptionSystem
                                              && (IsServerEditionPriSystem || IsIPOfficeStdEditionSystem))
                                              || chkSubscription.Checked);
                }
                else
                    grpSubscription.Visible = false;
            }

            // If necessary, update the Operating mode for IP Office or primary server
            if (!_mCurrentSystem.IsDefaultConfig)
            {
                // For a non-default configuration the two SelectionChangeCommitted handlers are
                // called with null arguments. This applies the current selections as if the user
                // had committed them, with the sub-operating mode handled before the system mode.
                cbSubOperatingMode_SelectionChangeCommitted(null, null);
                
                cmbSystemMode_SelectionChangeCommitted(null, null);
            }
            // Retaining the configuration is pre-checked only when that checkbox is both visible
            // and enabled at this point.
            if (cbRetainConfig.Visible && cbRetainConfig.Enabled)
            {
                cbRetainConfig.Checked = true;
            }

            if(IsIPOfficeStdEditionSystem) 
            {
                // A standard-edition system whose final mode is the ACO ATA gateway gets
                // retain-config cleared, overriding the pre-check just above.
                if(cmbSystemMode.SelectedItem.ToString() == LocalisedString.GetString(sysModeEnum.SYS_MODE_IP_OFFICE_ACO_ATA_GATEWAY.ToString()))
                {
                    cbRetainConfig.Checked = false;
                }
            }
            // Separator and FQDN visibility are updated last, after all the mode controls have
            // settled.
            showHideSeprators();
            showFQDNOptionsForAppServer();
            // App Server should not get any default password for Default extensions.
            // Hide the controls for setting or confirming the default extensions.
            if (IsApplicationServer ||  _mCurrentSystem != null && _mCurrentSystem.PlatformType == "IPO-UCM")
            {
                // Hiding the four default-extension password controls is followed by
                // AdjustScreenSize(true), called for both application servers and the "IPO-UCM"
                // platform.
                lblDefaultExtPassword.Visible = false;
                lblConfirmDefaultExtPasswrod.Visible = false;
                txtDefaultExtPassword.Visible = false;
                txtConfirmDefaultExtPassword.Visible = false;
                AdjustScreenSize(true);
            }
        }

        #endregion

    }
}
