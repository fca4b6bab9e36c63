namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AddressHandshake for a record field and its combo box.
    /// </summary>
    public class ManagedAddressHandshakeId : GenericEnumClass<AddressHandshake>
    {
    }
}
