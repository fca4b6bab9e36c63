namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// Rights a service user has on a unit's configuration service (bit numbers of the rights).
    /// </summary>
    public enum ManagedConfigServiceAccessType
    {
        GENERIC_USER_RIGHTS,
        READ_CONFIGURATION,
        WRITE_CONFIGURATION,
        REBOOT_IMMEDIATE,
        TIMED_REBOOT,
        REBOOT_WHEN_FREE
    }
}
