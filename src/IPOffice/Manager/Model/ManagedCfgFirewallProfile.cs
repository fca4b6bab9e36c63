using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgFirewallProfile record of the configuration.
    /// </summary>
    public class ManagedCfgFirewallProfile : ManagedRecord
    {
        public string Name { get; set; }
    }
}
