namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Role of an extension for auxiliary equipment.
    /// </summary>
    public enum ExtnClassificationType
    {
        NoRole,
        AuxA,
        AuxB
    }
}
