namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgSBCCSettings record.
    /// </summary>
    public class ManagedCfgSBCCSettings : ManagedRecord
    {
        public int DefaultACWTime { get; set; } = 10;
    }
}
