namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MTimeSource for a record field and its combo box.
    /// </summary>
    public class ManagedTimeSource : GenericEnumClass<MTimeSource>
    {
    }
}
