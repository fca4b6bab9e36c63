using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgSubtendingSettings record.
    /// </summary>
    public class ManagedCfgSubtendingSettings : ManagedRecord
    {
        public string CentralOfficeIPAddress { get; set; } = "";
        public bool CutTromBones { get; set; }
        public bool Enabled { get; set; }
        public bool Internet { get; set; }
        public string LineGroupIdAsString { get; set; } = "";
        public string MaxCalls { get; set; } = "";
        public bool PPPOEChap { get; set; }
        public bool PPPOEEnabled { get; set; }
        public string PPPOEFirewallProfile { get; set; } = "";
        public string PPPOEName { get; set; } = "";
        public string PPPOEPassword { get; set; } = "";
        public string SubtendingKey { get; set; } = "";
        public string SubtendingMAC { get; set; } = "";
        public bool Telephony { get; set; }
    }
}
