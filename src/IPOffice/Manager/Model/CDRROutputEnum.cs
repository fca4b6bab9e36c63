namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// CDRROutputEnum values of the configuration model.
    /// </summary>
    public enum CDRROutputEnum
    {
        NONE,
        OUTPUT_SMDR_TCP
    }
}
