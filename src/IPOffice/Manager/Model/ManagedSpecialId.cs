namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of Special for a record field and its combo box.
    /// </summary>
    public class ManagedSpecialId : GenericEnumClass<Special>
    {
    }
}
