namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgZangSyncSettings record.
    /// </summary>
    public class ManagedCfgZangSyncSettings : ManagedRecord
    {
        public string EnableSettingsFileURLSync { get; set; } = "";
        public bool ManualSyncEnabled { get; set; }
        public bool UserSyncEnabled { get; set; }
        public string ZangAPIKey { get; set; } = "";
        public string ZangAPISecret { get; set; } = "";
        public string ZangAccountURL { get; set; } = "";
        public string ZangDomain { get; set; } = "";
        public bool ZangEnabled { get; set; }
        public string ZangProfileName { get; set; } = "";
    }
}
