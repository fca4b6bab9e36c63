namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIPCallerIDMethod values of the configuration model.
    /// </summary>
    public enum SIPCallerIDMethod
    {
        None,
        SendDiversion,
        SendPAI,
        SendPPI,
        SendRemotePartyID
    }
}
