namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of OutDialerModeType for a record field and its combo box.
    /// </summary>
    public class ManagedOutDialerModeTypeId : GenericEnumClass<OutDialerModeType>
    {
    }
}
