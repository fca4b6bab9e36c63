namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedDtmfSuportEnum values of the configuration model.
    /// </summary>
    public enum ManagedDtmfSuportEnum
    {
    }
}
