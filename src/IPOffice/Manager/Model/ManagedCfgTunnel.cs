using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgTunnel record of the configuration.
    /// </summary>
    public class ManagedCfgTunnel : ManagedRecord
    {

    }
}
