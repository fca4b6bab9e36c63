using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The telephony settings of the system.
    /// </summary>
    public class ManagedCfgTelephonySettings : ManagedRecord
    {
        public uint PBXLocation { get; set; }
        public ManagedConnPreservation ConnectPreservation { get; set; } = new ManagedConnPreservation();
        public bool AllowDirectMediaNAT { get; set; }
        public string AutoCodecPref { get; set; } = "";
        public bool AutoPopulateMSTeamsData { get; set; }
        public string BranchPrefix { get; set; } = "";
        public bool BusyToneDetection { get; set; }
        public BusyToneDetectionTypeInfo BusyToneDetectionType { get; set; } = new BusyToneDetectionTypeInfo();
        public uint BusyToneOffWidth { get; set; } = 10;
        public uint BusyToneOnWidth { get; set; } = 10;
        public string CLIDtoMobileTwin { get; set; } = "";
        public string CLIType { get; set; } = "";
        public string ComfortNoiseAttenuation { get; set; } = "";
        public string ComfortNoiseCeiling { get; set; } = "";
        public ManagedAOCCurrencyId DefaultCurrency { get; set; } = new ManagedAOCCurrencyId();
        public string DefaultDisplayType { get; set; } = "";
        public string DefaultExtPassword { get; set; } = "";
        public uint DialDelayCount { get; set; }
        public uint DialDelayTime { get; set; } = 1;
        public bool DisableDirectMediaForSimultanousClients { get; set; }
        /// <summary>The locale as the locale lists show it: the name of Locale's code.</summary>
        public string DisplayLocale
        {
            get { return ManagedCfgSystem.LocaleOf(Locale, 1); }
            set { Locale = ManagedCfgSystem.LocaleOf(value, 0); }
        }
        public uint DualBusyToneFrequency1 { get; set; } = 32;
        public uint DualBusyToneFrequency2 { get; set; } = 32;
        public string EchoReturnLoss { get; set; } = "";
        public bool HideAutoRecording { get; set; }
        public uint HoldTimeout { get; set; }
        public bool IgnoreDTMFMismatch { get; set; }
        public string IncomingCallHanling { get; set; } = "";
        public string InsideCallSequence { get; set; } = "";
        public string LocalNumberLength { get; set; } = "";
        public string Locale { get; set; } = "";
        public bool LoginCodeComplexityEnabled { get; set; }
        public byte LoginCodeMinLength { get; set; }
        public bool LoginCodeSecuriyEnforced { get; set; }
        public uint MaxExtensionNumberLength { get; set; }
        public MEDIASecurityTypeId MediaSecurityForH323 { get; set; } = new MEDIASecurityTypeId();
        public MEDIASecurityTypeId MediaSecurityForSIP { get; set; } = new MEDIASecurityTypeId();
        public bool MediaSecurity_RTCP_Authentication { get; set; }
        public bool MediaSecurity_RTCP_Encryption { get; set; }
        public bool MediaSecurity_RTP_Authentication { get; set; }
        public bool MediaSecurity_RTP_Encryption { get; set; }
        public string MediaSecurity_SRTP_WindowSize { get; set; } = "";
        public string ModemCDThreshold { get; set; } = "";
        public uint ModemNoActivityTimeout { get; set; } = 10;
        public uint ModemTxLevel { get; set; }
        public uint MonitoringRetries { get; set; }
        public uint NoAnswerTime { get; set; } = 15;
        public string NonLinearProcessor { get; set; } = "";
        public bool OpusPassthrough { get; set; }
        public uint OpusPayloadType { get; set; } = 105;
        public uint OpusRfc2833PayloadType { get; set; } = 107;
        public string OutsideCallSequence { get; set; } = "";
        public uint ParkTimeout { get; set; }
        public string PhoneFailback { get; set; } = "";
        public uint PriorityPromotionTime { get; set; } = 9;
        public uint ProactiveOptionsInterval { get; set; } = 60;
        public bool RTCPCollectorConfiguration { get; set; }
        public uint ReactiveOptionsInterval { get; set; } = 60;
        public uint Rfc2833PayloadType { get; set; } = 96;
        public int RingDelay { get; set; } = 5;
        public bool RingVoltageOnAnaloguePorts { get; set; }
        public string RingbackSequence { get; set; } = "";
        public string SMFailbackPreferenceType { get; set; } = "";
        public bool SendOriginalCLIDtoMobile { get; set; }
        public string ShortFormDialLength { get; set; } = "";
        public uint SingleBusyToneFrequency { get; set; } = 33;
        public bool StrictSIPS { get; set; }
        public string TonePlan { get; set; } = "";
        public bool UnknownCodecPassthrough { get; set; }
        public bool ValidationPresentation { get; set; }
        public MEDIASecurityTypeId Media_Security { get; set; } = new MEDIASecurityTypeId();
        public ArrayList MediaSecurity_Crypto_Suite { get; set; } = new ArrayList();
        public ManagedSysMOHSource ExternalMOH { get; set; } = new ManagedSysMOHSource();
        public ArrayList MOHSources { get; set; } = new ArrayList();
        public GenericEnumClass<ContactCenterType> ContactCenter { get; set; } = new GenericEnumClass<ContactCenterType>();
        public bool CallLogDefaultCentralOn { get; set; }
        public bool CallLogLostGroupCalls { get; set; }
        public bool RestrictInterconnect { get; set; }
        public bool DefaultLineNamePriorityFavourTrunk { get; set; }
        public bool InhibitOffSwitchCalls { get; set; }
        public bool ConferenceTone { get; set; }
        public bool BViewDSS { get; set; }
        public bool UnSupervisedDisconnect { get; set; }
        public bool IsCompandingULaw { get; set; }
        public bool IsCompandingALaw { get; set; }
        public bool IsLinesCompandingULaw { get; set; }
        public bool IsLinesCompandingALaw { get; set; }
        public bool SupportsSRTP { get; set; }
        public bool IncludeLocationSpecInfo { get; set; }
        public bool HighQualityConferencing { get; set; }
        public bool AutoCreateUserDigitalAnalogue { get; set; }

        // Telephony and phone menu fields that the system pages bind by name.
        public bool AdvertiseCalleeStateToCallers { get; set; }
        public bool AnalogueTrunkVADEnabled { get; set; }
        public bool AutoHold { get; set; }
        public bool BeepOnListen { get; set; }
        public bool CallLogMissedAnsAtCover { get; set; }
        public bool DialByName { get; set; }
        public bool DirectoryOverridesBarring { get; set; }
        public bool DropExternalImpromptuConf { get; set; }
        public bool InternalRingonTransfer { get; set; }
        public bool LocalBusytone { get; set; }
        public bool LocalDialtone { get; set; }
        public bool ShowAccountCode { get; set; }
        public bool SilenceSuppression { get; set; }
        public bool TUIAdvancedCallFunctions { get; set; }
        public bool TUIBasicCallFunctions { get; set; }
        public bool TUIDisplayNamePreference { get; set; }
        public bool TUIFeaturesMenu { get; set; }
        public bool TUIForwarding { get; set; }
        public bool TUIHotDeskFunctions { get; set; }
        public bool TUIPasscodeChange { get; set; }
        public bool TUIPhoneLock { get; set; }
        public bool TUISelfAdmin { get; set; }
        public bool TUIVoiceMailControls { get; set; }
        public bool TransferOutgoing { get; set; }
        public bool ViewExternalBridgedCalls { get; set; }
        public string DiscTone { get; set; } = "";
        public string TUIColumnViewPreferenceType { get; set; } = "";
        public string TUIDisplayTimePreferenceType { get; set; } = "";
        public string TUIQTPanelViewPreferenceType { get; set; } = "";
        public string RTCPServerAddress { get; set; } = "";
        public int RTCPReportingInterval { get; set; } = 5;
        public int UDPPortNumber { get; set; }

        /// <summary>An alternate music on hold source of the system.</summary>
        public class AltMOHSource
        {
            public string SourceName { get; set; } = "";
        }

        /// <summary>The busy tone settings held for the locale: those of the system's own locale, none for another.
        /// Frequencies and widths are given ten times the stored values (Hz and ms), as a locale table gives them.</summary>
        public BusyToneFrequencyTypeInfo GetBusyToneFrequency(string locale)
        {
            if (locale != Locale)
            {
                return null;
            }
            BusyToneFrequencyTypeInfo tone = new BusyToneFrequencyTypeInfo();
            tone.BusyToneDetection = BusyToneDetection;
            tone.Mode = BusyToneDetectionType;
            tone.FirstFrequency = (int)SingleBusyToneFrequency * 10;
            tone.SecondFrequency = (int)DualBusyToneFrequency2 * 10;
            tone.OnWidth = (int)BusyToneOnWidth * 10;
            tone.OffWidth = (int)BusyToneOffWidth * 10;
            return tone;
        }
    }
}
