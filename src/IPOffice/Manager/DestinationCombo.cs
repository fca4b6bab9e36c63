using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A combo box listing call destinations; its callers fill it.
    /// </summary>
    public class DestinationCombo : ComboBox
    {
    }
}
