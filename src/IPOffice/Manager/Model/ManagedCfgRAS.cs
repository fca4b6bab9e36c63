using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgRAS record of the configuration.
    /// </summary>
    public class ManagedCfgRAS : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgRAS Clone()
        {
            return (ManagedCfgRAS)base.Clone();
        }
        public string ComPort { get; set; }
        public string Extn { get; set; }
        public string Name { get; set; }
        public ManagedCfgPPP PPP { get; set; }
        public bool TAEnable { get; set; }
    }
}
