namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The agent role of a user.
    /// </summary>
    public class ManagedAgentMode : GenericEnumClass<AgentMode>
    {
    }
}
