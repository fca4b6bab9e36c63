using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgTimeHandling record of the configuration.
    /// </summary>
    public class ManagedCfgTimeHandling : ManagedRecord
    {
        public int NTPUTCOffset { get; set; }
        public ArrayList TimeADSTDatePairList { get; set; } = new ArrayList();
        public bool AutoDst { get; set; }
        public string TimeZoneString { get; set; } = "";
    }
}
