namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SipPEarlyMediaSupp values of the configuration model.
    /// </summary>
    public enum SipPEarlyMediaSupp
    {
    }
}
