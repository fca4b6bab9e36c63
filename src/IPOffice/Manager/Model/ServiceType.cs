namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ServiceType values of the configuration model.
    /// </summary>
    public enum ServiceType
    {
        Dialin,
        Dialout,
        WAN
    }
}
