namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// DHGroupType values of the configuration model.
    /// </summary>
    public enum DHGroupType
    {
        Disable,
        DH768,
        DH1536
    }
}
