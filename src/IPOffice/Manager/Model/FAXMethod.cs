namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// FAXMethod values of the configuration model.
    /// </summary>
    public enum FAXMethod
    {
        SystemDefault
    }
}
