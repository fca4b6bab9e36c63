namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// CACCongestionActionId values of the configuration model.
    /// </summary>
    public enum CACCongestionActionId
    {
    }
}
