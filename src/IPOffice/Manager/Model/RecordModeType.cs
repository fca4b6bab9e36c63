namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Whether an outbound dialer records calls, and how.
    /// </summary>
    public enum RecordModeType
    {
        None,
        Automatic,
        Manual
    }
}
