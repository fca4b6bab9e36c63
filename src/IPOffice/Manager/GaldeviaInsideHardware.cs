namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The hardware a configuration says it runs inside, as ManagedCfgSystem.IsGaldeviaInside reports it.
    /// </summary>
    public enum GaldeviaInsideHardware
    {
        None,
        WCP
    }
}
