namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// LineSubType values of the configuration model.
    /// </summary>
    public enum LineSubType
    {
        USP,
        T1,
        PRI,
        ISDN_T1,
        WebSocketClient,
        PartnerClient,
        ATT,
        T1_ISDN,
        TEI,
        LE,
        T1_E1,
        ISDN,
        PRI_T1_US,
        IP,
        LS_CENTREX_BRI_PT_MP,
        OFFICE_EXTERNAL_LINE
    }
}
