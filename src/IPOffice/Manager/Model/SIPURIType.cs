namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIPURIType values of the configuration model.
    /// </summary>
    public enum SIPURIType
    {
    }
}
