namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A service user: a name and password that may log in to the system's services.
    /// </summary>
    public class ManagedCfgSecServiceUser
    {
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
    }
}
