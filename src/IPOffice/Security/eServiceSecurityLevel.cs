namespace Galdevia.IPOffice.Security
{
    /// <summary>
    /// How a service of the system may be reached.
    /// </summary>
    public enum eServiceSecurityLevel
    {
        eServiceSecurityLevelUnsecureAndSecure,
        eServiceSecurityLevelSecure,
        eServiceSecurityLevelService,
        eServiceSecurityLevelSystemRootOnly
    }
}
