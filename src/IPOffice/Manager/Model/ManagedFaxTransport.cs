namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MFaxTransport for a record field and its combo box.
    /// </summary>
    public class ManagedFaxTransport : GenericEnumClass<MFaxTransport>
    {
    }
}
