namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCertificateCheckLevel values of the configuration model.
    /// </summary>
    public enum ManagedCertificateCheckLevel
    {
    }
}
