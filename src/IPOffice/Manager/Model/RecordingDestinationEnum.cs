namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Where a recording is put.
    /// </summary>
    public enum RecordingDestinationEnum
    {
        Native,
        Mailbox,
        MediaManager
    }
}
