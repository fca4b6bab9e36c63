using System.Windows.Forms;

namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// A text box for passwords and other secrets: its text cannot be copied or cut out of it.
    /// </summary>
    public class SecTextBox : TextBox
    {
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;

        public SecTextBox()
        {
            ContextMenu = new ContextMenu();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.C) || keyData == (Keys.Control | Keys.X) || keyData == (Keys.Control | Keys.Insert) || keyData == (Keys.Shift | Keys.Delete))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg != WM_COPY && m.Msg != WM_CUT)
            {
                base.WndProc(ref m);
            }
        }
    }
}
