using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An entry of the system's audit trail.
    /// </summary>
    public class ManagedCfgAudit : ManagedRecord
    {
        public string AccessType { get; set; } = "";
        public ArrayList ChangedItems { get; set; } = new ArrayList();
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgAudit Clone()
        {
            return (ManagedCfgAudit)base.Clone();
        }
        public string CurrentFirmwareVersion { get; set; } = "";
        public string DateTimeStamp { get; set; } = "";
        public bool IsLastFailureAccess { get; set; }
        public string Name { get; set; } = "";
        public string Outcome { get; set; } = "";
        public IPAddress PCIPAddress { get; set; } = IPAddress.Any;
        public string PCLogin { get; set; } = "";
        public string PCMac { get; set; } = "";
    }
}
