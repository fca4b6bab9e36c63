namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// TrunkType values of the configuration model.
    /// </summary>
    public enum TrunkType
    {
        Inservice,
        Disabled,
        D,
        ANALOG_DIAL_IN
    }
}
