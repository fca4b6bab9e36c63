namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MEDIASecurityVal values of the configuration model.
    /// </summary>
    public enum MEDIASecurityVal
    {
        NONE,
        PREFER_DIRECT,
        Disabled,
        SECURITY_DISABLED,
        ON,
        AUX,
        OFF
    }
}
