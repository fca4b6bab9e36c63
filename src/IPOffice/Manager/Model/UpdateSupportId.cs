namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// UpdateSupportId values of the configuration model.
    /// </summary>
    public enum UpdateSupportId
    {
    }
}
