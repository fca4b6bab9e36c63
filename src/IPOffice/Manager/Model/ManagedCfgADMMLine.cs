namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A DECT (ADMM) line.
    /// </summary>
    public class ManagedCfgADMMLine : ManagedCfgLine
    {
        public bool AdmmProvisioning { get; set; }
        public bool AutoCreateUser { get; set; }
        public string FixedMac { get; set; } = "";
        public bool auto_create { get; set; }
    }
}
