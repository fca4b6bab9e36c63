namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgAPNPSettings record.
    /// </summary>
    public class ManagedCfgAPNPSettings : ManagedRecord
    {
        public string APNPAddress { get; set; } = "";
        public bool EnableAPN { get; set; }
        public string PNApplicationType { get; set; } = "";
        public bool PayloadEncryption { get; set; }
    }
}
