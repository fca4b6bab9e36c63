using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The VoIP fields of a line or extension.
    /// </summary>
    public class ManagedCfgVoIP : ManagedCfgBaseVoIP
    {
        public bool MediaSecurityOption { get; set; }
        /// <summary>A new record starts with every codec, in the order the codec list offers them.</summary>
        public ArrayList AdvCodecPref { get; set; } = new ArrayList(new ManagedVoiceCompId().Values(false));
        public ArrayList MediaSecurity_Crypto_Suite { get; set; } = new ArrayList();
        public bool AllowDirectMediaPath { get; set; }
        public bool AllowEmptyInvite { get; set; }
        public bool AnnexFSupported { get; set; }
        public bool BackupHuntgroups { get; set; }
        public bool BackupPhones { get; set; }
        public bool BackupVoicemail { get; set; }
        public int CallTimeout { get; set; } = 1;
        public bool CodecLockdown { get; set; }
        public VoiceCompInfo Compression { get; set; } = new VoiceCompInfo();
        public ManagedDtmfSuport DTMFSupport { get; set; } = new ManagedDtmfSuport();
        public bool EarlyH245Supported { get; set; }
        public bool EnableFastStart { get; set; }
        public bool FaxECANEnabled { get; set; }
        public FAXMethodTypeId FaxTransportMethod { get; set; } = new FAXMethodTypeId();
        public bool FaxTransportSupport { get; set; }
        public bool ForceDirectMedia { get; set; }
        public bool ForceEarlyDirectMedia { get; set; }
        public IPAddress GateKeeperPrimaryIPAddr { get; set; } = IPAddress.Any;
        public IPAddress GateKeeperSecondaryIPAddr { get; set; } = IPAddress.Any;
        public string GatewayAddress { get; set; } = "";
        public bool GetNameFromDisplay { get; set; }
        public bool H245Supported { get; set; }
        public string H450Support { get; set; } = "";
        public string IPAddrv6 { get; set; } = "";
        public bool IndicateHold { get; set; }
        public int InputGain { get; set; }
        public IPAddress LRQSubnetMask { get; set; } = IPAddress.Any;
        public bool LRQSupport { get; set; }
        public bool LocalHoldMusic { get; set; }
        public bool LocalTones { get; set; }
        public uint Location { get; set; }
        public string Mac { get; set; } = "";
        public bool MediaSecurity_RTCP_Authentication { get; set; }
        public bool MediaSecurity_RTCP_Encryption { get; set; }
        public bool MediaSecurity_RTP_Authentication { get; set; }
        public bool MediaSecurity_RTP_Encryption { get; set; }
        public string MediaSecurity_SRTP_WindowSize { get; set; } = "";
        public bool MediaWait { get; set; }
        public MEDIASecurityTypeId Media_Security { get; set; } = new MEDIASecurityTypeId();
        public bool OutOfBandDTMF { get; set; }
        public int OutputGain { get; set; }
        public bool OverlapMedia { get; set; }
        public bool ParallelH245 { get; set; }
        public bool PauseOnEndRequired { get; set; }
        public bool PauseRequired { get; set; }
        public int Port { get; set; }
        public bool ProgressEndsOverlapSend { get; set; }
        public bool RFC2833 { get; set; }
        public bool Rel100Supported { get; set; }
        public bool Renegotiate { get; set; }
        public bool RenegotiationSupported { get; set; }
        public bool SendSilenceSuppOff { get; set; }
        public bool SilenceSuppression { get; set; }
        public string StandbyIPAddr { get; set; } = "";
        public ManagedSupServicesTypeInfo SupServices { get; set; } = new ManagedSupServicesTypeInfo();
        public string ThirdPartyAutoAns { get; set; } = "";
        public bool UseAdvVoiceCodecPrefs { get; set; }
        public bool UseEmptyReinvite { get; set; }
        public bool UseOfferersCodec { get; set; }
        public bool UseVocoder { get; set; }
        public bool Version7AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version7AndHigher; }
        }
        public bool Version9p1AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version9p1AndHigher; }
        }
        public bool VoiceNetworkingBool { get; set; }
        public string VoicePacketSize { get; set; } = "";
        public uint VoipFlags { get; set; }
        /// <summary>The VoIP flags as shown on the page.</summary>
        public string VoipFlagsText
        {
            get { return VoipFlags.ToString(); }
        }
    }
}
