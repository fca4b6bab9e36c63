namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The state of a user's password account.
    /// </summary>
    public enum ManagedPwdStatus
    {
        PwdEnabled,
        PwdDisabled,
        PwdForceNew,
        PwdLockedPermanently,
        PwdLockedTemporary
    }
}
