namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A BRI (ISDN basic rate) trunk line.
    /// </summary>
    public class ManagedCfgBRILine : ManagedCfgLine
    {
    }
}
