/*
 * Reacts to edits in the system configuration pane by turning dependent controls on or off and
 * showing or hiding them, and sets IsDirty so the pane records unsaved changes. A few handlers
 * also write straight into the bound configuration objects `data` and `_mySystem`. The SNMP
 * protocol and security-level handlers share the same visibility helpers. The LAN gatekeeper tab
 * handlers detach and reattach CheckedChanged handlers around their own assignments. The speech
 * handlers rebuild combo data sources from a locale dictionary. Where a handler tests
 * IsIgnoreDirty, a true value skips the dirty marking or warning that would otherwise follow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Linq;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        #region Event Handlers

        /// <summary>
        /// Before 10.1, a minimum length of 0 disables the complexity checkbox; any other length
        /// makes it follow the enforced checkbox. From 10.1 on, a value of 4 or below raises the
        /// control's Minimum to 4. For example, stepping down to 3 sets Minimum to 4, and the
        /// NumericUpDown then clamps Value back up to 4, so the length cannot go lower.
        /// </summary>
        private void numVMCodeMinLength_ValueChanged(object sender, EventArgs e)
        {
            if (!this._mySystem.Version10p1AndHigher)
            {
                if (numVMCodeMinLength.Value == 0)
                {
                    cbVMCodeComplexity.Enabled = false;
                }
                else
                {
                    cbVMCodeComplexity.Enabled = cbVMCodeComplexityEnforced.Checked;
                }
            }
            else
            {
                if (numVMCodeMinLength.Value <= 4)
                {
                    numVMCodeMinLength.Minimum = 4;
                }
            }
        }
        /// <summary>
        /// Entering either confirmation box empties it, so the confirmation must be retyped each
        /// time focus arrives there. The sender is matched by control Name, and any other sender is
        /// ignored.
        /// </summary>
        private void confirmPassword_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (txtBox != null)
            {
                if (txtBox.Name == "LDAPConfPwdTB")
                {
                    LDAPConfPwdTB.Text = string.Empty;
                }

                if (txtBox.Name == "ConfirmPasswordTB")
                {
                    ConfirmPasswordTB.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Passes the checkbox state to EnableRTCPControls, which turns the collector address, port
        /// and interval controls on or off together.
        /// </summary>
        private void chkSendRTCPToAnRTCPCollector_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendRTCPToAnRTCPCollector.Checked)
            {
                EnableRTCPControls(true);
            }
            else
            {
                EnableRTCPControls(false);
            }
        }

        /// <summary>
        /// Enable RTCP controls
        /// </summary>
        /// <param name="enable"></param>
        private void EnableRTCPControls(bool enable)
        {
            // Only the Enabled state changes here; the values in the controls are kept, so
            // unchecking does not clear an address or port already entered.
            lblServerAddress.Enabled = enable;
            ipServerAddress.Enabled = enable;
            lblUDPPortNumber.Enabled = enable;
            txtUDPPortNumber.Enabled = enable;
            lblRTCPReportingInterval.Enabled = enable;
            nudRTCPReportingInterval.Enabled = enable;
        }
        /// <summary>
        /// If all the rtcp ip address fields are 0.0.0.0 then only assign the rtcp server ip address to the rtcp ip address field's
        /// else if any of the rtcp ip address field is not 0.0.0.0, then enable all the checkbox
        /// Fr LAN1
        /// </summary>
        private void ipServerAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ipServerAddress.Text.ToString() != "0.0.0.0")
            {
                if (data.H323GateKeeper.RTCPCollectorIPAddress.ToString() == "0.0.0.0")
                {
                    // Writes the model and the LAN1 field together, and switches LAN1 RTCP
                    // monitoring off and disables its checkbox in the same step.
                    data.H323GateKeeper.RTCPCollectorIPAddress = ipServerAddress.IPAddress;
                    ipRTCPCollectorIPAddressLAN1.Text = ipServerAddress.IPAddress.ToString();
                    data.H323GateKeeper.EnableRTCPMonitor = false;
                    EnableRTCPMonitoring_cb.Checked = false;
                    EnableRTCPMonitoring_cb.Enabled = false;
                }
                // Checked separately from LAN1, so a single entry can fill both LANs when both are
                // still at 0.0.0.0.
                if (data.H323GateKeeperLan2.RTCPCollectorIPAddress.ToString() == "0.0.0.0")
                {
                    data.H323GateKeeperLan2.RTCPCollectorIPAddress = ipServerAddress.IPAddress;
                    ipRTCPCollectorIPAddressLAN2.Text = ipServerAddress.IPAddress.ToString();
                    data.H323GateKeeperLan2.EnableRTCPMonitor = false;
                    EnableRTCPMonitong_Lan2_cb.Checked = false;
                    EnableRTCPMonitong_Lan2_cb.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Marks dirty even when nothing is selected. REQUIRED disables the LAN2 remote signalling
        /// port controls. Any other choice re-enables them only when LAN2 remote extensions is
        /// checked; otherwise they keep their current state.
        /// </summary>
        private void cmbSignalingOverTLS2_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            if (cmbSignalingOverTLS2.SelectedItem != null)
            {
                if (((ManagedH323ClientsTlsConnection)(cmbSignalingOverTLS2.SelectedItem)).Native == H323ClientsTlsConnection_Enum.REQUIRED)
                {
                    this.nudH323RemoteSignalPortLAN2.Enabled = false;
                    this.lbH323RemoteSignalPortLAN2.Enabled = false;
                }
                else if (this.cbH323RemoteExtnLAN2.Checked)
                {
                    this.lbH323RemoteSignalPortLAN2.Enabled = true;
                    this.nudH323RemoteSignalPortLAN2.Enabled = true; 
                }
            }
            // Both REQUIRED and OPTIONAL raise the warning, but while IsIgnoreDirty is true no box
            // is shown.
            if (!IsIgnoreDirty && cmbSignalingOverTLS2.SelectedItem != null && (((ManagedH323ClientsTlsConnection)(cmbSignalingOverTLS2.SelectedItem)).Native == H323ClientsTlsConnection_Enum.REQUIRED ||
                ((ManagedH323ClientsTlsConnection)(cmbSignalingOverTLS2.SelectedItem)).Native == H323ClientsTlsConnection_Enum.OPTIONAL))
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REGISTRAR_TLS_NOTENABLED_H323PHONES"), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// LAN1 counterpart of the LAN2 handler. The port controls are re-enabled only when
        /// cbH323RemoteExtnLAN1 is checked.
        /// </summary>
        private void cmbSignalingOverTLS1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            if (cmbSignalingOverTLS1.SelectedItem != null)
            {
                if (((ManagedH323ClientsTlsConnection)(cmbSignalingOverTLS1.SelectedItem)).Native == H323ClientsTlsConnection_Enum.REQUIRED)
                {
                    this.lbH323RemoteSignalPort.Enabled = false;
                    this.nudH323RemoteSignalPort.Enabled = false;
                }
                else if (this.cbH323RemoteExtnLAN1.Checked)
                {
                    this.lbH323RemoteSignalPort.Enabled = true;
                    this.nudH323RemoteSignalPort.Enabled = true; 
                }
            }
            if (!IsIgnoreDirty && cmbSignalingOverTLS1.SelectedItem != null && (((ManagedH323ClientsTlsConnection)(cmbSignalingOverTLS1.SelectedItem)).Native == H323ClientsTlsConnection_Enum.REQUIRED ||
                ((ManagedH323ClientsTlsConnection)(cmbSignalingOverTLS1.SelectedItem)).Native == H323ClientsTlsConnection_Enum.OPTIONAL))
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("REGISTRAR_TLS_NOTENABLED_H323PHONES"), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Hides the advanced media security group whenever it becomes visible while the codec page
        /// and the VoIP security sub-tab are both selected and the system reports no SRTP support.
        /// Hiding it raises VisibleChanged again, and the inner Visible test makes that second call
        /// do nothing.
        /// </summary>
        private void grpAdvMedSecOptions_VS_VisibleChanged(object sender, EventArgs e)
        {
            if (CfgSysTab.SelectedTab == SystemCodecPage && SystemVoipTabControl.SelectedTab == SystemVoipSubTabVoipSec
                && this._mySystem != null && !this._mySystem.Telephony.SupportsSRTP)
            {
                if (grpAdvMedSecOptions_VS.Visible)
                    grpAdvMedSecOptions_VS.Visible = false;
            }
        }

        /// <summary>
        /// Marks dirty only when the text differs from the bound settings object's community value.
        /// With no data source bound, nothing happens. Typing the original value back does not
        /// clear IsDirty.
        /// </summary>
        private void SNMPROCommunityEdit_TextChanged(object sender, EventArgs e)
        {
            if (managedCfgSNMPSettingsBindingSource.DataSource != null)
            {
                if (SNMPROCommunityEdit.Text != ((ManagedCfgSNMPSettings)managedCfgSNMPSettingsBindingSource.DataSource).SNMPServerROCommunity)
                {
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Compares the text with the stored port converted to a string. For example, "0161"
        /// differs from 161 and so marks the pane dirty.
        /// </summary>
        private void SNMPPortEdit_TextChanged(object sender, EventArgs e)
        {
            if (managedCfgSNMPSettingsBindingSource.DataSource != null)
            {
                if (SNMPPortEdit.Text != Convert.ToString(((ManagedCfgSNMPSettings)managedCfgSNMPSettingsBindingSource.DataSource).SNMPServerPort))
                {
                    IsDirty = true;
                }
            }
        }
        private void cbVMCodeComplexity_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        private void ckhLCComplexity_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// From 10.1 on, this matches the voicemail-code rule: a value of 4 or less raises Minimum
        /// to 4. Earlier versions do nothing.
        /// </summary>
        private void numLCMinimumLength_ValueChanged(object sender, EventArgs e)
        {
            if (this._mySystem.Version10p1AndHigher)
            {
                if (numLCMinimumLength.Value <= 4)
                {
                    numLCMinimumLength.Minimum = 4;
                }
            }
        }
        /// <summary>
        /// SNMP field visibility is recalculated only when PlatformType equals the one literal
        /// compared here; on other platforms the handler just marks dirty.
        /// </summary>
        private void cmbSysAgentConfProtocol_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this._mySystem != null)
            {
                if (_mySystem.PlatformType.Equals("IP 500 V3"))
                {
                    setVisibilityOncmbSysAgentConfProtocol();
                }
            }
            IsDirty = true;
        }
        /// <summary>
        /// Any edit empties the confirmation box and adds it to the tab order, so a matching
        /// confirmation has to be typed again.
        /// </summary>
        private void txtAuthenticationPassword_TextChanged(object sender, EventArgs e)
        {
            txtConfirmAuthenticationPassword.Text = string.Empty;
            txtConfirmAuthenticationPassword.TabStop = true;
            IsDirty = true;

        }
        /// <summary>
        /// Same rule as the authentication password: an edit clears the encryption confirmation and
        /// makes it tabbable.
        /// </summary>
        private void txtEncryptionPassword_TextChanged(object sender, EventArgs e)
        {
            txtConfirmEncryptionPassword.Text = string.Empty;
            txtConfirmEncryptionPassword.TabStop = true;
            IsDirty = true;
        }
        /// <summary>
        /// Shared handler for controls whose only reaction to a change is the dirty flag.
        /// </summary>
        private void MarkDataChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
        /// <summary>
        /// V3 hides the community field and shows the user name, engine ID and security level rows.
        /// It then lets setVisibilityOncbSecurityLevelSNMPv3 decide the password rows. Any other
        /// protocol hides every v3 row, password rows included. With no selection, nothing changes.
        /// </summary>
        private void setVisibilityOncmbSysAgentConfProtocol()
        {
            if (cmbSysAgentConfProtocol.SelectedItem != null)
            {
                if (((ManagedAgentConfProtocol)(cmbSysAgentConfProtocol.SelectedItem)).Native == AgentConfProtocol.V3)
                {
                    SNMProcommunitytxt.Visible = SNMPROCommunityEdit.Visible = false;
                    lblServiceUserName.Visible = txtServiceUserName.Visible = true;
                    lblLocalEngineID.Visible = txtLocalEngineID.Visible = true;
                    lblSecurityLevelSNMPv3.Visible = cbSecurityLevelSNMPv3.Visible = true;
                    setVisibilityOncbSecurityLevelSNMPv3();
                }
                else
                {
                    SNMProcommunitytxt.Visible = SNMPROCommunityEdit.Visible = true;
                    lblServiceUserName.Visible = txtServiceUserName.Visible = false;
                    lblLocalEngineID.Visible = txtLocalEngineID.Visible = false;
                    lblSecurityLevelSNMPv3.Visible = cbSecurityLevelSNMPv3.Visible = false;
                    lblAuthenticationPassword.Visible = txtAuthenticationPassword.Visible = false;
                    lblConfirmAuthenticationPassword.Visible = txtConfirmAuthenticationPassword.Visible = false;
                    lblEncryptionPassword.Visible = txtEncryptionPassword.Visible = false;
                    lblConfirmEncryptionPassword.Visible = txtConfirmEncryptionPassword.Visible = false;
                }
            }
        }
        /// <summary>
        /// Three separate checks map the level to the password rows. noAuthNoPriv hides both pairs,
        /// authNoPriv shows only the authentication pair, and authPriv shows both pairs. A level
        /// matching none of the three, or an empty selection, leaves visibility unchanged.
        /// </summary>
        private void setVisibilityOncbSecurityLevelSNMPv3()
        {
            if (cbSecurityLevelSNMPv3.SelectedItem != null)
            {
                if (((ManagedAgentConfSNMPv3SecurityLevel)(cbSecurityLevelSNMPv3.SelectedItem)).Native == AgentConfSNMPv3SecurityLevel.noAuthNoPriv)
                {
                    lblAuthenticationPassword.Visible = txtAuthenticationPassword.Visible = false;
                    lblConfirmAuthenticationPassword.Visible = txtConfirmAuthenticationPassword.Visible = false;
                    lblEncryptionPassword.Visible = txtEncryptionPassword.Visible = false;
                    lblConfirmEncryptionPassword.Visible = txtConfirmEncryptionPassword.Visible = false;
                }
                if (((ManagedAgentConfSNMPv3SecurityLevel)(cbSecurityLevelSNMPv3.SelectedItem)).Native == AgentConfSNMPv3SecurityLevel.authNoPriv)
                {
                    lblAuthenticationPassword.Visible = txtAuthenticationPassword.Visible = true;
                    lblConfirmAuthenticationPassword.Visible = txtConfirmAuthenticationPassword.Visible = true;
                    lblEncryptionPassword.Visible = txtEncryptionPassword.Visible = false;
                    lblConfirmEncryptionPassword.Visible = txtConfirmEncryptionPassword.Visible = false;
                }
                if (((ManagedAgentConfSNMPv3SecurityLevel)(cbSecurityLevelSNMPv3.SelectedItem)).Native == AgentConfSNMPv3SecurityLevel.authPriv)
                {
                    lblAuthenticationPassword.Visible = txtAuthenticationPassword.Visible = true;
                    lblConfirmAuthenticationPassword.Visible = txtConfirmAuthenticationPassword.Visible = true;
                    lblEncryptionPassword.Visible = txtEncryptionPassword.Visible = true;
                    lblConfirmEncryptionPassword.Visible = txtConfirmEncryptionPassword.Visible = true;
                }
            }
        }
        /// <summary>
        /// Same platform gate as the protocol handler; dirty is set on every platform.
        /// </summary>
        private void cbSecurityLevelSNMPv3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this._mySystem != null)
            {
                if (_mySystem.PlatformType.Equals("IP 500 V3"))
                {
                    setVisibilityOncbSecurityLevelSNMPv3();
                }
            }
            IsDirty = true;
        }

        /// <summary>
        /// On 11 and later, selecting the LAN1 gatekeeper page reloads both auto-create checkboxes
        /// from H323GateKeeper. The change handlers are removed before these assignments, so
        /// loading stored values does not run the user-change logic. They are added back
        /// afterwards, and AutoCreateSettings runs once at the end.
        /// </summary>
        private void Lan1SubTab_Selected(object sender, TabControlEventArgs e)
        {
            if (this._mySystem != null && this._mySystem.Version11AndHigher && Lan1SubTab.SelectedTab == GatekeeperPage)
            {
                AutoCreateExtnChb.CheckedChanged -= AutoCreateExtn_CheckedChanged;
                chkSIPRegAutoCreateLAN1.CheckedChanged -= AutoCreateExtn_SIP_CheckedChanged;
                chkSIPRegAutoCreateLAN1.Checked = this._mySystem.H323GateKeeper.SIPRegistrarAutoCreate;
                AutoCreateExtnChb.Checked = this._mySystem.H323GateKeeper.AutoCreateExtnEnabled;
                AutoCreateExtnChb.CheckedChanged += AutoCreateExtn_CheckedChanged;
                chkSIPRegAutoCreateLAN1.CheckedChanged += AutoCreateExtn_SIP_CheckedChanged;
                AutoCreateSettings();
            }
        }
        /// <summary>
        /// LAN2 version of the same reload, reading H323GateKeeperLan2 and reattaching the same
        /// shared handler methods used for LAN1.
        /// </summary>
        private void Lan2SubTab_Selected(object sender, TabControlEventArgs e)
        {
            if (this._mySystem != null && this._mySystem.Version11AndHigher && Lan2SubTab.SelectedTab == Lan2GatekeeperPage)
            {
                AutoCreateExtnChbLan2.CheckedChanged -= AutoCreateExtn_CheckedChanged;
                chkSIPRegAutoCreateLAN2.CheckedChanged -= AutoCreateExtn_SIP_CheckedChanged;
                chkSIPRegAutoCreateLAN2.Checked = this._mySystem.H323GateKeeperLan2.SIPRegistrarAutoCreate;
                AutoCreateExtnChbLan2.Checked = this._mySystem.H323GateKeeperLan2.AutoCreateExtnEnabled;
                AutoCreateExtnChbLan2.CheckedChanged += AutoCreateExtn_CheckedChanged;
                chkSIPRegAutoCreateLAN2.CheckedChanged += AutoCreateExtn_SIP_CheckedChanged;
                AutoCreateSettings();
            }
        }

        /// <summary>
        /// Runs the digit rules and then clears the confirmation. e.Cancel is never set, so focus
        /// can leave with a failing password; the failure shows only through errDefaultExtPassword.
        /// </summary>
        private void txtDefaultExtPassword_Validating(object sender, CancelEventArgs e)
        {
            DoAllDigitsValidations();
            txtConfirmDefaultExtPassword.Text = string.Empty;
        }

        /// <summary>
        /// A container operation is enough on its own. In subscription mode the result comes from
        /// EnableCloudCPE under the current user's Manager or ManagerLite key, the path chosen by
        /// IsDistributionLite. A missing key, or any other mode, gives false.
        /// </summary>
        private bool CanViewCloud()
        {
            if (data != null && data.CloudSettings != null )
            {
                if (data.IsContainerOperation())
                {
                    return true;
                }
                else if (data.IsSubscriptionMode)
                {
                    RegistryKey manager_reg_key = (UpgradeWiz.IsDistributionLite) ? Registry.CurrentUser.OpenSubKey("Software\\Galdevia\\IP400\\ManagerLite") : Registry.CurrentUser.OpenSubKey("Software\\Galdevia\\IP400\\Manager");
                    if (manager_reg_key != null)
                    {
                        // GetValue returns the default 0 when the value is absent, and
                        // Convert.ToBoolean turns 0 into false and any other number into true.
                        Boolean cloud = Convert.ToBoolean(manager_reg_key.GetValue("EnableCloudCPE",0));
                        manager_reg_key.Close();
                        return cloud;
                    }
                }
            }
                
            return false;
        }


        /// <summary>
        /// Rejects every key that is neither a digit nor a control character such as backspace.
        /// Pasted text does not pass through this handler.
        /// </summary>
        private void txtDefaultExtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any edit clears the confirmation and puts it in the tab order, the same rule used for
        /// the SNMP passwords.
        /// </summary>
        private void txtDefaultExtPassword_TextChanged(object sender, EventArgs e)
        {
            txtConfirmDefaultExtPassword.Text = string.Empty;
            txtConfirmDefaultExtPassword.TabStop = true;
        }

        /// <summary>
        /// Calls the shared complexity check with the extension validation level and PIN type, the
        /// fixed 9, and 1 or 0 depending on whether login-code complexity is on. The result is a
        /// set of flags, and each set bit appends a newline, its message and ", ". For example, too
        /// short plus repeated digits gives "\nA, \nB, ". TrimEnd then removes the trailing space
        /// and TrimEnd(',') the last comma, leaving "\nA, \nB" for the template.
        /// </summary>
        void DoAllDigitsValidations()
        {
            // Clearing first means a password that now passes removes any earlier error icon.
            errDefaultExtPassword.Clear();
            ValidationError error;
            int pwPolicyEnabled = 0;
            pwPolicyEnabled = this._mySystem.Telephony.LoginCodeComplexityEnabled ? 1 : 0;
            byte pinType = ManagedAssistant.ExtPinType;
            error = (ValidationError)ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher(txtDefaultExtPassword.Text, ManagedAssistant.ExtValidationLevel, (byte)9, pwPolicyEnabled, "", "", pinType);
            if (error != ValidationError.NoError)
            {
                string errMessage = string.Empty;
                if ((error & ValidationError.PasswordTooShort) != ValidationError.NoError)
                {
                    errMessage = errMessage + "\n" + ValidationException.ErrorMessage("MIN_LENGTH_ERROR") + ", ";
                }
                if ((error & ValidationError.PasswordHasRepeatedDigits) != ValidationError.NoError)
                {
                    errMessage = errMessage + "\n" + ValidationException.ErrorMessage("REPEATED_DIGITS") + ", ";
                }
                if ((error & ValidationError.PasswordHasSequentialDigits) != ValidationError.NoError)
                {
                    errMessage = errMessage + "\n" + ValidationException.ErrorMessage("SEQUENCED_DIGITS") + ", ";
                }
                if ((error & ValidationError.PasswordHasReverseSequentialDigits) != ValidationError.NoError)
                {
                    errMessage = errMessage + "\n" + ValidationException.ErrorMessage("REVERESE_SEQUENCED_DIGITS") + ", ";
                }
                if ((error & ValidationError.PasswordStartingWithCommonDigitSequence) != ValidationError.NoError)
                {
                    errMessage = errMessage + "\n" + ValidationException.ErrorMessage("COMMON_KEYPAD_PATTERN") + ", ";
                }
                errMessage = errMessage.TrimEnd();
                errMessage = errMessage.TrimEnd(',');
                errDefaultExtPassword.Clear();
                errDefaultExtPassword.SetError(txtDefaultExtPassword, String.Format(ValidationException.ErrorMessage("Default_Pwd_Security_Req_Message"), errMessage));
            }

        }

        /// <summary>
        /// Dirty is set only while IsIgnoreDirty is false.
        /// </summary>
        private void cmbAllowedSIPUA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!IsIgnoreDirty)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// The whole call-recording group is enabled or disabled along with the checkbox.
        /// </summary>
        private void chkUseLocalCallRec_CheckedChanged(object sender, EventArgs e)
        {
            gbCallRecording.Enabled = chkUseLocalCallRec.Checked;
        }

        private void chkEnableGaldeviaCloudAccount_CheckedChanged(object sender, EventArgs e)
        {
            grpEnableGaldeviaCloudAccount.Enabled = chkEnableGaldeviaCloudAccount.Checked;
        }
        private void cmbEnableSettingsFileURLSync_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!IsIgnoreDirty) {
                IsDirty = true;
            }
        }
        /// <summary>
        /// Marks dirty and writes the selection straight into `data`. The cast expects each combo
        /// item to be a ManagedMessagingServerType_Enum.
        /// </summary>
        private void cmbMessagingServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            data.MessagingServerType = (ManagedMessagingServerType_Enum)this.cmbMessagingServer.SelectedItem;
           
        }
        /// <summary>
        /// Only on 11.1 FP1 and later in subscription mode: validates the URI against
        /// data.Network's HTTPServerURI rules and shows the resulting errors beside the box. Other
        /// systems skip the check.
        /// </summary>
        private void ShowHttpURIWarning()
        {
            if (_mySystem.Version11p1Fp1AndHigher && _mySystem.IsSubscriptionMode)
            {
               
                ArrayList errorList = PerformValidation(txtHTTPServerURI, data.Network, "HTTPServerURI");

                DisplayErrorInformation(txtHTTPServerURI, errorList, true);
               
            }
            
        }
        /// <summary>
        /// Runs the HTTP URI check when the HTTP server address field loses focus.
        /// </summary>
        private void ipHTTPServer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
            ShowHttpURIWarning();
            }

        /// <summary>
        /// Each change creates a one-shot 1 ms Windows Forms timer. Its Tick runs on the UI thread
        /// after the current event has finished, and only then is Checked read.
        /// </summary>
        private void chkRemoteAaccess_CheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Tag = sender;
            timer.Interval = 1;
            timer.Tick += new System.EventHandler(RemoteAccess_Tick);
            timer.Enabled = true;
        }
        /// <summary>
        /// Turning remote access off also unchecks and disables external access. Turning it on only
        /// enables external access and leaves it unchecked. The timer stops and disposes itself, so
        /// it fires once.
        /// </summary>
        private void RemoteAccess_Tick(object sender, EventArgs e)
        {
           
            if (chkRemoteAaccess.Checked)
            {
                chkExternalRemoteAccess.Enabled = true;
            }
            else
            {
                chkExternalRemoteAccess.Checked = false;
                chkExternalRemoteAccess.Enabled = false;
            }
            ((System.Windows.Forms.Timer)sender).Stop();
            ((System.Windows.Forms.Timer)sender).Dispose();
        }
        /// <summary>
        /// On every keystroke outside IsIgnoreDirty, shows the change warning and, for an invalid
        /// name, a stop box and refocus. The text itself is left unchanged.
        /// </summary>
        private void txtReseller_TextChanged(object sender, EventArgs e)
        {
            if (!IsIgnoreDirty)
            {
                DisplayWarning(txtReseller, Resources.WARN_RESELLER_CHANGE);
                if (!IsResellerValidName(txtReseller.Text))
                {
                    UpgradeWiz.ShowMessageBox(this, Resources.INVALID_RESELLER_NAME, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtReseller.Focus();
                }
            }
        }

        /// <summary>
        /// Checks in order: more than 31 characters, then tilde, then space, pipe, slash or
        /// backslash, each returning false. Otherwise every character must match the allowed set.
        /// For example, "Acme Ltd" fails on the space and "Acme_Ltd" fails on the underscore. An
        /// empty string passes.
        /// </summary>
        private bool IsResellerValidName(string resellerString)
        {
            if (resellerString.Length > 31)
            {
                return false;
            }
            else if (resellerString.Contains(@"~"))
            {
                return false;
            }
            else if (resellerString.Contains(@" ") || resellerString.Contains(@"|") || resellerString.Contains(@"/") || resellerString.Contains(@"\"))
            {
                return false;
            }
            else
            {
                bool containsInvalidCharacters = false;

                // match everything that's not a letter, a number or one of . , ( ) & \ -
                Regex regexValidChars = new Regex("[^a-zA-Z0-9.,()&\\\\-]");

                foreach (char ch in resellerString)
                {
                    if (regexValidChars.IsMatch(ch.ToString()))
                    {
                        containsInvalidCharacters = true;
                        break;
                    }
                }

                return !containsInvalidCharacters;
            }
        }

        private void cmbUserShortCodeRouting_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
        private void cmbMediaArchivalSolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// The language handler is detached while the source is replaced, so the rebinding does not
        /// repopulate voices or mark dirty, and it is reattached at the end. DataSource is set to
        /// null before Items.Clear because bound Items cannot be cleared. Keys are shown and
        /// TTSLocale values are returned.
        /// </summary>
        private void PopulateSpeechLangaugeCombo(Dictionary<string, TTSLocale> ttsLocalInfo)
        {
            

            cmbSpeechLangauge.SelectedIndexChanged -= new System.EventHandler(this.cmbSpeechLangauge_SelectedIndexChanged);
            cmbSpeechLangauge.DataSource = null;
            cmbSpeechLangauge.Items.Clear();

            cmbSpeechLangauge.DataSource = new BindingSource(ttsLocalInfo, null);
            cmbSpeechLangauge.DisplayMember = "Key";
            cmbSpeechLangauge.ValueMember = "Value";

            cmbSpeechLangauge.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechLangauge_SelectedIndexChanged);
           
        }

        /// <summary>
        /// Female entries are added first, then male, into one dictionary whose keys are shown and
        /// whose values are returned. Dictionary.Add throws if the same key appears twice,
        /// including once in each list.
        /// </summary>
        private void PopulateSpeechVoiceCombo(TTSLocale ttsLocale)
        {
           
            cmbSpeechVoice.DataSource = null;
            cmbSpeechVoice.Items.Clear();

            Dictionary<string, string> dictVoices = new Dictionary<string,string>();
            if (ttsLocale.voices.female != null)
            {
                foreach (KeyValuePair<string, string> entryFemale in ttsLocale.voices.female)
                {
                    dictVoices.Add(entryFemale.Key, entryFemale.Value);
                }
            }

            if (ttsLocale.voices.male != null)
            {
                foreach (KeyValuePair<string, string> entryMale in ttsLocale.voices.male)
                {
                    dictVoices.Add(entryMale.Key, entryMale.Value);
                }
            }
            



            cmbSpeechVoice.DataSource = new BindingSource(dictVoices, null);
            cmbSpeechVoice.DisplayMember = "Key";
            cmbSpeechVoice.ValueMember = "Value";

            
        }

        /// <summary>
        /// If a male or female heading entry is selected, the selection moves to the next item.
        /// Setting SelectedIndex raises this event again, so the new item is checked the same way.
        /// </summary>
        private void cmbSpeechVoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            if (cmbSpeechVoice.SelectedItem != null)
            {
                KeyValuePair<string, string> voice = (KeyValuePair<string, string>)cmbSpeechVoice.SelectedItem;
                if (voice.Key == Resources.Speech_Voices_Male || voice.Key == Resources.Speech_Voices_Female)
                {
                    int index = cmbSpeechVoice.SelectedIndex + 1;
                    cmbSpeechVoice.SelectedIndex = index;
                }
            }                
        }

        /// <summary>
        /// The cast requires a current selection. The OFF entry hides the voice row. Any other
        /// language rebuilds the voice list and selects the first voice whose value equals the
        /// locale's defaultAudio; if none matches, no explicit selection is made.
        /// </summary>
        private void cmbSpeechLangauge_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            KeyValuePair<string, TTSLocale> speechLan = (KeyValuePair<string, TTSLocale>)cmbSpeechLangauge.SelectedItem;
            if (speechLan.Key != Resources.Speech_Langauge_OFF)
            {
                lblSpeechVoice.Visible = true;
                cmbSpeechVoice.Visible = true;
                TTSLocale selectedTTSLocale = speechLan.Value;
                PopulateSpeechVoiceCombo(selectedTTSLocale);

                //select the correct voice association..
                foreach (object item in cmbSpeechVoice.Items)
                {
                    KeyValuePair<string, string> voiceEntry = (KeyValuePair<string, string>)item;
                    if (voiceEntry.Value.ToString() == selectedTTSLocale.defaultAudio)
                    {
                        cmbSpeechVoice.SelectedItem = item;
                        break;
                    }
                }
            }
            else
            {
                lblSpeechVoice.Visible = false;
                cmbSpeechVoice.Visible = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Converts the display locale and selects each entry whose systemLocale list contains it.
        /// The break leaves only the inner loop, so when several entries match, the last one stays
        /// selected. Each selection raises the language handler, which rebuilds the voices.
        /// </summary>
        private void SelectSystemLocaleinSpeechLanCombo()
        {
            Dictionary<string, TTSLocale> ttsLocalInfo = MainForm.Instance.TtsLocaleInfo;
            if (ttsLocalInfo != null)
            {
                string ipoLocale = MainForm.Instance.CurrentSystem.DisplayLocaleToIPOLocale(this._mySystem.Telephony.DisplayLocale);
                foreach (KeyValuePair<string, TTSLocale> entry in ttsLocalInfo)
                {
                    //check systemLocale contains the configured locale
                    foreach (string tts_locale in entry.Value.systemLocale)
                    {
                        if (tts_locale == ipoLocale)
                        {
                            cmbSpeechLangauge.SelectedItem = entry;
                            break;
                        }
                    }
                }               
            }
        }
        /// <summary>
        /// When enabled, the google speech langaguage and voice combo needs to be enabled and vice versa.
        /// </summary>
        private void chkGoogleSpeechAI_CheckedChanged(object sender, EventArgs e)
        {
            // Both speech combos are enabled or disabled together with the checkbox.
            if (chkGoogleSpeechAI.Checked)
            {
                cmbSpeechLangauge.Enabled = true;
                cmbSpeechVoice.Enabled = true;
            }
            else
            {
                cmbSpeechLangauge.Enabled = false;
                cmbSpeechVoice.Enabled = false;

            }
        }

        /// <summary>
        /// Swallows every key, so the language can be changed only through the list and not by
        /// typing.
        /// </summary>
        private void cmbSpeechLangauge_KeyPress(object sender, KeyPressEventArgs e)
        {
            //do not do anything.. just stop the switch between default selection options..
            e.Handled = true;
        }

        /// <summary>
        /// Same for voices: typing cannot move the selection onto a heading entry.
        /// </summary>
        private void cmbSpeechVoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            //do not do anything.. just stop the switch between default selection options..
            e.Handled = true;
        }

        private void cmbIncomingCallHanling_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
          /// <summary>
        /// check for valid IPv6 address
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns>true or false</returns>
        private bool IsValidIPv6(string ipAddress)
        {
            IPAddress address;
            return IPAddress.TryParse(ipAddress, out address)
             && address.AddressFamily == AddressFamily.InterNetworkV6;
        }
      
        /// <summary>
        /// Checking SLAAC disables the manual address, the DHCP mode options, advanced settings and
        /// the gateway. Unchecking re-enables all of them, without regard to the IPv6 enable box or
        /// client DHCP.
        /// </summary>
        private void CheckBoxSLAACLAN1_CheckedChanged(object sender, EventArgs e)
        {      
            iPv6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            NumDHCPaddrIPv6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            SVfullDHCPipv6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            SVlessDHCPipv6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            ClientDHCPipv6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            DisabledDHCPipv6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            AdvancedDHCPIPV6LAN1.Enabled = !CheckBoxSLAACLAN1.Checked;
            GatewayLan1IPv6.Enabled = !CheckBoxSLAACLAN1.Checked;
        }

        /// <summary>
        /// Checking client DHCP disables the SLAAC box, so on LAN1 the two cannot both be chosen
        /// through these controls.
        /// </summary>
        private void ClientDHCPipv6LAN1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxSLAACLAN1.Enabled = !ClientDHCPipv6LAN1.Checked;
        }

        /// <summary>
        /// LAN2 copy of the SLAAC rule; like LAN1, unchecking re-enables every listed control.
        /// </summary>
        private void CheckBoxSLAACLAN2_CheckedChanged(object sender, EventArgs e)
        {
            iPv6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            NumDHCPaddrIPv6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            SVfullDHCPipv6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            SVlessDHCPipv6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            ClientDHCPipv6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            DisabledDHCPipv6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            AdvancedDHCPIPV6LAN2.Enabled = !CheckBoxSLAACLAN2.Checked;
            GatewayLan2IPv6.Enabled = !CheckBoxSLAACLAN2.Checked;
        }
      
     
        /// <summary>
        /// Master IPv6 switch for LAN1. Each DHCP control needs IPv6 on and SLAAC off, and the
        /// address and gateway also need client DHCP off. For example, with IPv6 on, SLAAC off and
        /// client on, the address and gateway are disabled while the DHCP options stay enabled. The
        /// SLAAC box and the HTTP IPv6 row follow the switch alone.
        /// </summary>
        private void enbleIPv6LAN1_CheckedChanged(object sender, EventArgs e)
        {
                      
            iPv6LAN1.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked&&!ClientDHCPipv6LAN1.Checked;
            NumDHCPaddrIPv6LAN1.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked;
            SVfullDHCPipv6LAN1.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked;
            SVlessDHCPipv6LAN1.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked;
            ClientDHCPipv6LAN1.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked;
            DisabledDHCPipv6LAN1.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked;
            AdvancedDHCPIPV6LAN1.Enabled = enbleIPv6LAN1.Checked&& !CheckBoxSLAACLAN1.Checked;
            CheckBoxSLAACLAN1.Enabled = enbleIPv6LAN1.Checked ;
            HttpIPv6Addr.Visible = enbleIPv6LAN1.Checked;
            label118IPv6.Visible = enbleIPv6LAN1.Checked;
            GatewayLan1IPv6.Enabled = enbleIPv6LAN1.Checked && !CheckBoxSLAACLAN1.Checked && !ClientDHCPipv6LAN1.Checked;            
        }

        #endregion
    }
}
