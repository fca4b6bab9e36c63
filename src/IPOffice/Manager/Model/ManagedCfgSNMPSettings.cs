using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's SNMP agent and trap settings.
    /// </summary>
    public class ManagedCfgSNMPSettings : ManagedRecord
    {
        public int QOS_Jitter { get; set; } = 5;
        public int QOS_PacketLoss { get; set; }
        public int QOS_RoundTripDelay { get; set; } = 100;
        public string SNMPAgentConfAuthenticationPassword { get; set; } = "";
        public string SNMPAgentConfEncryptionPassword { get; set; } = "";
        public string SNMPAgentConfLocalEngineID { get; set; } = "";
        public ManagedAgentConfProtocol SNMPAgentConfProtocol { get; set; } = new ManagedAgentConfProtocol();
        public ManagedAgentConfSNMPv3SecurityLevel SNMPAgentConfSecurityLevel { get; set; } = new ManagedAgentConfSNMPv3SecurityLevel();
        public string SNMPAgentConfServiceUserName { get; set; } = "";
        public bool SNMPServerEnable { get; set; }
        public string SNMPServerPort { get; set; } = "";
        public string SNMPServerROCommunity { get; set; } = "";
        public string SNMPServerRWCommunity { get; set; } = "";
        public string SNMPTrapDest1Community { get; set; } = "";
        public uint SNMPTrapDest1EventMask { get; set; }
        public IPAddress SNMPTrapDest1IPAddress { get; set; } = IPAddress.Any;
        public int SNMPTrapDest1Port { get; set; }
        public string SNMPTrapDest1fqdn { get; set; } = "";
        public string SNMPTrapDest2Community { get; set; } = "";
        public uint SNMPTrapDest2EventMask { get; set; }
        public ManagedTrapFormat SNMPTrapDest2Format { get; set; } = new ManagedTrapFormat();
        public IPAddress SNMPTrapDest2IPAddress { get; set; } = IPAddress.Any;
        public int SNMPTrapDest2Port { get; set; }
        public string SNMPTrapDest2fqdn { get; set; } = "";
        public ManagedSysTrapSeverity SNMP_TrapDest2_Min_Severity { get; set; } = new ManagedSysTrapSeverity();
    }
}
