namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// LineTypeInfo values of the configuration model.
    /// </summary>
    public enum LineTypeInfo
    {
        None,
        ANALOGUE,
        BRI,
        PRI,
        PRIU,
        T1_ISDN,
        E_T1,
        SIP,
        IP,
        WANPORT,
        ETR_LOCAL,
        SIP_LOCAL,
        DTI,
        T1,
        PRIMARY,
        NON_ISDN_USP_PRI,
        E1,
        QSIG,
        DIGITAL,
        DIGITAL_STATION,
        SipPrivate,
        LINETYPE_ADMM,
        D100,
        D200,
        DECT,
        ANALOG = ANALOGUE,
        Analog = ANALOGUE,
        AnalogTrunk = ANALOGUE,
        TOPLINE_ANALOGUE = ANALOGUE,
        Trunk = ANALOGUE, // an analogue trunk line: the line list, its templates and channels read it so
        ISDN_T1 = T1_ISDN,
        SIP3 = SIP,
        TRUNK = Trunk,
        LINETYPE_WAN = WANPORT,
        LINETYPE_H323 = IP
    }
}
