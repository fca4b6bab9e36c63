namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of LineSubType for a record field and its combo box.
    /// </summary>
    public class ManagedLineSubTypeId : GenericEnumClass<LineSubType>
    {
    }
}
