namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AgentConfProtocol for a record field and its combo box.
    /// </summary>
    public class ManagedAgentConfProtocol : GenericEnumClass<AgentConfProtocol>
    {
    }
}
