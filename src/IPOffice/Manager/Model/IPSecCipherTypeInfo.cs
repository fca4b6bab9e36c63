namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of IPSecCipherType for a record field and its combo box.
    /// </summary>
    public class IPSecCipherTypeInfo : GenericEnumClass<IPSecCipherType>
    {
    }
}
