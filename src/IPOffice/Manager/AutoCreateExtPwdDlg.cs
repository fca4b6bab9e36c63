/*
 * Collects a new extension password twice and returns it to the caller through GetPassword once
 * the dialog closes with DialogResult.OK. The constructor copies the minimum login code length and
 * the complexity flag from the system's telephony settings, and leaves OK disabled. When the
 * password box is validated, the text is checked against rules chosen by extension type, and OK is
 * enabled only if it passes. The confirmation box is cleared at that point, so OK_Click always
 * compares against a confirmation typed after the last check.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    public partial class AutoCreateExtPwdDlg : Form
    {
        /// <summary>
        /// Only the H323 and SIP names get password rules; any other value accepts any non-empty
        /// password.
        /// </summary>
        public string ExtensionType { get; set; }
        public byte LoginCodeMinLength { get; set; }
        /// <summary>
        /// Stored as 1 or 0; with a null system this and LoginCodeMinLength stay at 0.
        /// </summary>
        public int LoginCodeComplexityEnabled { get; set; }
        public ManagedCfgSystem _mySystem { get; set; } 

        public AutoCreateExtPwdDlg(string extensionType, ManagedCfgSystem system)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            ExtensionType = extensionType;
            if (system != null)
            {
                _mySystem = system;
                LoginCodeMinLength = _mySystem.Telephony.LoginCodeMinLength;
                LoginCodeComplexityEnabled = _mySystem.Telephony.LoginCodeComplexityEnabled ? 1 : 0;
            }
            // Stays disabled until txtPassword_Validating finds a non-empty password that passes
            // validatedPassword.
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Meaningful after DialogResult.OK, when the text has passed validation and matched the
        /// confirmation.
        /// </summary>
        public string GetPassword()
        {
            return txtPassword.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On mismatch the dialog stays open with focus on the confirmation box; DialogResult
            // is left unset.
            if (String.Compare(txtPassword.Text, txtConfirmPassowrd.Text, StringComparison.CurrentCulture) != 0)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, string.Format(Properties.Resources.PASSWORDERR, lblPassword.Text, lblConfirmPassowrd.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConfirmPassowrd.Focus();
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns false after setting an error icon on the password box. H323 always uses the
        /// digit rules, and SIP uses them when every character is a digit. Other SIP text uses the
        /// extension's alphanumeric rule, and is accepted unchecked when no system was given.
        /// </summary>
        private bool validatedPassword()
        {
            errorProvider1.Clear();
            string password = txtPassword.Text;
            if (ExtensionType == ManagedIPOffice.CoreExtensionName.H323_EXT)
            {
                return DoAllDigitsValidations();
            }
            else if (ExtensionType == ManagedIPOffice.CoreExtensionName.SIP_EXT)
            {
                // An empty string counts as all digits, but the Validating handler never calls
                // this with empty text.
                bool allDigits = true;
                for (int i = 0; i < password.Length; i++)
                {
                    char c = password[i];
                    if (!char.IsDigit(c))
                    {
                        allDigits = false;
                        break;
                    }
                }

                if (allDigits)
                {
                    return DoAllDigitsValidations();
                }
                else if (_mySystem != null)
                {
                    ArrayList errorMsgs = new ArrayList();
                    // A throwaway extension record is created only to reach its alphanumeric
                    // check, and is deleted again before any error is reported.
                    ManagedCfgExtn extn = (ManagedCfgExtn)_mySystem.NewItem(ManagedRecord.ManagedRecordType.Extension) as ManagedCfgExtn;
                    errorMsgs = extn.validateAlphaNumericPassword(txtPassword.Text, string.Empty);
                    _mySystem.DeleteItem(extn);

                    if (errorMsgs.Count > 0)
                    {
                        // Only the first error is shown, even if several were returned.
                        errorProvider1.SetError(txtPassword, ((ValidationErrorInfo)errorMsgs[0]).Error); 
                        return false;
                    }
                }
            }

            return true;
        }

        private bool DoAllDigitsValidations()
        {
            string password = txtPassword.Text;
            // The result is a bit mask with one bit per failed rule, and each set bit adds one
            // message line below.
            long validationCheckValue = ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher(password, ManagedAssistant.ExtValidationLevel, LoginCodeMinLength, LoginCodeComplexityEnabled, string.Empty, string.Empty, ManagedAssistant.ExtPinType);
            if (validationCheckValue != (int)ValidationErrors.NoErrors)
            {
                string errorMsg = string.Empty;
                if ((validationCheckValue & ManagedAssistant.PinMinLengthError) != 0)
                {
                    errorMsg += "\n" + ValidationException.ErrorMessage("MIN_LENGTH_ERROR") + ", ";
                }
                if ((validationCheckValue & ManagedAssistant.PinRepeatedDigitInvalidError) != 0)
                {
                    errorMsg += "\n" + ValidationException.ErrorMessage("REPEATED_DIGITS") + ", ";
                }
                if ((validationCheckValue & ManagedAssistant.PinSequencingError) != 0)
                {
                    errorMsg += "\n" + ValidationException.ErrorMessage("SEQUENCED_DIGITS") + ", ";
                }
                if ((validationCheckValue & ManagedAssistant.PinReverseSequencingError) != 0)
                {
                    errorMsg += "\n" + ValidationException.ErrorMessage("REVERESE_SEQUENCED_DIGITS") + ", ";
                }
                if ((validationCheckValue & ManagedAssistant.PinCommonKeyPadPatternError) != 0)
                {
                    errorMsg += "\n" + ValidationException.ErrorMessage("COMMON_KEYPAD_PATTERN") + ", ";
                }
                // For example, min-length plus sequencing gives "\nA, \nB, "; trimming whitespace
                // leaves "\nA, \nB," and trimming commas leaves "\nA, \nB".
                errorMsg = errorMsg.TrimEnd();
                errorMsg = errorMsg.TrimEnd(',');
                errorProvider1.Clear();
                errorProvider1.SetError(txtPassword, String.Format(ValidationException.ErrorMessage("Auto_Create_Pwd_Security_Req_Message"), errorMsg));
                return false;
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For H323, non-digit keys are swallowed while control keys such as Backspace still
            // work; SIP accepts any character.
            if (ExtensionType == ManagedIPOffice.CoreExtensionName.H323_EXT)
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
        }

        private void txtPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtPassword.Text != string.Empty)
            {
                // OK follows the latest result, so a failing re-edit disables it again.
                btnOK.Enabled = validatedPassword();
            }
            else
            {
                btnOK.Enabled = false;
            }

            // The confirmation is cleared on every validation, forcing it to be typed again after
            // any change.
            txtConfirmPassowrd.Text = string.Empty;
        }
    }
}
