namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of LineNamePriorityId for a record field and its combo box.
    /// </summary>
    public class ManagedLineNamePriority : GenericEnumClass<LineNamePriorityId>
    {
    }
}
