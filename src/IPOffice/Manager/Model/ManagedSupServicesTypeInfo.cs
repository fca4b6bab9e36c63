namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedSupServicesType for a record field and its combo box.
    /// </summary>
    public class ManagedSupServicesTypeInfo : GenericEnumClass<ManagedSupServicesType>
    {
    }
}
