namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgSSOSettings record.
    /// </summary>
    public class ManagedCfgSSOSettings : ManagedRecord
    {
        public bool EnableSSO { get; set; }
        public int TokenCacheTime { get; set; }
    }
}
