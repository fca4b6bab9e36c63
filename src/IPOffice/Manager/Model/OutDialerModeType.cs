namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// OutDialerModeType values of the configuration model.
    /// </summary>
    public enum OutDialerModeType
    {
        None,
        OFF,
        Legacy,
        Dialer,
        dialerWithAgentMap
    }
}
