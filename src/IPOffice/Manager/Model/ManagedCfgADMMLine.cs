using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgADMMLine record of the configuration.
    /// </summary>
    public class ManagedCfgADMMLine : ManagedCfgLine
    {
        public bool AdmmProvisioning { get; set; }
        public bool AutoCreateUser { get; set; }
        public string FixedMac { get; set; }
        public bool auto_create { get; set; }
    }
}
