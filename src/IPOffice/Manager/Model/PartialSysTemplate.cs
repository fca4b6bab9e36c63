using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The groups of settings that a partial system template marks as changed.
    /// </summary>
    public enum PartialSysTemplate
    {
        ARS,
        ARSFallbackRouteSelection,
        CfgAutoConnectService,
        CfgBandwidthService,
        CfgDialinService,
        CfgFallbackService,
        CfgIPService,
        CfgPPPService,
        CfgQuotaService,
        CfgServiceForm,
        Conference,
        D100BaseTabPage_id55,
        Dhcp,
        Directory102,
        Directory103,
        Directory104,
        Htc,
        LinesVoIPTabPage_id61,
        LinesVoIPTabPage_id62,
        LinesVoIPTabPage_id63,
        LinesVoIPTabPage_id64,
        PTLINEGrp_Page2GeneralSettings,
        PTLINEGrp_Page2H323Network,
        PTLINEGrp_Page2H323Style,
        PTLINEGrp_Page4Flags,
        PTLINEGrp_confLinePage1Flags,
        PTLINEGrp_confLinePage2Flags,
        Ppp,
        PppLegacy,
        Service,
        ServiceAutoConnect,
        ServiceBW,
        ServiceFallback,
        ServiceIP,
        ServicePPP,
        ServiceQuota,
        ShortCode,
        ShortCode001,
        ShortCode002,
        ShortCode003,
        ShortCode004,
        ShortCode005,
        ShortCode006,
        TimeProfileMembers,
        TimeProfileWeekday,
        ngIP_Route
    }
}
