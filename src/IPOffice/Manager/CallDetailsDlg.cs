using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Edits the call details (SIP URI or line appearance) of a SIP line entry; OK leaves the
    /// edited entry in FilledItem, its descriptor in the item's Tag.
    /// </summary>
    public class CallDetailsDlg : Form
    {
        private PropertyGrid grid;
        private ManagedCfgSIPCallDescriptor _descriptor;

        public CallDetailsDlg(bool newEntry, ManagedCfgSIPLine line, ManagedCfgSystem system, ArrayList sipChannels, string columnMode, ManagedCfgSIPCallDescriptor descriptor)
        {
            Name = "CallDetailsDlg";
            _descriptor = descriptor != null && !newEntry ? descriptor.Clone() : descriptor;
            grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = _descriptor;
            Button ok = new Button();
            ok.Text = Properties.Resources.OK;
            ok.Dock = DockStyle.Bottom;
            ok.Click += delegate
            {
                FilledItem = new ListViewItem(_descriptor != null ? _descriptor.ToString() : string.Empty);
                FilledItem.Tag = _descriptor;
                DialogResult = DialogResult.OK;
            };
            Controls.Add(grid);
            Controls.Add(ok);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Set while the dialog edits an entry of the list.
        /// </summary>
        public bool Editing { get; set; }

        public ListViewItem FilledItem { get; private set; }
    }
}
