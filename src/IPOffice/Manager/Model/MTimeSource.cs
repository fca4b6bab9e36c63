namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MTimeSource values of the configuration model.
    /// </summary>
    public enum MTimeSource
    {
        None,
        Sntp,
        Manager
    }
}
