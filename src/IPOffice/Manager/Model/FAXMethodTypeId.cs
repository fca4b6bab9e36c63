namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of FAXMethod for a record field and its combo box.
    /// </summary>
    public class FAXMethodTypeId : GenericEnumClass<FAXMethod>
    {
    }
}
