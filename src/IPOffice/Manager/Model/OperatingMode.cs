namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// OperatingMode values of the configuration model.
    /// </summary>
    public enum OperatingMode
    {
        primaryVM,
        ipoffice,
        reserved,
        haStandAlone,
        ipoffice2,
        haClient,
        ABG,
        Select_PC,
        Select,
        partner,
        norstar
    }
}
