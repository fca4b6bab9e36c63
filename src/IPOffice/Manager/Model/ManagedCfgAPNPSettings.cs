using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgAPNPSettings record of the configuration.
    /// </summary>
    public class ManagedCfgAPNPSettings : ManagedRecord
    {
        public string APNPAddress { get; set; }
        public bool EnableAPN { get; set; }
        public string PNApplicationType { get; set; }
        public bool PayloadEncryption { get; set; }
    }
}
