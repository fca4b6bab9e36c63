namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AnalogueEchoDelay for a record field and its combo box.
    /// </summary>
    public class ManagedEchoDelayId : GenericEnumClass<AnalogueEchoDelay>
    {
    }
}
