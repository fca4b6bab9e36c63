namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedE1R2SignallingType values of the configuration model.
    /// </summary>
    public enum ManagedE1R2SignallingType
    {
        ISIGNAL,
        R2ANI,
        R2INCOMING
    }
}
