namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of H323ClientsTlsConnection_Enum for a record field and its combo box.
    /// </summary>
    public class ManagedH323ClientsTlsConnection : GenericEnumClass<H323ClientsTlsConnection_Enum>
    {
    }
}
