namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AnalogueTrunkType values of the configuration model.
    /// </summary>
    public enum AnalogueTrunkType
    {
        Standard
    }
}
