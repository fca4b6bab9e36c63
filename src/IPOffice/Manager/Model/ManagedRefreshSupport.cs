namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of RefreshSupportId for a record field and its combo box.
    /// </summary>
    public class ManagedRefreshSupport : GenericEnumClass<RefreshSupportId>
    {
    }
}
