namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The E1 R2 line timers T1 to T11, numbered by their position in the line's timer list.
    /// </summary>
    public enum ManagedE1R2TimerType
    {
        E1R2T1,
        E1R2T2,
        E1R2T3,
        E1R2T4,
        E1R2T5,
        E1R2T6,
        E1R2T7,
        E1R2T8,
        E1R2T9,
        E1R2T10,
        E1R2T11
    }
}
