using System;
using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The PRI channels of the US PRI trunk selected in the hardware trunks grid, a
    /// BindablePRIChannel a row; Advanced opens the PRI advanced setup of the line.
    /// </summary>
    public class PRIChannelSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public PRIChannelSetup()
        {
            AddButton(LocalisedString.GetString("ADVANCED"), delegate { ShowPRIAdvancedSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
        }

        public event PRIChannelsDataChangedEventHandler PRIChannelsDataChangedEvent;

        public event ShowPRIAdvancedSetupEventHandler ShowPRIAdvancedSetupEvent;

        public void LoadPRIChannels(ArrayList lines, ManagedCfgUSPRILine line, ArrayList icr, ManagedCfgSystem system, int selectedRow)
        {
            incomingCallRoutes = icr;
            ArrayList rows = new ArrayList();
            foreach (ManagedUSPRIChannel channel in line.USPRIChannels)
            {
                rows.Add(new BindablePRIChannel(channel, icr, system.Users(), system.Extensions()));
            }
            ShowRows(lines, line, rows, selectedRow);
        }

        protected override void OnDataChanged()
        {
            PRIChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes, null, SelectedRow, "");
        }
    }
}
