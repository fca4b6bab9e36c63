namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MEDIASecurityVal for a record field and its combo box.
    /// </summary>
    public class MEDIASecurityTypeId : GenericEnumClass<MEDIASecurityVal>
    {
    }
}
