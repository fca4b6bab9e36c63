namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The security administrator's password and the rules for service user passwords.
    /// </summary>
    public class ManagedCfgSecGlobal
    {
        public string AdminPassword { get; set; } = "securitypwd";
        public int ServiceUserPwdSize { get; set; } = 8;
    }
}
