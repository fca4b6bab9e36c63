namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of DHGroupType for a record field and its combo box.
    /// </summary>
    public class DHGroupTypeInfo : GenericEnumClass<DHGroupType>
    {
    }
}
