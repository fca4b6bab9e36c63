using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgSBCCSettings record of the configuration.
    /// </summary>
    public class ManagedCfgSBCCSettings : ManagedRecord
    {
        public int DefaultACWTime { get; set; }
    }
}
