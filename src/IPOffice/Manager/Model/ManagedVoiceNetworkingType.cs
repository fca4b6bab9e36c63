namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedVoiceNetworkingType values of the configuration model.
    /// </summary>
    public enum ManagedVoiceNetworkingType
    {
        Normal
    }
}
