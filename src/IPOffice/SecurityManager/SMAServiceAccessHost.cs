namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// The answer to a login to the central access service: the result (an SMALoginResult), the
    /// error, the account's state and the password rules of the account.
    /// </summary>
    public class SMAServiceAccessHost
    {
        public int iRet;
        public int iErrCode;
        public string ErrString = string.Empty;
        public eManagedUserAccountStatus iAccountStatus;
        public int iMinPwdLen;
        public int iMinPwdComplexity;
        public long LastLoginTime;
    }
}
