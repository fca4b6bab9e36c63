namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SIPProtocol for a record field and its combo box.
    /// </summary>
    public class ManagedSIPProtocol : GenericEnumClass<SIPProtocol>
    {
    }
}
