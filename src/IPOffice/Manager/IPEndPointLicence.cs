namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How IP endpoints are licensed.
    /// </summary>
    public enum IPEndPointLicence
    {
        None,
        ReleaseSpecificLicence,
        SessionBased
    }
}
