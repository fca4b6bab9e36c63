using System;
using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The setup of the analogue trunk selected in the hardware trunks grid: the line's settings;
    /// Advanced opens its advanced setup page.
    /// </summary>
    public class AnalogueTrunkSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public AnalogueTrunkSetup()
        {
            AddButton(LocalisedString.GetString("ADVANCED"), delegate { ShowAnalogueAdvancedSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
        }

        public event AnalogueAdvancedDataChangedEventHandler AnalogueTrunkDataChangedEvent;

        public event ShowAnalogueAdvancedSetupEventHandler ShowAnalogueAdvancedSetupEvent;

        public void LoadAnalogueTrunk(ArrayList lines, ManagedCfgAnalogueLine line, ArrayList icr)
        {
            incomingCallRoutes = icr;
            ShowLine(lines, line);
        }

        protected override void OnDataChanged()
        {
            AnalogueTrunkDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes);
        }
    }
}
