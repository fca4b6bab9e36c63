using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A check box without text, sized to its box; a CheckboxLabel beside it may carry its caption.
    /// </summary>
    public class NoLabelCheckBox : CheckBox
    {
        public NoLabelCheckBox()
        {
            AutoSize = true;
            Text = string.Empty;
        }
    }
}
