using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgIPRoute record of the configuration.
    /// </summary>
    public class ManagedCfgIPRoute : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgIPRoute Clone()
        {
            return (ManagedCfgIPRoute)base.Clone();
        }
        public string Destination { get; set; }
        public string Gateway { get; set; }
        public IPAddress IPAddr { get; set; }
        public IPAddress IPMask { get; set; }
        public int Metric { get; set; }
        public bool ProxyARP { get; set; }
    }
}
