using System;
using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The T1 channels of the US PRI trunk selected in the hardware trunks grid, a
    /// BindableT1Channel a row; Advanced opens the T1 advanced setup of the line.
    /// </summary>
    public class T1ChannelSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public T1ChannelSetup()
        {
            AddButton(LocalisedString.GetString("ADVANCED"), delegate { ShowT1AdvancedSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
        }

        public event T1ChannelsDataChangedEventHandler T1ChannelsDataChangedEvent;

        public event ShowT1AdvancedSetupEventHandler ShowT1AdvancedSetupEvent;

        public void LoadT1Channels(ArrayList lines, ManagedCfgUSPRILine line, ArrayList icr, ManagedCfgSystem system, int selectedRow)
        {
            incomingCallRoutes = icr;
            ArrayList rows = new ArrayList();
            foreach (ManagedT1Channel channel in line.T1Channels)
            {
                rows.Add(new BindableT1Channel(channel, icr, system.Users(), system.Extensions(), system));
            }
            ShowRows(lines, line, rows, selectedRow);
        }

        protected override void OnDataChanged()
        {
            T1ChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes, null, SelectedRow, "");
        }
    }
}
