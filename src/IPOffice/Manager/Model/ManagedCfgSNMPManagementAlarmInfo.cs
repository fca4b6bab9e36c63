using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgSNMPManagementAlarmInfo record.
    /// </summary>
    public class ManagedCfgSNMPManagementAlarmInfo : ManagedRecord
    {
        public bool CramMD5Authentication { get; set; }
        public string EmailFrom { get; set; } = "";
        public uint MailServerPort { get; set; }
        public string Password { get; set; } = "";
        public IPAddress SMTPMailServerIPAddress { get; set; } = IPAddress.Any;
        public bool ServerRequiresAuthentication { get; set; }
        public string SmtpServerFqdn { get; set; } = "";
        public bool UseTLS { get; set; }
        public string UserName { get; set; } = "";
    }
}
