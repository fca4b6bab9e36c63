using System;
using System.Windows.Forms;

namespace WindowsControlLibrary
{
    /// <summary>
    /// Edits a MAC address as twelve hexadecimal digits.
    /// </summary>
    public class MacAddressControl : TextBox
    {
        public MacAddressControl()
        {
            MaxLength = 12;
            CharacterCasing = CharacterCasing.Upper;
        }

        public event EventHandler MacAddressChanged;

        /// <summary>The twelve hex digits, upper case.</summary>
        public string MacAddress
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && Uri.IsHexDigit(e.KeyChar) == false)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            MacAddressChanged?.Invoke(this, e);
        }
    }
}
