namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of CACCongestionActionId for a record field and its combo box.
    /// </summary>
    public class ManagedCACCongestionAction : GenericEnumClass<CACCongestionActionId>
    {
    }
}
