namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a numbered setting for a record field and its combo box.
    /// </summary>
    public class IKECipherTypeInfo : GenericEnumClass<int>
    {
    }
}
