using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The values that the create configuration wizard's pages share.
    /// </summary>
    public class CreateConfigWizard
    {
        public ManagedCfgSystem system;
        public string locale;
        public Hardware.ControlUnitEnum controlUnit;
        public bool fourportexpansion;
        public int numExpModules;
        public ArrayList expModuleList = new ArrayList();
        public WizardPageBase extnCardPage;
        public string fixedNumberLength;
        public string slotACard;
        public string slotBCard;
        public IPAddress wanUnitIPAddress = new IPAddress(0);
    }
}
