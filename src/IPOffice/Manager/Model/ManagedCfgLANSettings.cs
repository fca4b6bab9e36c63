using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The settings of a LAN interface of the system.
    /// </summary>
    public class ManagedCfgLANSettings : ManagedRecord
    {
        public IPAddress PublicIPAddr { get; set; } = IPAddress.Any;
        public GenericEnumClass<FirewallType> Connectivity { get; set; } = new GenericEnumClass<FirewallType>();
        public uint HntEnable { get; set; }
        public bool HntSendInitialPacket { get; set; }
        /// <summary>The DHCP mode of the LAN.</summary>
        public DHCPModeInfo DHCPmode { get; set; } = new DHCPModeInfo();
        public ArrayList DHCPPools { get; set; } = new ArrayList();

        public bool IsDHCPModeServer
        {
            get { return DHCPmode.Native == DHCPModeEnum.Server; }
            set { SetDHCPMode(DHCPModeEnum.Server, value); }
        }

        public bool IsDHCPModeClient
        {
            get { return DHCPmode.Native == DHCPModeEnum.Client; }
            set { SetDHCPMode(DHCPModeEnum.Client, value); }
        }

        public bool IsDHCPModeDialIn
        {
            get { return DHCPmode.Native == DHCPModeEnum.DialIn; }
            set { SetDHCPMode(DHCPModeEnum.DialIn, value); }
        }

        public bool IsDHCPModeDisabled
        {
            get { return DHCPmode.Native == DHCPModeEnum.Disabled; }
            set { SetDHCPMode(DHCPModeEnum.Disabled, value); }
        }

        /// <summary>The mode radio buttons: the checked one sets the mode.</summary>
        private void SetDHCPMode(DHCPModeEnum mode, bool chosen)
        {
            if (chosen)
            {
                DHCPmode = (DHCPModeInfo)DHCPmode.Translate2(mode);
            }
        }

        public int DHCPAddressNumber { get; set; } = 1;
        public int DHCPAddressNumberV6 { get; set; } = 1;
        public bool DHCPGaldeviaOnly { get; set; }
        public bool DHCPGaldeviaOnlyv6 { get; set; }
        public string FirewallProfile { get; set; } = "";
        public string GatewayV6 { get; set; } = "";
        public string HntSendPeriodicPackets { get; set; } = "";
        public IPAddress IPAddress { get; set; } = System.Net.IPAddress.Any;
        public string IPMask { get; set; } = "";
        public bool IsDHCPModeDisabledv6 { get; set; }
        public bool IsDHCPModeV6Client { get; set; }
        public bool IsDHCPModeV6ServerStatefull { get; set; }
        public bool IsDHCPModeV6ServerStateless { get; set; }
        public bool Lan2OnPort8 { get; set; }
        public bool NatEnabled { get; set; }
        public IPAddress PrimaryTranslationIPAddr { get; set; } = IPAddress.Any;
        public RIPModeInfo RipMode { get; set; } = new RIPModeInfo();
        public string dhcpv6_backup_dns_server { get; set; } = "";
        public string dhcpv6_dns_server { get; set; } = "";
        public string ipv6_addr { get; set; } = "";
        public bool ipv6_enable { get; set; }
        public bool ipv6_slaac { get; set; }
    }
}
