using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's H.323 gatekeeper and SIP registrar settings.
    /// </summary>
    public class ManagedCfgH323GatekeeperSettings : ManagedRecord
    {
        public string AllowedSIPUAs { get; set; } = "";
        public bool AutoCreateExtnEnabled { get; set; }
        public bool AutoCreateUserEnabled { get; set; }
        public string DHCPAVPP { get; set; } = "";
        public int DHCPSSON { get; set; } = 128;
        public bool DirectRoutedSignalingEnabled { get; set; }
        public bool EnableRTCPMonitor { get; set; }
        /// <summary>LAN1's local and remote RTP port ranges; new ones span all that the system page allows.</summary>
        public int FirstVoipPort { get; set; } = 1024;
        public int LastVoipPort { get; set; } = 65534;
        public int FirstRemoteVoipPort { get; set; } = 1024;
        public int LastRemoteVoipPort { get; set; } = 65534;
        public int FirstRemoteVoipPortLAN2 { get; set; } = 1024;
        public int FirstVoipPortLAN2 { get; set; } = 1024;
        public bool GatekeeperEnabled { get; set; }
        public ManagedH323ClientsTlsConnection H323ClientsTlsConnection { get; set; } = new ManagedH323ClientsTlsConnection();
        public bool H323RemoteExtnEnabled { get; set; }
        public int H323RemoteExtnSignallingPort { get; set; }
        public int LastRemoteVoipPortLAN2 { get; set; } = 1024;
        public int LastVoipPortLAN2 { get; set; } = 2048;
        public string NortelVLanIDs { get; set; } = "";
        public int NortelVLanSSon { get; set; } = 128;
        public IPAddress RTCPCollectorIPAddress { get; set; } = IPAddress.Any;
        public string SIPDomainName { get; set; } = "";
        public bool SIPProxyEnabled { get; set; }
        public bool SIPRegistrarAutoCreate { get; set; }
        public int SIPRegistrarChallengeExpiry { get; set; } = 1;
        public string SIPRegistrarDomain { get; set; } = "";
        public int SIPRegistrarPortTCP { get; set; }
        public int SIPRegistrarPortTLS { get; set; }
        public int SIPRegistrarPortUDP { get; set; }
        public int SIPRegistrarRemotePortTCP { get; set; }
        public int SIPRegistrarRemotePortTLS { get; set; }
        public int SIPRegistrarRemotePortUDP { get; set; }
        public bool SIPRegistrarTCP { get; set; }
        public bool SIPRegistrarTLS { get; set; }
        public bool SIPRegistrarUDP { get; set; }
        public bool SIPRemoteExtnEnabled { get; set; }
        public int SecondaryDHCPSSON { get; set; } = 128;
        public string SipRegistrarTCPorUDP { get; set; } = "";
        public string SubtendingKey { get; set; } = "";
    }
}
