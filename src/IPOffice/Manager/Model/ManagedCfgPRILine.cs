namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A PRI (ISDN primary rate) trunk line.
    /// </summary>
    public class ManagedCfgPRILine : ManagedCfgLine
    {
    }
}
