namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// Outcome of a login to a unit's service: iRet 0 connected, -1 certificate refused
    /// (CertificateError says why), -2 no connection; ServiceAccess is the logged-in access.
    /// </summary>
    public class ServiceAccessHost
    {
        public int iRet;
        public object ServiceAccess;
        public string CertificateError;
    }
}
