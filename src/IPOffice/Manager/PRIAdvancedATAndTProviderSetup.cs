using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The AT&amp;T provider settings (call by call and special services) of a US PRI line.
    /// </summary>
    public class PRIAdvancedATAndTProviderSetup : TrunkAdvancedSetupBase
    {
        public event PRIAdvancedATAndTDataChangedEventHandler PRIAdvancedATAndTDataChangedEvent;

        public void LoadPRIAdvancedATAndTProviderParameters(ArrayList lines, ManagedCfgUSPRILine line, ManagedCfgSystem system)
        {
            ShowRows(lines, line, line.GetCallByCallList, -1);
        }

        protected override void OnDataChanged()
        {
            PRIAdvancedATAndTDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines);
        }
    }
}
