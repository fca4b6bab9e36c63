namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// mFrameLinkType values of the configuration model.
    /// </summary>
    public enum mFrameLinkType
    {
        IPHC
    }
}
