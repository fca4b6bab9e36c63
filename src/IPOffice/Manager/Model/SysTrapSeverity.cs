namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SysTrapSeverity values of the configuration model.
    /// </summary>
    public enum SysTrapSeverity
    {
        ERROR
    }
}
