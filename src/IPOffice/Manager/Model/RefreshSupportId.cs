namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// RefreshSupportId values of the configuration model.
    /// </summary>
    public enum RefreshSupportId
    {
    }
}
