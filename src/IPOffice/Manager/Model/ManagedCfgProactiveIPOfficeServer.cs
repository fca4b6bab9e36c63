using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgProactiveIPOfficeServer record of the configuration.
    /// </summary>
    public class ManagedCfgProactiveIPOfficeServer : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgProactiveIPOfficeServer Clone()
        {
            return (ManagedCfgProactiveIPOfficeServer)base.Clone();
        }
        public int FirstTrunk { get; set; }
        public int LastTrunk { get; set; }
        public string LineGroupId { get; set; }
        public string RemoteIP { get; set; }
    }
}
