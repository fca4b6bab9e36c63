namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedVoiceNetworkingType for a record field and its combo box.
    /// </summary>
    public class ManagedVoiceNetworkingTypeInfo : GenericEnumClass<ManagedVoiceNetworkingType>
    {
    }
}
