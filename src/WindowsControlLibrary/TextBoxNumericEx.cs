using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsControlLibrary
{
    /// <summary>
    /// A text box that takes digits only, typed or pasted.
    /// </summary>
    public class TextBoxNumericEx : TextBox
    {
        private const int WM_PASTE = 0x0302;

        public TextBoxNumericEx(IContainer container)
        {
            container?.Add(this);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE && !IsDigits(Clipboard.GetText()))
            {
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>True for text of digits only.</summary>
        public static bool IsDigits(string text)
        {
            foreach (char c in text)
            {
                if (!char.IsDigit(c))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
