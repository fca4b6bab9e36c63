namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIPProtocol values of the configuration model.
    /// </summary>
    public enum SIPProtocol
    {
    }
}
