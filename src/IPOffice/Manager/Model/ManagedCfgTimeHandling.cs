using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgTimeHandling record of the configuration.
    /// </summary>
    public class ManagedCfgTimeHandling : ManagedRecord
    {
        public bool AutoDst { get; set; }
        public string TimeZoneString { get; set; }
    }
}
