namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MTollCallPrefix for a record field and its combo box.
    /// </summary>
    public class ManagedTollCallPrefix : GenericEnumClass<MTollCallPrefix>
    {
    }
}
