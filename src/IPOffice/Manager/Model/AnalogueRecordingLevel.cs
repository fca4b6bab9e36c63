namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AnalogueRecordingLevel values of the configuration model.
    /// </summary>
    public enum AnalogueRecordingLevel
    {
    }
}
