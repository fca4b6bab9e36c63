namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// Cause a unit service gives with a login answer.
    /// </summary>
    public enum eCause
    {
        eNone,
        Service_User_Password_Expired,
        ePasswordExpired,
        eAccountExpired,
        eCertificateExpired,
        ePasswordChangeInProgress
    }
}
