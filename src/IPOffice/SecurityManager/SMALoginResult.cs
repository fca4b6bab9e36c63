namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// The outcome of a login to the central access service, as SMAServiceAccessHost.iRet holds it.
    /// </summary>
    public enum SMALoginResult
    {
        EXCEEDMAX_USER_SESSION = -3,
        CERT_INVALID = -2,
        NO_ACCESS = -1,
        LOGIN_FAIL = 0,
        LOGIN_SUCCESS = 1
    }
}
