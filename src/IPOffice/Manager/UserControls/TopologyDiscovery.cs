using System.Drawing;
using System.Windows.Forms;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Network topology of one LAN of the system (LanInstance 0 is LAN1, 1 is LAN2): the public
    /// address the LAN is seen at from outside.
    /// </summary>
    public class TopologyDiscovery : UserControl
    {
        public IPAddressControl ipPublic = new IPAddressControl();
        private ManagedCfgSystem mainSystem;

        public TopologyDiscovery()
        {
            Label publicLabel = new Label { Text = "Public IP Address", Location = new Point(3, 6), AutoSize = true };
            ipPublic.Location = new Point(140, 3);
            Controls.AddRange(new Control[] { publicLabel, ipPublic });
            Size = new Size(300, 30);
        }

        public byte LanInstance { get; set; }

        /// <summary>
        /// The system whose LAN is shown; the public address edits its PublicIPAddr.
        /// </summary>
        public ManagedCfgSystem MainSystem
        {
            get { return mainSystem; }
            set
            {
                mainSystem = value;
                ipPublic.DataBindings.Clear();
                if (value != null)
                    ipPublic.DataBindings.Add("Text", LanInstance == 0 ? value.Lan1 : value.Lan2, "PublicIPAddr", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
    }
}
