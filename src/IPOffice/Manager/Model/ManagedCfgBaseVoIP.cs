using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgBaseVoIP record of the configuration.
    /// </summary>
    public class ManagedCfgBaseVoIP : ManagedRecord
    {
        public IPAddress IPAddr { get; set; }
    }
}
