namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// TrapFormat values of the configuration model.
    /// </summary>
    public enum TrapFormat
    {
        TRAP2
    }
}
