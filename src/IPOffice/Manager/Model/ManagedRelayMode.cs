namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MRelayMode for a record field and its combo box.
    /// </summary>
    public class ManagedRelayMode : GenericEnumClass<MRelayMode>
    {
    }
}
