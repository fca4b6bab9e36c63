/*
 * Form that lays out its designer controls, then hands itself to UpgradeWiz.FixupControls.
 */
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class FCfgTunnelSelectionForm : Form
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FCfgTunnelSelectionForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer-created controls already exist.
            UpgdWiz.UpgradeWiz.FixupControls(this);
        }
    }
}
