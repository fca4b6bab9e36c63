using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgTunnelL2TP record of the configuration.
    /// </summary>
    public class ManagedCfgTunnelL2TP : ManagedCfgTunnel
    {
        public string Name { get; set; }
    }
}
