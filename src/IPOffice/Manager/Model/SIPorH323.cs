namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIPorH323 values of the configuration model.
    /// </summary>
    public enum SIPorH323
    {
        H323,
        SIP
    }
}
