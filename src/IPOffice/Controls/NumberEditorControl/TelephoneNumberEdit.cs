using System.Windows.Forms;

namespace Galdevia.IPOffice.Controls.NumberEditorControl
{
    /// <summary>
    /// A text box for a telephone number: digits and the dialling characters * # , + only.
    /// </summary>
    public class TelephoneNumberEdit : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "*#,+".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
