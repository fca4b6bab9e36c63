namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The source of the secondary dial tone of an alternate route selection entry.
    /// </summary>
    public class ManagedARSToneSource : GenericEnumClass<SysMOHSource>
    {
    }
}
