namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// UnitOpModeType values of the configuration model.
    /// </summary>
    public enum UnitOpModeType
    {
        Normal,
        Surpress
    }
}
