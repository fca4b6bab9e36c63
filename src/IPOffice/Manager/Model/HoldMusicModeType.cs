namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How hold music and recording are handled for a call.
    /// </summary>
    public enum HoldMusicModeType
    {
        NoOPT,
        Custom,
        Record,
        CustomRecordingControl
    }
}
