namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AgentConfSNMPv3SecurityLevel values of the configuration model.
    /// </summary>
    public enum AgentConfSNMPv3SecurityLevel
    {
        noAuthNoPriv,
        authNoPriv,
        authPriv
    }
}
