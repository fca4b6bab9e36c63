namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// RIPMode values of the configuration model.
    /// </summary>
    public enum RIPMode
    {
        NONE,
        LISTENONLY,
        RIP1,
        RIP2BROADCAST,
        RIP2MULTICAST
    }
}
