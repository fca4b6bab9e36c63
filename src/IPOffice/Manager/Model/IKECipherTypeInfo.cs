namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of IKECipherType for a record field and its combo box.
    /// </summary>
    public class IKECipherTypeInfo : GenericEnumClass<IKECipherType>
    {
    }
}
