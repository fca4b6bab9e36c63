/*
 * Reconfigures the VoIP settings control when the line type changes, and releases its resources on
 * disposal. The line-type handler passes the type to the codec selection control, refreshes
 * visibility and the media security list, and forces media security off for "D200" types. On
 * systems at version 9.1 or later it then decides whether to show the advanced media security
 * group. That group's state comes either from bit 29 of the record's VoIP flags or from the
 * system-wide telephony media security settings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using CustomIPControl = WindowsControlLibrary.IPAddressControl;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class VoipControl : UserControl
    {
        public void toggleLinetypechangeforLD100(string lineType)
        {
            AdvancedCodecSelectionCtrl.toggleLinetypechangeforLD100(lineType);

            // Any type string containing "D200" counts as a match, not only an exact value.
            bool linetype = (lineType.Contains("D200"));
            Visibility();
            PopulateMediaSecurityComboBox();

            // The forced value is set after the combo box is repopulated, so the disabled setting
            // is what the fresh list shows.
            if (linetype)
            {
                //overwrite media security options for LD100 in case of D200
                MEDIASecurityTypeId mEDIASecurityTypeId = new MEDIASecurityTypeId();
                mEDIASecurityTypeId.SetValue(MEDIASecurityVal.SECURITY_DISABLED);
                VoIP.Media_Security = mEDIASecurityTypeId;
                cbMediaSecurity.SelectedValue = MEDIASecurityVal.SECURITY_DISABLED;
            }

            // The advanced group starts hidden and is shown again only when every condition below
            // holds.
            grpAdvMedSecOptions.Visible = false;
            if (((ManagedRecord)_mySystem).Version9p1AndHigher)
            {
                btnMediaSecurity.Visible = false;
                // The group applies only to an active security mode on a matching line type on
                // version 11.1 FP1 or later. Same-as-system and system-default entries qualify
                // only when their displayed text does not include the localized "disabled" word.
                if ((this.cbMediaSecurity.SelectedValue != null)
                && ((this.cbMediaSecurity.SelectedValue.ToString().CompareTo("ENFORCE") == 0)
                || (this.cbMediaSecurity.SelectedValue.ToString().CompareTo("BEST_EFFORT") == 0)
                || (this.cbMediaSecurity.SelectedValue.ToString().CompareTo("SAME_AS_SYSTEM") == 0 && !this.cbMediaSecurity.Text.Contains(Properties.Resources.DISABLED))
                || (this.cbMediaSecurity.SelectedValue.ToString().CompareTo("SYSDEFAULT") == 0 && !this.cbMediaSecurity.Text.Contains(Properties.Resources.DISABLED))) && (linetype && ((ManagedRecord)_mySystem).Version11p1Fp1AndHigher))
                {

                    // The checkbox is the inverse of bit 29: a set bit leaves it unchecked and
                    // enables per-line editing of the advanced options.
                    if ((VoIP.VoipFlags & 1 << 29) != 0)
                    {
                        chkMediaSecurityOptions.Checked = false;
                        grpAdvMedSecOptions.Enabled = true;
                        tableLayoutPanel1.Enabled = true;
                        VoIP.MediaSecurityOption = true;
                    }
                    else
                    {
                        chkMediaSecurityOptions.Checked = true;
                        VoIP.MediaSecurityOption = false;
                        // With the bit clear, the line inherits the system telephony settings, so
                        // they are copied into both the record and the checkboxes, and the table
                        // is locked.
                        VoIP.MediaSecurity_RTP_Encryption = _mySystem.Telephony.MediaSecurity_RTP_Encryption;
                        VoIP.MediaSecurity_RTCP_Encryption = _mySystem.Telephony.MediaSecurity_RTCP_Encryption;
                        VoIP.MediaSecurity_RTP_Authentication = _mySystem.Telephony.MediaSecurity_RTP_Authentication;
                        VoIP.MediaSecurity_RTCP_Authentication = _mySystem.Telephony.MediaSecurity_RTCP_Authentication;

                        chkRTP_E.Checked = _mySystem.Telephony.MediaSecurity_RTP_Encryption;
                        chkRTCP_E.Checked = _mySystem.Telephony.MediaSecurity_RTCP_Encryption;
                        chkRTP_A.Checked = _mySystem.Telephony.MediaSecurity_RTP_Authentication;
                        chkRTCP_A.Checked = _mySystem.Telephony.MediaSecurity_RTCP_Authentication;
                        // List positions 0 and 1 must match the order of the two suites in the
                        // checklist. Each flag is read from the system array at the enum's numeric
                        // index.
                        chkCryptoSuites.SetItemChecked(0, Convert.ToBoolean(_mySystem.Telephony.MediaSecurity_Crypto_Suite[Convert.ToInt16(CryptoSuiteSRTP.AES_CM_128_HMAC_SHA1_80)]));
                        chkCryptoSuites.SetItemChecked(1, Convert.ToBoolean(_mySystem.Telephony.MediaSecurity_Crypto_Suite[Convert.ToInt16(CryptoSuiteSRTP.AES_CM_128_HMAC_SHA1_32)]));
                        tableLayoutPanel1.Enabled = false;
                    }
                    grpAdvMedSecOptions.Visible = true;
                }

            }
            else
            {
                // The button is hidden on both branches, so it never shows after a line-type
                // change.
                btnMediaSecurity.Visible = false;
            }
        }

        private void IPAddressv6Voip_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the IPv6 address marks the control as changed.
            OnItemChanged();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {               
                // The icon disposals are wrapped separately, so a failure there still lets the
                // components be disposed.
                try
                {
                    try
                    {
                        _errorProvider.Icon.Dispose();
                        _warningProvider.Icon.Dispose();
                        _informationProvider.Icon.Dispose();
                    }
                    catch
                    {
                    }
                    components.Dispose();
                }
                catch
                {
                }
            }
            // Runs whether or not cleanup above ran or threw, because the exceptions are
            // swallowed.
            base.Dispose(disposing);
        }
       

        #endregion
    }
}
