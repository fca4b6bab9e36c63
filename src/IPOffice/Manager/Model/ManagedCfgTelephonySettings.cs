using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The telephony settings of the system.
    /// </summary>
    public class ManagedCfgTelephonySettings
    {
        public int PBXLocation { get; set; }
        public ManagedConnPreservation ConnectPreservation { get; set; } = new ManagedConnPreservation();
        public bool AllowDirectMediaNAT { get; set; }
        public string AutoCodecPref { get; set; } = "";
        public bool AutoPopulateMSTeamsData { get; set; }
        public string BranchPrefix { get; set; } = "";
        public bool BusyToneDetection { get; set; }
        public string BusyToneDetectionType { get; set; } = "";
        public uint BusyToneOffWidth { get; set; }
        public uint BusyToneOnWidth { get; set; }
        public string CLIDtoMobileTwin { get; set; } = "";
        public string CLIType { get; set; } = "";
        public string ComfortNoiseAttenuation { get; set; } = "";
        public string ComfortNoiseCeiling { get; set; } = "";
        public string DefaultCurrency { get; set; } = "";
        public string DefaultDisplayType { get; set; } = "";
        public string DefaultExtPassword { get; set; } = "";
        public uint DialDelayCount { get; set; }
        public uint DialDelayTime { get; set; }
        public bool DisableDirectMediaForSimultanousClients { get; set; }
        public string DisplayLocale { get; set; } = "";
        public uint DualBusyToneFrequency1 { get; set; }
        public uint DualBusyToneFrequency2 { get; set; }
        public string EchoReturnLoss { get; set; } = "";
        public bool HideAutoRecording { get; set; }
        public uint HoldTimeout { get; set; }
        public bool IgnoreDTMFMismatch { get; set; }
        public string IncomingCallHanling { get; set; } = "";
        public string InsideCallSequence { get; set; } = "";
        public string LocalNumberLength { get; set; } = "";
        public string Locale { get; set; } = "";
        public bool LoginCodeComplexityEnabled { get; set; }
        public uint LoginCodeMinLength { get; set; }
        public bool LoginCodeSecuriyEnforced { get; set; }
        public uint MaxExtensionNumberLength { get; set; }
        public string MediaSecurityForH323 { get; set; } = "";
        public string MediaSecurityForSIP { get; set; } = "";
        public bool MediaSecurity_RTCP_Authentication { get; set; }
        public bool MediaSecurity_RTCP_Encryption { get; set; }
        public bool MediaSecurity_RTP_Authentication { get; set; }
        public bool MediaSecurity_RTP_Encryption { get; set; }
        public string MediaSecurity_SRTP_WindowSize { get; set; } = "";
        public string ModemCDThreshold { get; set; } = "";
        public uint ModemNoActivityTimeout { get; set; }
        public uint ModemTxLevel { get; set; }
        public uint MonitoringRetries { get; set; }
        public uint NoAnswerTime { get; set; }
        public string NonLinearProcessor { get; set; } = "";
        public bool OpusPassthrough { get; set; }
        public uint OpusPayloadType { get; set; }
        public uint OpusRfc2833PayloadType { get; set; }
        public string OutsideCallSequence { get; set; } = "";
        public uint ParkTimeout { get; set; }
        public string PhoneFailback { get; set; } = "";
        public uint PriorityPromotionTime { get; set; }
        public uint ProactiveOptionsInterval { get; set; }
        public bool RTCPCollectorConfiguration { get; set; }
        public uint ReactiveOptionsInterval { get; set; }
        public uint Rfc2833PayloadType { get; set; }
        public uint RingDelay { get; set; }
        public bool RingVoltageOnAnaloguePorts { get; set; }
        public string RingbackSequence { get; set; } = "";
        public string SMFailbackPreferenceType { get; set; } = "";
        public bool SendOriginalCLIDtoMobile { get; set; }
        public string ShortFormDialLength { get; set; } = "";
        public uint SingleBusyToneFrequency { get; set; }
        public bool StrictSIPS { get; set; }
        public string TonePlan { get; set; } = "";
        public bool UnknownCodecPassthrough { get; set; }
        public bool ValidationPresentation { get; set; }
    }
}
