namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How an extension shows message waiting.
    /// </summary>
    public enum MessageLampType
    {
        None,
        BusyDevice,
        BusyDeviceCaller,
        FlashingPattern,
        LineReversal,
        Neon,
        StutterDialTone
    }
}
