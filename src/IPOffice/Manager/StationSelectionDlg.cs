using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Picks the stations (extensions) or trunks (lines) of an E911 zone from the system's; OK
    /// puts the ticked ones in the zone.
    /// </summary>
    public class StationSelectionDlg : Form
    {
        private CheckedListBox list;
        private ManagedCfgSystem _system;
        private ManagedCfgE911Zone _zone;
        private bool _trunks;

        public StationSelectionDlg(ManagedCfgSystem system, ClonedE911System e911System, ManagedCfgE911Zone zone, bool trunks)
        {
            _system = system;
            _zone = zone;
            _trunks = trunks;
            list = new CheckedListBox();
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            Button ok = new Button();
            ok.Text = Properties.Resources.OK;
            ok.Dock = DockStyle.Bottom;
            ok.Click += delegate
            {
                ArrayList chosen = new ArrayList(list.CheckedItems);
                if (_trunks)
                    _zone.Trunks = chosen;
                else
                    _zone.Stations = chosen;
                DialogResult = DialogResult.OK;
            };
            Controls.Add(list);
            Controls.Add(ok);
            Text = zone.Name;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The stations the zone holds now: they start ticked.
        /// </summary>
        public ArrayList StationInZone { get; set; }

        /// <summary>
        /// The trunks the zone holds now: they start ticked.
        /// </summary>
        public ArrayList TrunkInZone { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            ArrayList inZone = (_trunks ? TrunkInZone : StationInZone) ?? new ArrayList();
            foreach (object record in _trunks ? _system.Lines() : _system.Extensions())
            {
                list.Items.Add(record, inZone.Contains(record));
            }
        }
    }
}
