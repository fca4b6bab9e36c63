namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of LineIPONtwkingLevel for a record field and its combo box.
    /// </summary>
    public class ManagedVoiceNetworkingTypeInfo : GenericEnumClass<LineIPONtwkingLevel>
    {
    }
}
