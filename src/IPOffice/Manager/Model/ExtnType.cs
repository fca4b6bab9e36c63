namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Kind of extension.
    /// </summary>
    public enum ExtnType
    {
        ExtnType_NotSet,
        ADMM,
        Analog,
        Analogue,
        Dect,
        Digital,
        H323,
        MwiMaster,
        SIP,
        SIP_ADMM,
        SM,
        SOFTPHONE,
        TypeIP,
        HiPath8000Native,
        SoftphoneH323
    }
}
