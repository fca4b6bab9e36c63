using System.IO;
using System.Windows.Forms;

using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Shows the branch allocation list of a file, one branch a line.
    /// </summary>
    public class BranchAllocationForm : Form
    {
        public BranchAllocationForm(string fileName)
        {
            Text = LocalisedString.GetString("MANAGER_TITLE");
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            list.Items.AddRange(File.ReadAllLines(fileName));
            Controls.Add(list);
        }
    }
}
