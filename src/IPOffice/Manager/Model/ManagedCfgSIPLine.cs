using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A SIP trunk line: its ITSP, transport, SIP URIs (channels), credentials, call descriptors and options.
    /// </summary>
    public class ManagedCfgSIPLine : ManagedCfgLine
    {
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgSIPLine()
        {
            line_type.line_type = LineTypeInfo.SIP;
        }

        public bool AddUUIheader { get; set; }
        public bool AddUUIheaderToRedirectedCalls { get; set; }
        public bool AddUserEqualsPhone { get; set; }
        public bool AllowToTagChange { get; set; }
        public ManagedAssociationMethod AssociationMethod { get; set; } = new ManagedAssociationMethod();
        public ManagedCACCongestionAction CACTargetCongestionAction { get; set; } = new ManagedCACCongestionAction();
        public bool CacheAuthCredentials { get; set; }
        public uint CallQueingTimeout { get; set; } = 1;
        public int CallRoutingMethod { get; set; }
        public bool CallerIDfromFromheader { get; set; }
        public bool CallingNumberVerification { get; set; }
        public ArrayList Channels { get; set; } = new ArrayList();
        public bool CheckOutOfService { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgSIPLine Clone()
        {
            return (ManagedCfgSIPLine)base.Clone();
        }
        public ManagedConnPreservation ConnectPreservation { get; set; } = new ManagedConnPreservation();
        public string CountryCode { get; set; } = "";
        public IPAddress DNSServer { get; set; } = IPAddress.Any;
        public IPAddress DNSServer2 { get; set; } = IPAddress.Any;
        public string Description { get; set; } = "";
        public bool EmulateNotifyForRefer { get; set; }
        public IPAddress ITSPIPAddr { get; set; } = IPAddress.Any;
        public string ITSPName { get; set; } = "";
        public bool InService { get; set; }
        public bool IncludeQ850ReasonHeader { get; set; }
        public string IncomingCallHanling { get; set; } = "";
        public ManagedLineNamePriority LineNamePriority { get; set; } = new ManagedLineNamePriority();
        public uint ListenPort { get; set; }
        public string LocalDomainName { get; set; } = "";
        public bool MediaSecurity { get; set; }
        public int NetworkTypeIndex { get; set; }
        public bool NoReferIfUsingDiversion { get; set; }
        public int OnNoUserResponseSend { get; set; }
        public string OriginatorNumber { get; set; } = "";
        public bool OutgoingReferBlindTransfer { get; set; }
        public ManagedSipPEarlyMediaSuppType PEarlyMediaSupport { get; set; } = new ManagedSipPEarlyMediaSuppType();
        public bool PerformUserLevelPrivacy { get; set; }
        public int PrimaryExpiry { get; set; } = 60;
        public string PrimaryName { get; set; } = "";
        public string PrimaryPassword { get; set; } = "";
        public ManagedSIPProtocol Protocol { get; set; } = new ManagedSIPProtocol();
        public string Proxy { get; set; } = "";
        public int ReferIncoming { get; set; }
        public int ReferOutgoing { get; set; }
        public bool ReferSupported { get; set; }
        public ManagedRefreshSupport RefreshSupport { get; set; } = new ManagedRefreshSupport();
        public bool RegRequired { get; set; }
        public ArrayList SIPCredentialList { get; set; } = new ArrayList();
        public bool Sdend302MovedTemporarily { get; set; }
        public int SecondaryExpiry { get; set; } = 60;
        public string SecondaryName { get; set; } = "";
        public string SecondaryPassword { get; set; } = "";
        public ManagedSIPCallerIDMethod SendCallerID { get; set; } = new ManagedSIPCallerIDMethod();
        public GenericEnumClass<int> SendLocInfo { get; set; } = new GenericEnumClass<int>();
        public uint SendPort { get; set; }
        public string SeparateRegistrar { get; set; } = "";
        public string ServiceBusyResponse { get; set; } = "";
        public uint SessionExpiryTimer { get; set; }
        public bool ShowSipLineAppearances { get; set; }
        public ArrayList SipCallDescriptorList { get; set; } = new ArrayList();
        public ArrayList SipLineAppearanceList { get; set; } = new ArrayList();
        public ArrayList SipSlicList { get; set; } = new ArrayList();
        public bool SupressDnsSrvLookups { get; set; }
        public bool SwapFromAndPai { get; set; }
        public ManagedCfgT38Fax T38FaxFields { get; set; } = new ManagedCfgT38Fax();
        public bool TieCallsToRegistrar { get; set; }
        public ManagedSIPTopologySource TopologySource { get; set; } = new ManagedSIPTopologySource();
        public ManagedURITypeId URIType { get; set; } = new ManagedURITypeId();
        public ManagedUpdateSupport UpdateSupport { get; set; } = new ManagedUpdateSupport();
        public bool UseDomainForPai { get; set; }
        public bool UsePCalledParty { get; set; }
        public bool UsePaiForPrivacy { get; set; }
        public bool UsePhoneContext { get; set; }
        public bool UsePlusForInternational { get; set; }
        public bool UseTelURI { get; set; }
        public string UserAgentServerHeader { get; set; } = "";
        public string ValidCharacters { get; set; } = "";
        public bool Version6AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version6AndHigher; }
        }
        public bool ViaNAT { get; set; }
        public string international_prefix { get; set; } = "";
        public string national_prefix { get; set; } = "";
        public string prefix { get; set; } = "";
    }
}
