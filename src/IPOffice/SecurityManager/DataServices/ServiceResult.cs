namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// A unit service's answer to a login: status, cause and its text, and a number that goes
    /// with the cause (seconds until a password expires).
    /// </summary>
    public class ServiceResult
    {
        public eStatus Status;
        public eCause Cause;
        public string CauseDescription = "";
        public long Data;
    }
}
