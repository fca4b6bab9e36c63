using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A system served by the outbound dialer application.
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
        public string LineGroupId { get; set; } = "";
        public IPAddress RemoteIP { get; set; } = IPAddress.Any;
    }
}
