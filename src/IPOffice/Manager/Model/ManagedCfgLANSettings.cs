using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgLANSettings record of the configuration.
    /// </summary>
    public class ManagedCfgLANSettings : ManagedRecord
    {
        public int DHCPAddressNumber { get; set; }
        public int DHCPAddressNumberV6 { get; set; }
        public bool DHCPGaldeviaOnly { get; set; }
        public bool DHCPGaldeviaOnlyv6 { get; set; }
        public string FirewallProfile { get; set; }
        public string GatewayV6 { get; set; }
        public string HntSendPeriodicPackets { get; set; }
        public IPAddress IPAddress { get; set; }
        public string IPMask { get; set; }
        public bool IsDHCPModeClient { get; set; }
        public bool IsDHCPModeDialIn { get; set; }
        public bool IsDHCPModeDisabled { get; set; }
        public bool IsDHCPModeDisabledv6 { get; set; }
        public bool IsDHCPModeServer { get; set; }
        public bool IsDHCPModeV6Client { get; set; }
        public bool IsDHCPModeV6ServerStatefull { get; set; }
        public bool IsDHCPModeV6ServerStateless { get; set; }
        public bool Lan2OnPort8 { get; set; }
        public bool NatEnabled { get; set; }
        public string PrimaryTranslationIPAddr { get; set; }
        public string RipMode { get; set; }
        public string dhcpv6_backup_dns_server { get; set; }
        public string dhcpv6_dns_server { get; set; }
        public string ipv6_addr { get; set; }
        public bool ipv6_enable { get; set; }
        public bool ipv6_slaac { get; set; }
    }
}
