namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// WANMode values of the configuration model.
    /// </summary>
    public enum WANMode
    {
        SyncPPP
    }
}
