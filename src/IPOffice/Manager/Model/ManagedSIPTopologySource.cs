namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SIPTopologySource for a record field and its combo box.
    /// </summary>
    public class ManagedSIPTopologySource : GenericEnumClass<SIPTopologySource>
    {
    }
}
