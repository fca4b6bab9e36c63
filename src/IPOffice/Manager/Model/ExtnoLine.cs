namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ExtnoLine values of the configuration model.
    /// </summary>
    public enum ExtnoLine
    {
        EXTN,
        LINE
    }
}
