using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The PRI channels of a US PRI line in a grid, a BindablePRIAdvancedChannel a row.
    /// </summary>
    public class PRIAdvancedChannelSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public event PRIAdvancedChannelsDataChangedEventHandler PRIAdvancedChannelsDataChangedEvent;

        public void LoadPRIAdvancedChannelParameters(ArrayList lines, ManagedCfgUSPRILine line, ArrayList icr, ManagedCfgSystem system, int selectedRow)
        {
            incomingCallRoutes = icr;
            ArrayList rows = new ArrayList();
            foreach (ManagedUSPRIChannel channel in line.USPRIChannels)
            {
                rows.Add(new BindablePRIAdvancedChannel(line, channel, icr));
            }
            ShowRows(lines, line, rows, selectedRow);
        }

        protected override void OnDataChanged()
        {
            PRIAdvancedChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes, SelectedRow);
        }
    }
}
