namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MTCFMethod for a record field and its combo box.
    /// </summary>
    public class ManagedTCFMethod : GenericEnumClass<MTCFMethod>
    {
    }
}
