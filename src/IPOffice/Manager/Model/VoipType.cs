namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// VoipType values of the configuration model.
    /// </summary>
    public enum VoipType
    {
        VOIP_EXTN_H323,
        VOIP_EXTN_SIP,
        VOIP_LINE_H323,
        VOIP_LINE_IPO,
        VOIP_LINE_IPDECT,
        VOIP_LINE_SIP,
        VOIP_LINE_SES,
        VOIP_LINE_SM,
        VOIP_LINE_D100,
        VOIP_LINE_MSTEAM,
        VOIP_LINE_ACO,
        VOIP_LINE_SIPDECT,
        VOIP_LINE_AXP
    }
}
