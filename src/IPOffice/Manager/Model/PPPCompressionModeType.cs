namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// PPPCompressionModeType values of the configuration model.
    /// </summary>
    public enum PPPCompressionModeType
    {
        NLZS,
        Lzs
    }
}
