namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An SES line: a SIP line to an SES server (its address and domain), edited on LinePagesSES.
    /// </summary>
    public class ManagedCfgSESLine : ManagedCfgSIPLine
    {
    }
}
