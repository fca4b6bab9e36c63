namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The role of a contact centre agent.
    /// </summary>
    public enum AgentMode
    {
        Mixed,
        Contact,
        Message
    }
}
