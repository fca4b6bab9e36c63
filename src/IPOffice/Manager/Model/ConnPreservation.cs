namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ConnPreservation values of the configuration model.
    /// </summary>
    public enum ConnPreservation
    {
    }
}
