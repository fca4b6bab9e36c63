using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The channels of the E1 PRI trunk selected in the hardware trunks grid, a
    /// BindablePRI30Channel a row.
    /// </summary>
    public class PRI30ChannelSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public event PRI30ChannelsDataChangedEventHandler PRI30ChannelsDataChangedEvent;

        public void LoadPRI30Channels(ArrayList lines, ManagedCfgPRILine line, ArrayList icr, ManagedCfgSystem system, int selectedRow)
        {
            incomingCallRoutes = icr;
            ArrayList rows = new ArrayList();
            for (int i = 0; i < line.LineChannels.Count; i++)
            {
                rows.Add(new BindablePRI30Channel(line, line.LineChannels.GetChannel(i), icr, system.Users(), system.Extensions()));
            }
            ShowRows(lines, line, rows, selectedRow);
        }

        protected override void OnDataChanged()
        {
            PRI30ChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes, null, SelectedRow, "");
        }
    }
}
