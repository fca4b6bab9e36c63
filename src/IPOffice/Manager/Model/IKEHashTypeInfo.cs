namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of IKEHashType for a record field and its combo box.
    /// </summary>
    public class IKEHashTypeInfo : GenericEnumClass<IKEHashType>
    {
    }
}
