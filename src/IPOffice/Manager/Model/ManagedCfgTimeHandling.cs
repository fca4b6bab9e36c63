using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's time zone and daylight saving settings.
    /// </summary>
    public class ManagedCfgTimeHandling : ManagedRecord
    {
        public int NTPUTCOffset { get; set; }
        public ArrayList TimeADSTDatePairList { get; set; } = new ArrayList();
        public bool AutoDst { get; set; }
        public string TimeZoneString { get; set; } = "";
        public ManagedTimeSource TimeSourceProp { get; set; } = new ManagedTimeSource();
    }
}
