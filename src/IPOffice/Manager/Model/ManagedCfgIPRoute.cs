using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A static IP route.
    /// </summary>
    public class ManagedCfgIPRoute : ManagedRecord
    {
        private readonly ArrayList _groupTemplateFlags = new ArrayList();

        /// <summary>Whether the record is flagged as changed by the given partial template group.</summary>
        public bool CheckGroupTemplateFlags(PartialSysTemplate group)
        {
            return _groupTemplateFlags.Contains(group);
        }

        /// <summary>Drops the flag of the given partial template group.</summary>
        public void ClearGroupTemplateFlags(PartialSysTemplate group)
        {
            _groupTemplateFlags.Remove(group);
        }

        /// <summary>A copy of this record.</summary>
        public new ManagedCfgIPRoute Clone()
        {
            return (ManagedCfgIPRoute)base.Clone();
        }
        public string Destination { get; set; } = "";
        public IPAddress Gateway { get; set; } = IPAddress.Any;
        public IPAddress IPAddr { get; set; } = IPAddress.Any;
        public IPAddress IPMask { get; set; } = IPAddress.Any;
        public int Metric { get; set; }
        public bool ProxyARP { get; set; }
    }
}
