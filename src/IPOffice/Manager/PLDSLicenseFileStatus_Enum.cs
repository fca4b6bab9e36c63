namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The state of a system's licence file.
    /// </summary>
    public enum PLDSLicenseFileStatus_Enum
    {
        NOT_PRESENT,
        INVALID,
        VALID,
        NoPLDSLicenseFound
    }
}
