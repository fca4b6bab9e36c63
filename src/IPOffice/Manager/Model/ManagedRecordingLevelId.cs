namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AnalogueRecordingLevel for a record field and its combo box.
    /// </summary>
    public class ManagedRecordingLevelId : GenericEnumClass<AnalogueRecordingLevel>
    {
    }
}
