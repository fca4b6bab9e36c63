namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// The state of the account a login used, as the central access service reports it.
    /// </summary>
    public enum eManagedUserAccountStatus
    {
        eManagedUserAccountNormal,
        eManagedUserAccountExpired,
        eManagedUserAccountInactive,
        eManagedUserAccountLocked,
        eManagedUserAccountNonExist,
        eManagedUserAccountPasswordExpired,
        eManagedUserAccountPasswordRestrictExpired,
        eManagedUserAccountSecurityViolation,
        ERR_ACCOUNT_DISABLED,
        ERR_ACCOUNT_FIRST_LOGIN,
        ERR_ACCOUNT_LOCKED,
        ERR_ACCOUNT_LOCKED_OUT,
        ERR_ACCOUNT_PWD_EXPIRED,
        ERR_ACCOUNT_PWD_EXPIRED_OUT,
        ERR_ACCOUNT_UNKNOWN
    }
}
