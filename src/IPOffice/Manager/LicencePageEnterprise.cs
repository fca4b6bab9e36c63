using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The licence page a licence list sits on; its entries pane carries out the list's commands.
    /// </summary>
    public class LicencePageEnterprise : UserControl
    {
        public EntriesPaneBase EntriesPane { get; set; }
    }
}
