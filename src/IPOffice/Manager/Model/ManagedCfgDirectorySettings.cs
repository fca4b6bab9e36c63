namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The settings of the system's external (LDAP, HTTP) directory.
    /// </summary>
    public class ManagedCfgDirectorySettings
    {
        public string AuthenticationMethod { get; set; } = "";
        public string HTTPDirType { get; set; } = "";
        public string HTTPFqdn { get; set; } = "";
        public string HTTPIPAddress { get; set; } = "";
        public string HTTPList { get; set; } = "";
        public string HTTPPort { get; set; } = "";
        public uint HTTPResyncInterval { get; set; }
        public bool HTTPSecure { get; set; }
        public string HTTPSource { get; set; } = "";
        public string HTTPURI { get; set; } = "";
        public bool LDAPEnabled { get; set; }
        public string Password { get; set; } = "";
        public uint ResyncInterval { get; set; }
        public string SearchAttributes { get; set; } = "";
        public string SearchBase { get; set; } = "";
        public string SearchFilter { get; set; } = "";
        public string ServerIPAddress { get; set; } = "";
        public string ServerPort { get; set; } = "";
        public string UserName { get; set; } = "";
    }
}
