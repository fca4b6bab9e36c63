namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ServiceProvider values of the configuration model.
    /// </summary>
    public enum ServiceProvider
    {
        ATT
    }
}
