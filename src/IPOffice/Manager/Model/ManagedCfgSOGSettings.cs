namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgSOGSettings record.
    /// </summary>
    public class ManagedCfgSOGSettings : ManagedRecord
    {
        public int HostLookupTime { get; set; }
        public int HostLossTime { get; set; }
        public string NoDDIDest { get; set; } = "";
        public bool PhoneDisplayControl { get; set; }
        public string PhoneDisplayString { get; set; } = "";
        public string RASPort { get; set; } = "";
        public int RASTime { get; set; }
        public string RTPPort { get; set; } = "";
        public bool ReplaceCLI { get; set; }
        public string ReplacementCLI { get; set; } = "";
        public int RetryTime { get; set; }
        public string SOGActive { get; set; } = "";
        public string SogName { get; set; } = "";
        public bool TrunkVCMQueue { get; set; }
    }
}
