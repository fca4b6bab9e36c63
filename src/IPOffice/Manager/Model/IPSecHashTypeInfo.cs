namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of IPSecHashType for a record field and its combo box.
    /// </summary>
    public class IPSecHashTypeInfo : GenericEnumClass<IPSecHashType>
    {
    }
}
