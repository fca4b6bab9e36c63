using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's network services (DNS, web, WebLM, ...).
    /// </summary>
    public class ManagedCfgNetworkServices : ManagedRecord
    {
        public ManagedPhoneFileServerType_Enum PhoneFileServerType { get; set; } = new ManagedPhoneFileServerType_Enum();
        public string WebLMSecondaryURL { get; set; } = "";
        public string AllowTftpWriteIPAddr { get; set; } = "";
        public bool AutomaticMidnightBackup { get; set; }
        public bool CentralisedManagement { get; set; }
        public string DNSDomain { get; set; } = "";
        public bool DiagnosticLogsTransferToCloud { get; set; }
        public string DongleSerialNumber { get; set; } = "";
        public IPAddress DongleServerIPAddr { get; set; } = IPAddress.Any;
        public bool ExternalRemoteAccess { get; set; }
        public bool HTTPServerGaldeviaClientsOnly { get; set; }
        public string HTTPServerIPAddr { get; set; } = "";
        public string HTTPServerIPAddrv6 { get; set; } = "";
        public string HTTPServerURI { get; set; } = "";
        public ManagedHTTPRedirectionType HTTP_RedirectionType { get; set; } = new ManagedHTTPRedirectionType();
        public string ManagerPCIPAddress { get; set; } = "";
        public string PowerConferenceIPAddr { get; set; } = "";
        public string PowerConferenceURL { get; set; } = "";
        public string PriDNSServerIPAddr { get; set; } = "";
        public string PriWINSServerIPAddr { get; set; } = "";
        public bool RIPRoutesFavoured { get; set; }
        public bool RSVPEnabled { get; set; }
        public bool RemoteAccess { get; set; }
        public bool RemoteUpgradeBackup { get; set; }
        public string SecondaryDNSServerIPAddr { get; set; } = "";
        public string SecondaryWINSServerIPAddr { get; set; } = "";
        public string SecurityServerIPAddr { get; set; } = "";
        public bool SoftPhoneHTTPProvisioning { get; set; }
        public string TftpServerIPAddr { get; set; } = "";
        public string TimeServerIPAddr { get; set; } = "";
        public bool UsePreferredPhonePorts { get; set; }
        public string WINSScope { get; set; } = "";
        public bool WebLMEnabled { get; set; }
        public int WebLMPort { get; set; }
        public string WebLMURL { get; set; } = "";
        public string WebLMURN { get; set; } = "";
    }
}
