namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedDtmfSuportEnum for a record field and its combo box.
    /// </summary>
    public class ManagedDtmfSuport : GenericEnumClass<ManagedDtmfSuportEnum>
    {
    }
}
