namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AgentConfProtocol values of the configuration model.
    /// </summary>
    public enum AgentConfProtocol
    {
        V3
    }
}
