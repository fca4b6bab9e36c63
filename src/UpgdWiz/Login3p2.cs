using System.Drawing;
using System.Windows.Forms;

namespace UpgdWiz
{
    /// <summary>
    /// Asks for the service user name and password of a unit (release 3.2 and above).
    /// </summary>
    public class Login3p2 : Form
    {
        private readonly Label unitLabel = new Label();
        private readonly TextBox userBox = new TextBox();
        private readonly TextBox passwordBox = new TextBox();

        /// <summary>
        /// Set for a login to the unit's security settings rather than its configuration.
        /// </summary>
        public bool IsSecurityLogin;

        public Login3p2()
        {
            ClientSize = new Size(320, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            unitLabel.SetBounds(8, 8, 304, 20);
            userBox.SetBounds(110, 36, 200, 20);
            passwordBox.SetBounds(110, 64, 200, 20);
            passwordBox.UseSystemPasswordChar = true;
            Button okButton = new Button { Text = "OK", Location = new Point(150, 96), DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Cancel", Location = new Point(234, 96), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { unitLabel, userBox, passwordBox, okButton, cancelButton,
                new Label { Text = "Service User", Location = new Point(8, 38) }, new Label { Text = "Password", Location = new Point(8, 66) } });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            UpgradeWiz.FixupControls(this);
        }

        public string UserName
        {
            get { return userBox.Text; }
            set { userBox.Text = value; }
        }

        public string Password
        {
            get { return passwordBox.Text; }
        }

        /// <summary>
        /// Shows which unit the credentials are for.
        /// </summary>
        public void ChangeUnitDescription(string description)
        {
            unitLabel.Text = description;
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            (userBox.Text.Length == 0 ? userBox : passwordBox).Focus();
        }
    }
}
