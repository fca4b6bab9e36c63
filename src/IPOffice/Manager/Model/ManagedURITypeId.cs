namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SIPURIType for a record field and its combo box.
    /// </summary>
    public class ManagedURITypeId : GenericEnumClass<SIPURIType>
    {
    }
}
