using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgUSPRILine record of the configuration.
    /// </summary>
    public class ManagedCfgUSPRILine : ManagedCfgLine
    {
        public ArrayList GetCallByCallList { get; set; } = new ArrayList();
        public ArrayList GetSpecialServicesList { get; set; } = new ArrayList();
        public ArrayList PRIChannels { get; set; } = new ArrayList();
        public ManagedServiceProviderId ServiceProvider { get; set; } = new ManagedServiceProviderId();
        public ArrayList T1Channels { get; set; } = new ArrayList();
    }
}
