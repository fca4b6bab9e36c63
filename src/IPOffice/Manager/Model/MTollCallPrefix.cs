namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MTollCallPrefix values of the configuration model.
    /// </summary>
    public enum MTollCallPrefix
    {
        LIVE,
        AREA_CODE
    }
}
