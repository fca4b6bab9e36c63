namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The licensed package (profile) a user is given.
    /// </summary>
    public enum UserPackage
    {
        Essential,
        Essential_Edition,
        Galdevia,
        Centralized,
        H323PhoneUser,
        Hospitality,
        Mobile,
        MobileTwinning,
        MobileWorker,
        OfficeWorker,
        PhonePrimary,
        PowerUser,
        RemoteSoftphone,
        SIP_K,
        Teleworker,
        UCMobile,
        UsedDefinedPackage7
    }
}
