/*
 * Sets which wizard controls are visible, enabled and filled in, based on the chosen system type
 * (basic, IP Office, server edition primary, secondary or expansion), the central management check
 * box and version flags of the current system. The IP Office, primary, secondary, expansion and
 * central management handlers call UpdateUIOptionsFor_SE_SMGR, which recomputes most visibility
 * from shared form state such as _mCurrentSystem, pbxSystem, OfflineMode and IsCentrallyManaged,
 * fills serial, customer and route fields, re-runs the mode selection handlers and finally
 * enlarges the form. Its rules override visibility set earlier by the radio handlers, so it has to
 * run last. showFQDNOptionsForAppServer and UpdatePrimarySecondaryToPublicIPAddress fill
 * application server credentials and peer addresses from the security settings and the first SCN.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UpgdWiz;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Galdevia.IPOffice.Manager.Properties;
namespace Galdevia.IPOffice.Manager
{
    public partial class InitialInstallationIP1000 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the FQDN address and AdjunctServer password fields only when a current system
        /// exists, it is 11.1 FP2 or later, it is an application server and its platform type is
        /// not "IPO-UCM"; if any of these fails, the same six controls are hidden.
        /// </summary>
        private void showFQDNOptionsForAppServer()
        {

            if (_mCurrentSystem != null && _mCurrentSystem.Version11p1Fp2AndHigher && IsApplicationServer && (_mCurrentSystem.PlatformType != "IPO-UCM"))
            {
                lblIPOfficeFQDNIPAddress.Visible = true;
                this.txtIPOfficeFQDNIPAddress.Visible = true;
                lblIPOFQDNIPPassword.Visible = true;
                txtIPOFQDNIPPassword.Visible = true;
                lblIPOFQDNIPConfirmPassword.Visible = true;
                txtIPOFQDNIPConfirmPassword.Visible = true;
                lblIPOFQDNIPPassword.Text = Resources.ADJUNCTSERVER_PASSWORD;
                lblIPOFQDNIPConfirmPassword.Text = Resources.CONFIRM_ADJUNCTSERVER_PASSWORD;
                showIPOFQDNInfoICON();
                // A picture box is placed inside the password text box as a child control, so
                // hiding the text box in the else branch also hides it.
                PictureBox eye = new PictureBox();
                eye.Image = Resources.photo_eye;
                eye.Size = new Size(28, txtIPOFQDNIPPassword.Height);
                // Right-aligns the icon with a 5 pixel margin: for a text box 200 pixels wide, x =
                // 200 - (28 + 5) = 167, at the top edge and as tall as the text box.
                eye.Location = new Point((txtIPOFQDNIPPassword.Width - (eye.Width + 5)), 0);
                eye.Cursor = Cursors.Arrow;
                eye.MouseDown += new MouseEventHandler(eyeFQDN_MouseDown);
                eye.MouseUp += new MouseEventHandler(eyeFQDN_MouseUp);
                eye.MouseLeave += new EventHandler(eyeFQDN_MouseLeave);
                txtIPOFQDNIPPassword.Controls.Add(eye);
                if (_mSecuritySystem != null)
                {
                    // Prefills both password boxes from the first service user whose name is
                    // exactly "AdjunctServer" (case-sensitive); with no security system or no such
                    // user, the boxes keep their current text.
                    foreach (ManagedCfgSecServiceUser sSU in _mSecuritySystem.ManagedCfgSecServiceUsers)
                    {
                        if (sSU.UserName == "AdjunctServer")
                        {
                            txtIPOFQDNIPPassword.Text = sSU.Password;
                            txtIPOFQDNIPConfirmPassword.Text = sSU.Password;
                            break;
                        }
                    }
                }

            }
            else
            {
                lblIPOfficeFQDNIPAddress.Visible = false;
                txtIPOfficeFQDNIPAddress.Visible = false;
                lblIPOFQDNIPPassword.Visible = false;
                txtIPOFQDNIPPassword.Visible = false;
                lblIPOFQDNIPConfirmPassword.Visible = false;
                txtIPOFQDNIPConfirmPassword.Visible = false;
            }
        }
        #region Events

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck; the isBasic flag forces the collapse
        /// branch even when the radio is being unchecked.
        /// </summary>
        private void rbBasic_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbBasic.Checked || isBasic)
            {
                this.btnCancel.Enabled = false;
                // Hides the configuration panel and shrinks the form, then resets the sub
                // operating mode to its first entry before hiding it.
                AdjustScreenSize(false);
                cbSubOperatingMode.SelectedIndex = 0;
                lbGold.Visible = false;
                cbSubOperatingMode.Visible = false;
            }
            // Runs on every change, so the gold controls are enabled again as soon as Basic is
            // unchecked, although they stay hidden until something shows them.
            lbGold.Enabled = !rbBasic.Checked;
            cbSubOperatingMode.Enabled = !rbBasic.Checked;
        }

        /// <summary>
        /// Shows the configuration panel and central management controls; the following
        /// UpdateUIOptionsFor_SE_SMGR call can hide the central management pair again for
        /// subscription systems or when its own visibility rule fails.
        /// </summary>
        private void rbIPOffice_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbIPOffice.Checked || isIPOffice)
            {
                this.btnCancel.Enabled = true;
                this.TLP_IPO_SystemConfiguration.Visible = true;

                this.lblCentralMgmt.Visible = true;
                this.chkCentralMgmt.Visible = true;
            }

            UpdateUIOptionsFor_SE_SMGR();
        }

        /// <summary>
        /// Does nothing unless the system is a server edition expansion, so unchecking this radio
        /// leaves the form untouched.
        /// </summary>
        private void rbIP1000Expansion_CheckedChanged(object sender, System.EventArgs e)
        {
            if (IsServerEditionExpSystem)
            {
                this.btnCancel.Enabled = true;
                UpdateUIOptionsFor_SE_SMGR();
            }
        }

        private void rbIP1000Primary_CheckedChanged(object sender, System.EventArgs e)
        {
            if (IsServerEditionPriSystem)
            {
                // In IP1000_SERVER offline mode a primary shows the secondary address box;
                // UpdateUIOptionsFor_SE_SMGR then recomputes the same four controls, and its
                // Ip1000 address rules decide the final state, including hiding both for
                // application servers.
                if (OfflineMode == OfflineConfigMode.IP1000_SERVER)
                {
                    lblIp1000PriIpAddress.Visible = false;
                    txtIp1000PriIpAddress.Visible = false;
                    lblIp1000SecIpAddress.Visible = true;
                    txtIp1000SecIpAddress.Visible = true;
                }

                this.btnCancel.Enabled = true;
                this.TLP_IPO_SystemConfiguration.Visible = true;
                UpdateUIOptionsFor_SE_SMGR();
            }
        }

        private void rbIP1000Secondary_CheckedChanged(object sender, System.EventArgs e)
        {

            // In offline mode, set the textbox that we need to configure viz Pri/Sec IP address

            if (IsServerEditionSecSystem)
            {
                if (OfflineMode == OfflineConfigMode.IP1000_SERVER)
                {
                    lblIp1000PriIpAddress.Visible = true;
                    txtIp1000PriIpAddress.Visible = true;
                    lblIp1000SecIpAddress.Visible = false;
                    txtIp1000SecIpAddress.Visible = false;
                }

                // Same follow-up as the primary handler: enable Cancel, show the panel and
                // recompute all dependent options.
                this.btnCancel.Enabled = true;
                this.TLP_IPO_SystemConfiguration.Visible = true;
                UpdateUIOptionsFor_SE_SMGR();
            }
        }

        /// <summary>
        /// Make the screen Smaller until customer validates that they want this new system
        /// </summary>
        private void AdjustScreenSize(bool bOption)
        {
            this.TLP_IPO_SystemConfiguration.Visible = bOption;
            // The height depends only on the button panel position: with TLBButtons.Top 300 and
            // btnSave.Height 23 the form becomes 373 pixels tall, whether the panel was shown or
            // hidden.
            this.Height = (this.TLBButtons.Top + this.btnSave.Height) + 50;
        }
        #endregion

        private void rbLAN1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbLAN1.Checked)
            {
                // Rebinds the LAN settings controls to LAN1 of ClonedSystem, so edits go to the
                // clone and not to _mCurrentSystem; the unchecked radio's event is ignored by the
                // Checked test.
                this.managedCfgLANSettingsBindingSource.Clear();
                this.managedCfgLANSettingsBindingSource.DataSource = this.ClonedSystem.Lan1;
            }
        }

        private void rbLAN2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbLAN2.Checked)
            {
                this.managedCfgLANSettingsBindingSource.Clear();
                this.managedCfgLANSettingsBindingSource.DataSource = this.ClonedSystem.Lan2;
            }
        }

        private void UpdatePrimarySecondaryToPublicIPAddress()
        {
            if (MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null &&
                        ((MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.Lan1.PublicIPAddr.ToString()) != ("0.0.0.0")))
            {
                this.txtIp1000PriIpAddress.Text = MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.Lan1.PublicIPAddr.ToString();
            }
            else if (MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.IsLan2Applicable &&
                (MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.Lan2.PublicIPAddr.ToString() != ("0.0.0.0")))
            {
                this.txtIp1000PriIpAddress.Text = MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.Lan2.PublicIPAddr.ToString();
            }
            else
            {
                this.txtIp1000PriIpAddress.Text = MainForm.Instance.SCNList.GetFirstSCN().PrimaryAddress;
            }

            // The box is editable only when the primary system exists and is 9.1 or later; a null
            // primary leaves it disabled.
            if (MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null &&
                                    MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.Version9p1AndHigher)
            {
                this.txtIp1000PriIpAddress.Enabled = true;
            }
            else
            {
                this.txtIp1000PriIpAddress.Enabled = false;
            }

            // Same selection order and enable rule as for the primary, applied to the secondary
            // system.
            if (MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem != null &&
                        (MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem.Lan1.PublicIPAddr.ToString() != ("0.0.0.0")))
            {
                this.txtIp1000SecIpAddress.Text = MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem.Lan1.PublicIPAddr.ToString();
            }
            else if (MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem != null &&
                    MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem.IsLan2Applicable &&
                    (MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem.Lan2.PublicIPAddr.ToString() != ("0.0.0.0")))
            {
                this.txtIp1000SecIpAddress.Text = MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem.Lan2.PublicIPAddr.ToString();
            }
            else
            {
                this.txtIp1000SecIpAddress.Text = MainForm.Instance.SCNList.GetFirstSCN().SecondaryAddress;
            }

            if (MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem != null &&
                                    MainForm.Instance.SCNList.GetFirstSCN().SecondarySystem.Version9p1AndHigher)
            {
                this.txtIp1000SecIpAddress.Enabled = true;
            }
            else
            {
                this.txtIp1000SecIpAddress.Enabled = false;
            }
        }

        private void chkCentralMgmt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateUIOptionsFor_SE_SMGR();
        }

        private void UpdateUIOptionsFor_SE_SMGR()
        {
            // Later steps dereference _mCurrentSystem without checks, so this early return must
            // stay first.
            if (_mCurrentSystem == null)
            {
                return;
            }

            if (IsSubscriptionSystem)
            {
                this.lblDeviceID.Visible = false;
                this.txtDeviceID.Visible = false;
            }
            else
            {
                this.lblDeviceID.Visible = this.IsServerEditionSystem;
                this.txtDeviceID.Visible = this.IsServerEditionSystem;
            }

            this.lblSMGRIPAddress.Visible = this.IsCentrallyManaged;
            this.SMGRIPAddress.Visible = this.IsCentrallyManaged;

            // The redundant SMGR address is offered only from version 10 on and only when
            // centrally managed.
            if (_mCurrentSystem != null && _mCurrentSystem.Version10AndHigher)
            {
                this.lblSMGRRedunIPAddress.Visible = this.IsCentrallyManaged;
                this.SMGRRedundantIPAddress.Visible = this.IsCentrallyManaged;
            }
            else
            {
                this.lblSMGRRedunIPAddress.Visible = false;
                this.SMGRRedundantIPAddress.Visible = false;
            }

            this.lblSNMPCommunity.Visible = this.IsCentrallyManaged;
            this.SNMPCommunity.Visible = this.IsCentrallyManaged;
            this.lblSNMPDeviceID.Visible = this.IsCentrallyManaged;
            this.SNMPDeviceID.Visible = this.IsCentrallyManaged;
            this.lblSNMPTrapCommunity.Visible = this.IsCentrallyManaged;
            this.SNMPTrapCommunity.Visible = this.IsCentrallyManaged;
            this.lblSCEPName.Visible = this.IsCentrallyManaged;
            this.txtSCEPName.Visible = this.IsCentrallyManaged;
            this.lblSCEPPassword.Visible = this.IsCentrallyManaged;
            this.txtSCEPPassword.Visible = this.IsCentrallyManaged;
            this.lblConfScepPwd.Visible = this.IsCentrallyManaged;
            this.txtConfScepPwd.Visible = this.IsCentrallyManaged;

            // Each admin and security password pair appears only when centrally managed and the
            // stored password still equals the literal value tested here.
            lblAdminPassword.Visible = IsCentrallyManaged && this.StrAdminPassword == "Administrator";
            tbAdminPassword.Visible = IsCentrallyManaged && this.StrAdminPassword == "Administrator";
            lblSecurityPassword.Visible = IsCentrallyManaged && this.StrSecPassword == "securitypwd";
            tbSecurityPassword.Visible = IsCentrallyManaged && this.StrSecPassword == "securitypwd";
            lblConfNewAdminPwd.Visible = IsCentrallyManaged && this.StrAdminPassword == "Administrator";
            txtConfNewAdminPwd.Visible = IsCentrallyManaged && this.StrAdminPassword == "Administrator";
            lblConfNewSecurityPwd.Visible = IsCentrallyManaged && this.StrSecPassword == "securitypwd";
            txtConfNewSecurityPwd.Visible = IsCentrallyManaged && this.StrSecPassword == "securitypwd";

            if (IsServerEditionSystem)
            {
                // Changing Checked raises chkCentralMgmt_CheckedChanged, which re-enters this
                // method once; on the second pass the box is already false, so no further event is
                // raised.
                if (!IsApplicationServer || pbxSystem == null || !pbxSystem.Version9p1AndHigher)
                {
                    chkCentralMgmt.Checked = false;
                }
                
            }

            if (IsSubscriptionSystem)
            {
                chkCentralMgmt.Checked = false;
                this.lblCentralMgmt.Visible = false;
                this.chkCentralMgmt.Visible = false;
            }
            else
            {
                this.lblCentralMgmt.Visible = this.IsIPOfficeStdEditionSystem || ((this.OfflineMode == OfflineConfigMode.IP1000_SERVER) && pbxSystem.Version9p1AndHigher && IsApplicationServer);
                this.chkCentralMgmt.Visible = this.IsIPOfficeStdEditionSystem || ((this.OfflineMode == OfflineConfigMode.IP1000_SERVER) && pbxSystem.Version9p1AndHigher && IsApplicationServer);
            }

            // Retain config starts visible for server edition and subscription systems. Standard
            // edition always shows it but disables it for a default system or outside
            // IP1000_SERVER offline mode, and IPO_NONE mode disables it too.
            this.cbRetainConfig.Visible = this.IsServerEditionSystem || this.IsSubscriptionSystem;
            this.lblRetainConfig.Visible = this.IsServerEditionSystem || this.IsSubscriptionSystem;
            if (IsIPOfficeStdEditionSystem)
            {
                this.cbRetainConfig.Visible = true;
                this.lblRetainConfig.Visible = true;
                if (IsSystemDefault || (this.OfflineMode != OfflineConfigMode.IP1000_SERVER))
                {
                    this.cbRetainConfig.Enabled = false;
                    this.lblRetainConfig.Enabled = false;
                }
            }

            if (pbxSystem != null && pbxSystem.SystemMode == UpgdWiz.WISystems.IPOMode.IPO_NONE)
            {
                this.cbRetainConfig.Enabled = false;
                this.lblRetainConfig.Enabled = false;
            }

            // Only a box that is both disabled and unchecked is hidden; a disabled but checked box
            // stays visible so its state can still be seen.
            if (this.cbRetainConfig.Checked == false && this.cbRetainConfig.Enabled == false)
            {
                this.cbRetainConfig.Visible = false;
                this.lblRetainConfig.Visible = false;
            }

            // Expansion systems show both peer boxes, secondaries show the primary box and
            // primaries show the secondary box; application servers show neither.
            this.lblIp1000PriIpAddress.Visible = (this.IsServerEditionExpSystem || this.IsServerEditionSecSystem) && !IsApplicationServer;
            this.txtIp1000PriIpAddress.Visible = (this.IsServerEditionExpSystem || this.IsServerEditionSecSystem) && !IsApplicationServer;
            this.lblIp1000SecIpAddress.Visible = (this.IsServerEditionExpSystem || this.IsServerEditionPriSystem) && !IsApplicationServer;
            this.txtIp1000SecIpAddress.Visible = (this.IsServerEditionExpSystem || this.IsServerEditionPriSystem) && !IsApplicationServer;

            this.lblDNSServer.Visible = this.IsServerEditionSystem || this.IsIPOfficeStdEditionSystem;
            this.txtDNSServer.Visible = this.IsServerEditionSystem || this.IsIPOfficeStdEditionSystem;
            // Locale is always shown for server edition, but for standard edition only from 9.0.3
            // on.
            this.lblLocale.Visible = this.IsServerEditionSystem || (this.IsIPOfficeStdEditionSystem && _mCurrentSystem != null && _mCurrentSystem.Version9p0p3AndHigher);
            cbLocale.Visible = this.IsServerEditionSystem || (this.IsIPOfficeStdEditionSystem && _mCurrentSystem != null && _mCurrentSystem.Version9p0p3AndHigher);

            bool bVisible = false;
            if (this._mCurrentSystem != null)
            {
                bVisible = this._mCurrentSystem.Version91AndHigher && (this.IsServerEditionSystem);
            }

            this.lblWebSocketPwd.Visible = bVisible;
            this.txtWebSocketPwd.Visible = bVisible;
            this.lblWebSocketCfrmPwd.Visible = bVisible;
            this.txtWebSocketCfrmPwd.Visible = bVisible;
            // showNewUI selects which mode list is refreshed before the selection handlers below
            // re-apply it.
            if (!showNewUI)
            {
                this.UpdateSubOperatingModeOptions();
            }
            else
            {
                this.UpdateAndSelectSystemModeOptions();
            }


            // NAT option visibility needs version 8.1 or higher and a zero or negative
            // IsGaldeviaInside() result.
            if (_mCurrentSystem.Version81AndHigher)
            {
                if (_mCurrentSystem.IsGaldeviaInside() > 0)
                {
                    this.chkEnableNAT.Visible = false;
                }
                else
                {
                    this.chkEnableNAT.Visible = true;
                }
            }
            else
            {
                this.chkEnableNAT.Visible = false;
            }
            // The LAN serial comes from the PLDS host ID when IsGaldeviaInside() is positive,
            // otherwise from the dongle serial number of the network settings.
            string lanserialnumber = _mCurrentSystem.IsGaldeviaInside() > 0 ? _mCurrentSystem.PLDSHostID : _mCurrentSystem.Network.DongleSerialNumber.ToString();

            // Keeps only the second space-separated token, e.g. "ABC 12345" becomes "12345"; any
            // tokens after it are dropped.
            if (lanserialnumber.Contains(" "))
            {
                lanserialnumber = lanserialnumber.Split(' ')[1];
            }
            // An empty serial stays empty. Otherwise zeros pad it to 10 characters and ones to 12:
            // "12345" becomes "0000012345" and then "110000012345", while 11 characters gain one
            // leading '1' and 12 or more are left unchanged.
            if(lanserialnumber.Length > 0)
            {
                if (lanserialnumber.Length < 10)  //pad the serial number of the system with zeros till it reaches 10 digits
                {
                    lanserialnumber = lanserialnumber.ToString().PadLeft(10, '0');
                }
                if (lanserialnumber.Length < 12) //pad the serial number of the system with 1 till it reaches 12 digits
                {
                    lanserialnumber = lanserialnumber.ToString().PadLeft(12, '1');
                }
            }
            txtFKSerialNumber.Text = lanserialnumber;
            this.txtCustomerID.Text = _mCurrentSystem.CustomerID;
            this.txtCustomerName.Text = _mCurrentSystem.CustomerRef;
            this.txtCOMAddress.Text = _mCurrentSystem.COMFQDN ;
            foreach (ManagedCfgIPRoute iPRoute in this._mCurrentSystem.IPRoutes())
            {
              if(( iPRoute.IPAddr.ToString() == "0.0.0.0") && (iPRoute.IPMask.ToString()=="0.0.0.0"))
                { 
                if(iPRoute.Destination == "LAN1")
                    {
                        this.rbCloudLAN1.Checked = true;
                    }
                    break;
                 }
            }

            // The selection handlers are called directly with null sender and event arguments to
            // re-apply mode-dependent state, so they must not use either argument; they run after
            // the mode list refresh above.
            cbSubOperatingMode_SelectionChangeCommitted(null, null);
            cmbSystemMode_SelectionChangeCommitted(null, null);
            if (IsSubscriptionSystem)
            {
                this.lblHostedDeployment.Visible = false;
                this.chkHostedDeployment.Visible = false;
            }
            else
            {
               // Hosted deployment is offered only for server edition systems at 9.1 or later that
               // are not application servers, and never for subscription systems.
               bool visible = this.IsServerEditionSystem && _mCurrentSystem != null && _mCurrentSystem.Version91AndHigher && !this.IsApplicationServer;
               this.lblHostedDeployment.Visible = visible;
               this.chkHostedDeployment.Visible = visible;
            }
            // Every call ends by showing the configuration panel and resizing, undoing the
            // collapse done by the Basic handler.
            AdjustScreenSize(true);
        }

    }
}
