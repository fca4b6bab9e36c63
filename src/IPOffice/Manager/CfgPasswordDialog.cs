/*
 * Asks twice for the password used to encrypt a configuration file. Both text-change handlers
 * apply the same OK rule: the boxes must match, and the password must be empty, meaning save
 * unencrypted, or at least 8 characters. Error icons flag a short password and a mismatch. After
 * the dialog closes, the caller checks DialogResult and reads the first box through GetPassword;
 * help, from the button or F1, goes to MainForm.Instance.ProvideHelp with the PasswordDialog
 * context.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public partial class CfgPasswordDialog : Form
    {
        /// <summary>
        /// Filling both boxes lets an existing password pass the match check at once, and SelectAll
        /// lets the user type over it.
        /// </summary>
        public CfgPasswordDialog(string password="")
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            this.txtPassword.Text = password;
            this.txtReenterPassword.Text = password;
            this.txtPassword.SelectAll();
        }
        public string GetPassword()
        {
            return this.txtPassword.Text;
        }

        /// <summary>
        /// GetFilePasswordForEncryption reads the password only when this OK result comes back.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The mismatch icon appears here only once the second box has text, so typing the first
        /// password does not flag it early.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            this.errorProviderMinPwdLength.Clear();
            if ((this.txtPassword.Text.Length > 0) && (this.txtPassword.Text.Length < 8))
            {
                this.errorProviderMinPwdLength.SetError(this.txtPassword, LocalisedString.GetString("MIN_PASSWORD_LENGTH_MESSAGE"));
            }
            this.errorProviderPwdConfirm.Clear();
            if (this.txtReenterPassword.Text.Length > 0)
            {
                if (this.txtPassword.Text != this.txtReenterPassword.Text)
                {
                    this.errorProviderPwdConfirm.SetError(this.txtReenterPassword, LocalisedString.GetString("CONFIRM_PASS_NOT_MATCHING"));
                }
            }
            // The net rule is that the texts are equal and the first has length 0 or at least 8.
            // For example, abc in both boxes disables OK, 12345678 against 1234567 disables it,
            // and two empty boxes enable it through the inner expression.
            if (this.txtPassword.Text.Length > 0 && this.txtPassword.Text.Length < 8 || 
                this.txtReenterPassword.Text.Length > 0 && this.txtReenterPassword.Text.Length < 8 || 
                (this.txtPassword.Text.Length == 0 && this.txtReenterPassword.Text.Length == 0) ||
                this.txtPassword.Text != this.txtReenterPassword.Text)
            {
                this.btnOK.Enabled = !(this.txtPassword.Text.Length > 0 && this.txtPassword.Text.Length < 8 || 
                    this.txtPassword.Text != this.txtReenterPassword.Text);
            }
            else
            {
                this.btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same OK rule, but the mismatch icon shows as soon as either box has text, and
        /// the length icon is not refreshed here.
        /// </summary>
        private void txtReenterPassword_TextChanged(object sender, EventArgs e)
        {
            this.errorProviderPwdConfirm.Clear();
            if ((this.txtPassword.Text.Length > 0) || (this.txtReenterPassword.Text.Length > 0))
            {
                if (this.txtPassword.Text != this.txtReenterPassword.Text)
                {
                    this.errorProviderPwdConfirm.SetError(this.txtReenterPassword, LocalisedString.GetString("CONFIRM_PASS_NOT_MATCHING"));
                }
            }
            if (this.txtPassword.Text.Length > 0 && this.txtPassword.Text.Length < 8 || 
                this.txtReenterPassword.Text.Length > 0 && this.txtReenterPassword.Text.Length < 8 || 
                (this.txtPassword.Text.Length == 0 && this.txtReenterPassword.Text.Length == 0) || 
                this.txtPassword.Text != this.txtReenterPassword.Text)
            {
                this.btnOK.Enabled = !(this.txtPassword.Text.Length > 0 && this.txtPassword.Text.Length < 8 || 
                    this.txtPassword.Text != this.txtReenterPassword.Text);
            }
            else
            {
                this.btnOK.Enabled = true;
            }
        }

        private void CfgPasswordDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MainForm.Instance.ProvideHelp(Galdevia.IPOffice.Help.HelpContextEnum.PasswordDialog);
            // Marking the event handled keeps F1 from also reaching parent controls.
            hlpevent.Handled = true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(Galdevia.IPOffice.Help.HelpContextEnum.PasswordDialog);
        }

    }
}
