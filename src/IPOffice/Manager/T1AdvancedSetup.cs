using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The T1 advanced setup page of a US PRI line in T1 mode; Channels opens its channel page.
    /// </summary>
    public class T1AdvancedSetup : TrunkAdvancedSetupBase
    {
        public T1AdvancedSetup()
        {
            AddButton("Channels", delegate { ShowT1AdvancedChannelSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
        }

        public event T1AdvancedDataChangedEventHandler T1AdvancedDataChangedEvent;

        public event ShowT1AdvancedChannelSetupEventHandler ShowT1AdvancedChannelSetupEvent;

        public void LoadT1AdvancedParameters(ArrayList lines, ManagedCfgUSPRILine line)
        {
            ShowLine(lines, line);
        }

        protected override void OnDataChanged()
        {
            T1AdvancedDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines);
        }
    }
}
