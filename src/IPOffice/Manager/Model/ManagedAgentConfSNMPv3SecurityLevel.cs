namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AgentConfSNMPv3SecurityLevel for a record field and its combo box.
    /// </summary>
    public class ManagedAgentConfSNMPv3SecurityLevel : GenericEnumClass<AgentConfSNMPv3SecurityLevel>
    {
    }
}
