using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgUSPRILine record of the configuration.
    /// </summary>
    public class ManagedCfgUSPRILine : ManagedCfgLine
    {
        public ArrayList GetCallByCallList { get; set; }
        public ArrayList GetSpecialServicesList { get; set; }
        public ArrayList PRIChannels { get; set; }
        public ManagedServiceProviderId ServiceProvider { get; set; }
        public ArrayList T1Channels { get; set; }
    }
}
