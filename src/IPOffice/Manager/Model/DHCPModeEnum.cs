namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// DHCPModeEnum values of the configuration model.
    /// </summary>
    public enum DHCPModeEnum
    {
        Disabled,
        Server,
        Client,
        DialIn
    }
}
