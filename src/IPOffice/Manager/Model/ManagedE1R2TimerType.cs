namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedE1R2TimerType values of the configuration model.
    /// </summary>
    public enum ManagedE1R2TimerType
    {
        E1R2T1,
        E1R2T11
    }
}
