namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// What a login to the central access service is for.
    /// </summary>
    public enum SMALoginType
    {
        ELT,
        ConfigService,
        Configuration,
        LAR
    }
}
