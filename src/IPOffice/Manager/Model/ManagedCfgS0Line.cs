namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An S0 (BRI point-to-point) trunk line.
    /// </summary>
    public class ManagedCfgS0Line : ManagedCfgLine
    {
    }
}
