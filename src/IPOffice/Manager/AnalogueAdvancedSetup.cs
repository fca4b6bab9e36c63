using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The advanced setup page of an analogue trunk.
    /// </summary>
    public class AnalogueAdvancedSetup : TrunkAdvancedSetupBase
    {
        private ArrayList incomingCallRoutes;

        public event AnalogueAdvancedDataChangedEventHandler AnalogueAdvancedDataChangedEvent;

        public void LoadAnalogueAdvancedSetup(ArrayList lines, ManagedCfgAnalogueLine line, ArrayList icr, ManagedCfgSystem system)
        {
            incomingCallRoutes = icr;
            ShowLine(lines, line);
        }

        protected override void OnDataChanged()
        {
            AnalogueAdvancedDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes);
        }
    }
}
