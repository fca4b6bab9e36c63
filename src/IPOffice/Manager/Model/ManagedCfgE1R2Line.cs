namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An E1 R2 trunk line with its MFC signalling groups.
    /// </summary>
    public class ManagedCfgE1R2Line : ManagedCfgLine
    {
        public int Country { get; set; }
    }
}
