namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AssociationMethodId for a record field and its combo box.
    /// </summary>
    public class ManagedAssociationMethod : GenericEnumClass<AssociationMethodId>
    {
    }
}
