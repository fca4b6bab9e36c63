namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A DECT (ADMM) extension.
    /// </summary>
    public class ManagedCfgExtnADMM : ManagedCfgExtn
    {
        public ulong AdmmIpei { get; set; }
        public ManagedADMMExtnType AdmmType { get; set; } = new ManagedADMMExtnType();
        public bool AdmmUseHandsetConfig { get; set; }
        public int RemoteLineNumber { get; set; }
    }
}
