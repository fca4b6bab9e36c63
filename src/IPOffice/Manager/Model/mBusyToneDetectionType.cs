namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// mBusyToneDetectionType values of the configuration model.
    /// </summary>
    public enum mBusyToneDetectionType
    {
        GENERIC_BUSY,
        SIGNLE_FREQ,
        DUAL_FREQ,
        DialTone,
        HARRIS_MAC1,
        HARRIS_MAC3,
        SPIRIT,
        Single = SIGNLE_FREQ,
        Dual = DUAL_FREQ
    }
}
