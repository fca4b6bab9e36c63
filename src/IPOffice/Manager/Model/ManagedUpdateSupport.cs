namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of UpdateSupportId for a record field and its combo box.
    /// </summary>
    public class ManagedUpdateSupport : GenericEnumClass<UpdateSupportId>
    {
    }
}
