namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MRelayMode values of the configuration model.
    /// </summary>
    public enum MRelayMode
    {
    }
}
