using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgSSOSettings record of the configuration.
    /// </summary>
    public class ManagedCfgSSOSettings : ManagedRecord
    {
        public bool EnableSSO { get; set; }
        public int TokenCacheTime { get; set; }
    }
}
