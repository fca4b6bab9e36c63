namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The features a licence grants; the system is asked whether one exists and how many
    /// instances it grants.
    /// </summary>
    public enum LicenceID
    {
        Compatibility,
        FlareExternal,
        GaldeviaIPEndpoints,
        Galdevia_SipUser,
        LinuxGatekeeperRegistration,
        MobileVoipClient,
        MobileVoipClient137,
        MobileVoipClient142,
        MobileWorker,
        MobilityFeatures,
        OfficeWorker,
        OneXPortalServices,
        OtherIPPhonesReserved,
        PowerUser,
        Receptionist,
        Softphone,
        SoftphoneExternal,
        Teleworker,
        TwinningUsersLicence,
        UMSUsers,
        UMSWebServices,
        VPNExtensions
    }
}
