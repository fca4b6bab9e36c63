namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's licence file: the release it licenses.
    /// </summary>
    public class PLDSLicenseConfigFileInfo
    {
        public enum LICENSED_VERSION_CODE
        {
            LICENSED_VERSION_NONE,
            LICENSED_VERSION_5_0,
            LICENSED_VERSION_6_0,
            LICENSED_VERSION_6_1,
            LICENSED_VERSION_7_0,
            LICENSED_VERSION_8_0,
            LICENSED_VERSION_8_1,
            LICENSED_VERSION_9_0,
            LICENSED_VERSION_9_1,
            LICENSED_VERSION_10_0
        }
    }
}
