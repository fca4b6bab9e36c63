namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// VoiceCompression values of the configuration model: the codecs that the resources name.
    /// </summary>
    public enum VoiceCompression
    {
        ALAW64K,
        ULAW64K,
        G729A8K,
        G72316K3,
        G72264K,
        OPUS
    }
}
