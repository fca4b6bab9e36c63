namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedSupServicesType values of the configuration model.
    /// </summary>
    public enum ManagedSupServicesType
    {
        ALL_OTHERS,
        H323_NON_SCN_AMONG_PARTICULAR,
        H323_NON_SCN,
        Standard,
        Advanced,
        ManagedVoIPNetworking,
        TRUNKSTTACTUAL,
        TRUNKSTTALL
    }
}
