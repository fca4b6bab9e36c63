namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// What last administered a system: the standard tools, a configuration file, or an IP403's
    /// own administration.
    /// </summary>
    public enum AdministrationSrc
    {
        STANDARD,
        IPOFFICE_CONFIG_FILE,
        IP403
    }
}
