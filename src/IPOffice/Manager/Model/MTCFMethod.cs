namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MTCFMethod values of the configuration model.
    /// </summary>
    public enum MTCFMethod
    {
    }
}
