namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The source of the system's music on hold.
    /// </summary>
    public class ManagedSysMOHSource : GenericEnumClass<SysMOHSource>
    {
    }
}
