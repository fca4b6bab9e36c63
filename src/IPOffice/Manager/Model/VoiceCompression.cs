namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// VoiceCompression values of the configuration model.
    /// </summary>
    public enum VoiceCompression
    {
    }
}
