using System.Drawing;
using System.Windows.Forms;

using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Asks for the password of an encrypted configuration file, saying so when the password
    /// given before was wrong.
    /// </summary>
    public class OpenCfgPwdDialog : Form
    {
        private readonly TextBox txtPassword = new TextBox();

        public OpenCfgPwdDialog(bool showPasswordError)
        {
            Text = Resources.MANAGER_TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 100);
            MinimizeBox = MaximizeBox = false;
            Label error = new Label { Text = showPasswordError ? Resources.INVALID_PASSWORD : string.Empty, ForeColor = Color.Red, Location = new Point(10, 8), AutoSize = true };
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.SetBounds(10, 30, 280, 20);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 65) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 65) };
            Controls.AddRange(new Control[] { error, txtPassword, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string GetPassword()
        {
            return txtPassword.Text;
        }
    }
}
