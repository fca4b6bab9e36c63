namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An extension on a D100 DECT base station line.
    /// </summary>
    public class ManagedCfgExtnD100 : ManagedCfgExtnDS
    {
        public int RemoteLineNumber { get; set; }
        public bool ForceAuthentication { get; set; }
    }
}
