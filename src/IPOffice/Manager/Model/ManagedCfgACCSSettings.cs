namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgACCSSettings record.
    /// </summary>
    public class ManagedCfgACCSSettings : ManagedRecord
    {
        public string CCMAPassword { get; set; } = "";
        public string CCMAUrl { get; set; } = "";
        public string CCMAUsername { get; set; } = "";
    }
}
