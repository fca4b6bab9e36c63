namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SIPCallerIDMethod for a record field and its combo box.
    /// </summary>
    public class ManagedSIPCallerIDMethod : GenericEnumClass<SIPCallerIDMethod>
    {
    }
}
