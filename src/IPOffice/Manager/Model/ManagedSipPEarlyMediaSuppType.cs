namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SipPEarlyMediaSupp for a record field and its combo box.
    /// </summary>
    public class ManagedSipPEarlyMediaSuppType : GenericEnumClass<SipPEarlyMediaSupp>
    {
    }
}
