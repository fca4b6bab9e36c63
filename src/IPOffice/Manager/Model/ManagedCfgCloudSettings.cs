namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgCloudSettings record.
    /// </summary>
    public class ManagedCfgCloudSettings : ManagedRecord
    {
        public string AuditFQDN { get; set; } = "";
        public bool AuditIsSecure { get; set; }
        public string AuditPassword { get; set; } = "";
        public string AuditPath { get; set; } = "";
        public int AuditPort { get; set; }
        public string AuditUsername { get; set; } = "";
        public string BackupFQDN { get; set; } = "";
        public int BackupFrequency { get; set; }
        public bool BackupIsSecure { get; set; }
        public string BackupPassword { get; set; } = "";
        public string BackupPath { get; set; } = "";
        public int BackupPort { get; set; }
        public string BackupUsername { get; set; } = "";
        public int BusinessUserSubscription { get; set; }
        public string CustomerAdminEmail { get; set; } = "";
        public string CustomerAdminName { get; set; } = "";
        public string CustomerAdminSupportAddress { get; set; } = "";
        public int EssentialUserSubscription { get; set; }
        public string InitialCustomerServiceUserName { get; set; } = "";
        public bool MediaManagerSubscription { get; set; }
        public int PowerUserSubscription { get; set; }
        public int ReceptionistSubscription { get; set; }
        public string ResellerContactEmail { get; set; } = "";
        public string ResellerContactName { get; set; } = "";
        public string ResellerSupportAddress { get; set; } = "";
        public string StagingAccountAddressLine1 { get; set; } = "";
        public string StagingAccountAddressLine2 { get; set; } = "";
        public string StagingAccountAddressLine3 { get; set; } = "";
        public string StagingAccountCity { get; set; } = "";
        public string StagingAccountCountry { get; set; } = "";
        public string StagingAccountName { get; set; } = "";
        public string StagingAccountPostalCode { get; set; } = "";
        public string StagingAccountState { get; set; } = "";
        public string StagingAdminSupportAddress { get; set; } = "";
        public string StagingCompanyEmail { get; set; } = "";
        public string StagingCompanyName { get; set; } = "";
        public string StagingOrderID { get; set; } = "";
        public string StagingTechContactEmail { get; set; } = "";
        public string StagingTechContactName { get; set; } = "";
        public string StagingTechContactNumber { get; set; } = "";
        public bool TrialOperation { get; set; }
        public string UserSupportAddress { get; set; } = "";
    }
}
