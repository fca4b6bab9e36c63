namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Where a conference recording is put.
    /// </summary>
    public class RecordingDestinationInfo : GenericEnumClass<RecordingDestinationEnum>
    {
    }
}
