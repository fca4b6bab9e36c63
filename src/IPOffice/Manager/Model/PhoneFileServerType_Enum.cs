namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// PhoneFileServerType_Enum values of the configuration model.
    /// </summary>
    public enum PhoneFileServerType_Enum
    {
        EmbeddedFileServer
    }
}
