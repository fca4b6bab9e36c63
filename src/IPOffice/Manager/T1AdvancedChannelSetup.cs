using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The T1 channels of a US PRI line in a grid, a BindableT1AdvancedChannel a row.
    /// </summary>
    public class T1AdvancedChannelSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public event T1AdvancedChannelsDataChangedEventHandler T1AdvancedChannelsDataChangedEvent;

        public void LoadT1AdvancedChannelParameters(ArrayList lines, ManagedCfgUSPRILine line, ArrayList icr, ManagedCfgSystem system, int selectedRow)
        {
            incomingCallRoutes = icr;
            ArrayList rows = new ArrayList();
            foreach (ManagedT1Channel channel in line.T1Channels)
            {
                rows.Add(new BindableT1AdvancedChannel(channel, icr));
            }
            ShowRows(lines, line, rows, selectedRow);
        }

        protected override void OnDataChanged()
        {
            T1AdvancedChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes, SelectedRow);
        }
    }
}
