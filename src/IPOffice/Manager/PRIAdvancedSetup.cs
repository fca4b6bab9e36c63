using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The PRI advanced setup page of a US PRI line; it opens the channel and AT&amp;T provider pages.
    /// </summary>
    public class PRIAdvancedSetup : TrunkAdvancedSetupBase
    {
        private ArrayList alternateRoutes;
        private ArrayList newAlternateRoutes;

        public PRIAdvancedSetup()
        {
            AddButton("Channels", delegate { ShowPRIAdvancedChannelSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
            AddButton("AT&&T Provider", delegate { ShowPRIATAndTProviderSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
        }

        public event PRIAdvancedDataChangedEventHandler PRIAdvancedDataChangedEvent;

        public event ShowPRIAdvancedChannelSetupEventHandler ShowPRIAdvancedChannelSetupEvent;

        public event ShowPRIATAndTProviderSetupEventHandler ShowPRIATAndTProviderSetupEvent;

        public void LoadPRIAdvancedParameters(ArrayList lines, ManagedCfgUSPRILine line, ArrayList ars, ManagedCfgSystem system, ArrayList newARSList)
        {
            alternateRoutes = ars;
            newAlternateRoutes = newARSList;
            ShowLine(lines, line);
        }

        protected override void OnDataChanged()
        {
            PRIAdvancedDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, alternateRoutes, newAlternateRoutes);
        }
    }
}
