using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A user of the system: name, extension number, forwarding, voicemail, buttons and rights.
    /// </summary>
    public class ManagedCfgUser : ManagedRecord
    {
        public bool ACCSAgent { get; set; }
        public ManagedPwdStatus UserPasswordStatus { get; set; }
        public bool IsCustomFeaturesMenuApplied { get; set; }
        public ManagedUserPackage AssignedPackage { get; set; } = new ManagedUserPackage();
        public bool AbbreviatedRing { get; set; }
        public AdvertiseMyStateToCallerSetting AdvertiseCallSettings { get; set; } = new AdvertiseMyStateToCallerSetting();
        public ManagedAgentMode AgentType { get; set; } = new ManagedAgentMode();
        public ManagedAttentionRing AttentionRing { get; set; } = new ManagedAttentionRing();
        public string AutoRecMailBox { get; set; } = "";
        public string AutoRecTimeProfile { get; set; } = "";
        public int AutoVRL { get; set; }
        public uint BetweenAnnTime { get; set; }
        public ManagedCentralisedCallLogging CallLoggingCentralised { get; set; } = new ManagedCentralisedCallLogging();
        public bool CallTracingOn { get; set; }
        public bool CallWaitingOn { get; set; }
        public bool CanIntrude { get; set; }
        public bool CannotBeIntruded { get; set; }
        public string ConferencePIN { get; set; } = "";
        public ManagedPhoneTypeId ConfiguredDeviceType { get; set; } = new ManagedPhoneTypeId();
        public ArrayList ContactsList { get; set; } = new ArrayList();
        public string CoverageGroup { get; set; } = "";
        public ManagedCoverageRing CoverageRing { get; set; } = new ManagedCoverageRing();
        public int CoverageTime { get; set; } = 15;
        public bool CustomerServiceRep { get; set; }
        public ArrayList DNDExceptions { get; set; } = new ArrayList();
        public ArrayList DSSKeys { get; set; } = new ArrayList();
        public bool DTMFCallCtrl { get; set; }
        public ExtnDeviceType DeviceType { get; set; }
        public string DialInFirewallProfile { get; set; } = "";
        public bool DialInOn { get; set; }
        public string DialInTimeProfile { get; set; } = "";
        public bool DisplayCharges { get; set; }
        public bool DoNotDisturb { get; set; }
        public bool ExDir { get; set; }
        public string Extn { get; set; } = "";
        public bool Flare { get; set; }
        public int FlareMode { get; set; }
        public bool FollowAnnouncementsOn { get; set; }
        public string FollowMeNumber { get; set; } = "";
        public bool ForceAccountCode { get; set; }
        public string ForwardBusyNumber { get; set; } = "";
        public string ForwardNumber { get; set; } = "";
        public bool ForwardUnconditional { get; set; }
        public string FullName { get; set; } = "";
        public bool IPOCCAgent { get; set; }
        public bool IdleLinePreference { get; set; }
        public ManagedAutoRecInfoId InboundAutoRecord { get; set; } = new ManagedAutoRecInfoId();
        public string InsideCallSeq { get; set; } = "";
        public bool InternalTwinning { get; set; }
        public bool IsIdleTimeResetAll { get; set; }
        public bool IsIdleTimeResetExternal { get; set; }
        public bool IsNortelPhone { get; set; }
        public bool IsTenovisPhone { get; set; }
        public bool IsVoiceEmailModeAlert { get; set; }
        public bool IsVoiceEmailModeCopy { get; set; }
        public bool IsVoiceEmailModeForward { get; set; }
        public bool IsVoiceEmailModeOff { get; set; }
        public string LDAPuid { get; set; } = "";
        public ManagedPhoneConnectionTypeId LastKnownConnectedType { get; set; } = new ManagedPhoneConnectionTypeId();
        public string LastKnownDeviceLang { get; set; } = "";
        public string Locale { get; set; } = "";
        public bool LoggedOutInternalTwinning { get; set; }
        public bool LoggedOutMobileTwinning { get; set; }
        public bool LoggedOutTwinnedBridgedAp { get; set; }
        public bool LoggedOutTwinnedCoverage { get; set; }
        public bool LoggedOutTwinnedEligibleForForwarded { get; set; }
        public bool LoggedOutTwinnedEligibleForGroup { get; set; }
        public bool LoggedOutTwinnedLineAp { get; set; }
        public string LoginCode { get; set; } = "";
        public bool LoopAnnouncementsOn { get; set; }
        public string ManualRecMailBox { get; set; } = "";
        public int ManualVRL { get; set; }
        public string MarkUpFactor { get; set; } = "";
        public bool MobileCallback { get; set; }
        public bool MobileTwinning { get; set; }
        public bool MobilityFeatures { get; set; }
        public string MonitorGroup { get; set; } = "";
        public string Name { get; set; } = "";
        public string NoAnswerStatus { get; set; } = "";
        public bool OneXClient { get; set; }
        public ArrayList OriginalDSSKeys { get; set; } = new ArrayList();
        public string OutOfHoursUserRights { get; set; } = "";
        public ManagedAutoRecInfoId OutboundAutoRecord { get; set; } = new ManagedAutoRecInfoId();
        public bool OutgoingCallBar { get; set; }
        public string OutsideCallSeq { get; set; } = "";
        public bool PAServicesEnabled { get; set; }
        public PMTypeInfo PMType { get; set; } = new PMTypeInfo();
        public ManagedPartnerCfgUser PartnerUser { get; set; } = new ManagedPartnerCfgUser();
        public string Password { get; set; } = "";
        public uint PersonalisedRing { get; set; }
        public ManagedPhoneTypeId PhoneType { get; set; } = new ManagedPhoneTypeId();
        public string PostAnnTone { get; set; } = "";
        public string PrivacyOverrideGroup { get; set; } = "";
        public bool ProfileSupportsFlare { get; set; }
        public bool ProfileSupportsMobility { get; set; }
        public bool ProfileSupportsOneXServices { get; set; }
        public bool ProfileSupportsUMS { get; set; }
        public bool Receptionist { get; set; }
        public bool ReserveLastCA { get; set; }
        public string RingbackCallSeq { get; set; } = "";
        public string SIPDisplayName { get; set; } = "";
        public uint SecondAnnTime { get; set; }
        public ArrayList Secretaries { get; set; } = new ArrayList();
        public ArrayList ShortCodes { get; set; } = new ArrayList();
        public ArrayList SourceNumbers { get; set; } = new ArrayList();
        public ManagedPhoneTypeId SpecificBstType { get; set; } = new ManagedPhoneTypeId();
        public bool SyncAnnouncementsOn { get; set; }
        public ArrayList T3DirectoryEntries { get; set; } = new ArrayList();
        public ArrayList T3HuntGroupCanChangeMembership { get; set; } = new ArrayList();
        public ArrayList T3HuntGroupCanChangeNSGroup { get; set; } = new ArrayList();
        public ArrayList T3HuntGroupCanChangeOOSGroup { get; set; } = new ArrayList();
        public ArrayList T3HuntGroupCanChangeServiceStatus { get; set; } = new ArrayList();
        public bool T3SelfAdmin { get; set; }
        public uint TwinnedAnswerGuard { get; set; }
        public bool TwinnedBridgeAppearances { get; set; }
        public bool TwinnedCoverageAppearances { get; set; }
        public uint TwinnedDialDelay { get; set; }
        public bool TwinnedEligibleForForwarded { get; set; }
        public bool TwinnedEligibleForGroup { get; set; }
        public bool TwinnedLineAppearances { get; set; }
        public string TwinnedTimeProfile { get; set; } = "";
        public string TwinningNumber { get; set; } = "";
        public GenericEnumClass<TwinningType> TwinningType { get; set; } = new GenericEnumClass<TwinningType>();
        public ManagedCfgUser TwinningUser { get; set; }
        public uint ULNoAnswerTime { get; set; }
        public bool UMSWebServices { get; set; }
        public string UserCLI { get; set; } = "";
        public string UserRights { get; set; } = "";
        public ManagedCfgUserRights UserRightsObject { get; set; }
        public string UserRightsTimeProfile { get; set; } = "";
        public string VoicemailCode { get; set; } = "";
        public string VoicemailEmail { get; set; } = "";
        public bool VoicemailOn { get; set; }
        public string VoicemailReception1 { get; set; } = "";
        public string VoicemailReception2 { get; set; } = "";
        public string VoicemailReception3 { get; set; } = "";
        public int ZangSyncStatus { get; set; }
        public bool phone_manager_may_change_settings { get; set; }
        public ManagedCfgParkAndPage ParkAndPage1 { get; set; }
        public ManagedCfgParkAndPage ParkAndPage2 { get; set; }
        public ManagedCfgParkAndPage ParkAndPage3 { get; set; }
        public uint ACWTime { get; set; } = 10;
        public bool AXPUser { get; set; }
        public bool AnnouncementsOn { get; set; }
        public bool AnswerCallWaiting { get; set; }
        public bool AnswerPreSelect { get; set; }
        public string AuthName { get; set; } = "";
        public bool AutoACW { get; set; }
        public bool AutoIntDeny { get; set; }
        public bool BlockForwarding { get; set; }
        public bool BookConferenceWithPM { get; set; }
        public bool BusyOnHeld { get; set; }
        public bool CallReportingAccess { get; set; }
        public bool CanAcceptCollectCalls { get; set; }
        public bool CanControlACW { get; set; }
        public bool DelayedRingPreference { get; set; }
        public string DirectoryCommonName { get; set; } = "";
        public bool DisableVMOnFU { get; set; }
        public string DisplayLocale { get; set; } = "";
        public bool DownloadRecordings { get; set; }
        public bool EnableGmailAPI { get; set; }
        public bool EnableMediaManagerReplay { get; set; }
        public bool FallbackTwinning { get; set; }
        public uint FirstAnnTime { get; set; }
        public bool ForceAuthCode { get; set; }
        public bool ForceLogin { get; set; }
        public bool ForwardBusyNoAnsOnInt { get; set; }
        public bool ForwardHuntGroupCalls { get; set; }
        public bool ForwardOnBusy { get; set; }
        public bool ForwardOnInt { get; set; }
        public bool ForwardOnNoAnswer { get; set; }
        public bool ForwardToVoicemail { get; set; }
        public bool ForwardUncondOnInt { get; set; }
        public bool IncludeForwardInMenu { get; set; }
        public bool IncomingCallBar { get; set; }
        public bool InhibitOffSwitchForwarding { get; set; }
        public bool IsBusinessUser { get; set; }
        public uint LoginIdleTime { get; set; }
        public bool MSTeamsClient { get; set; }
        public string MSTeamsURI { get; set; } = "";
        public string MaxTwinnedCalls { get; set; } = "";
        public bool MobileVoIPClientEnabled { get; set; }
        public bool OffHookStation { get; set; }
        public bool OneXTelecommuter { get; set; }
        public int PhoneTypeIndex { get; set; }
        public string PriorityAsString { get; set; } = "";
        public bool RemoteWorker { get; set; }
        public bool ReplayAllRecordings { get; set; }
        public string ReplayOthersRecordings { get; set; } = "";
        public bool ReplayOwnRecordings { get; set; }
        public uint RingDelay { get; set; }
        public bool RingingLinePreference { get; set; }
        public bool RunEndUserWizard { get; set; }
        public bool SIPAnonymous { get; set; }
        public string SIPContact { get; set; } = "";
        public string SIPName { get; set; } = "";
        public bool SelfAdminEnable { get; set; }
        public bool SendEndUserEmail { get; set; }
        public bool SendMobilityEmail { get; set; }
        public uint SimultaneousCoverageDelay { get; set; }
        public bool SoftPhone { get; set; }
        public bool SystemPhone { get; set; }
        public bool T3AllowThirdPartyFwd { get; set; }
        public bool T3ProtectFromThirdPartyFwd { get; set; }
        public bool TUIAdvancedCallFunctions { get; set; }
        public bool TUIBasicCallFunctions { get; set; }
        public bool TUIFeaturesMenu { get; set; }
        public string TUIFeaturesMenuControls { get; set; } = "";
        public bool TUIHotDeskFunctions { get; set; }
        public bool TUIPasscodeChange { get; set; }
        public bool TUIPhoneLock { get; set; }
        public bool TUISelfAdmin { get; set; }
        public bool TUIVoiceMailControls { get; set; }
        public string TwinnedMobileNumber { get; set; } = "";
        public uint ULTransferReturnTime { get; set; }
        public string UniqueIdentity { get; set; } = "";
        public bool VoicemailEmailReading { get; set; }
        public bool VoicemailHelp { get; set; }
        public bool VoicemailRingback { get; set; }
        public bool WebCollaboration { get; set; }
        public uint WrapUpTime { get; set; }
        public bool hide_on_close { get; set; }
        public bool hide_on_no_calls { get; set; }
        public bool phone_manager_agent_mode { get; set; }
        public bool phone_manager_configure_agent_mode { get; set; }
        public bool phone_manager_configure_compact_mode { get; set; }
        public bool phone_manager_configure_do_not_disturb { get; set; }
        public bool phone_manager_configure_mobile_twinning { get; set; }
        public bool phone_manager_configure_screen_pop { get; set; }
        public bool phone_manager_configure_telephone { get; set; }
        public bool phone_manager_configure_voicemail { get; set; }
        public bool popup_answering { get; set; }
        public bool popup_external { get; set; }
        public bool popup_internal { get; set; }
        public bool popup_outlook { get; set; }
        public bool popup_ringing { get; set; }
        public bool show_account_codes { get; set; }
        public bool show_all_calls { get; set; }
        public bool show_call_status { get; set; }
        public bool show_incoming { get; set; }
        public bool show_messages { get; set; }
        public bool show_missed { get; set; }
        public bool show_outgoing { get; set; }

        public bool IsFentevexPhone { get; set; }
        public bool VoicemailScreening { get; set; }

        /// <summary>Idle line preference position of each button (by 0-based index), 0 for none.</summary>
        public byte[] IdlePositions { get; set; } = new byte[0];

        /// <summary>The outgoing call bar setting (GetOutgoingCallBarPrecisely) and the phone lock.</summary>
        public sbyte OutgoingCallBarPrecise { get; set; }
        public bool UserPhoneLocked { get; set; }

        /// <summary>The data of the buttons that have an idle line position, in position order, comma separated.</summary>
        public string InitializeIdlePos()
        {
            SortedList byPosition = new SortedList();
            foreach (ManagedDSSKey key in DSSKeys)
            {
                int index = key.KeyNumber - 1;
                if (index >= 0 && index < IdlePositions.Length && IdlePositions[index] != 0 && !byPosition.ContainsKey(IdlePositions[index]))
                {
                    byPosition.Add(IdlePositions[index], key.Data);
                }
            }
            string[] data = new string[byPosition.Count];
            byPosition.Values.CopyTo(data, 0);
            return string.Join(",", data);
        }

        public void ClearILP(int index)
        {
            if (index >= 0 && index < IdlePositions.Length)
            {
                IdlePositions[index] = 0;
            }
        }

        public void SetIdlePos(int index, byte position)
        {
            if (index < 0)
            {
                return;
            }
            if (index >= IdlePositions.Length)
            {
                byte[] positions = IdlePositions;
                Array.Resize(ref positions, index + 1);
                IdlePositions = positions;
            }
            IdlePositions[index] = position;
        }

        /// <summary>The idle line position after the highest one given out.</summary>
        public int NextIdlePos1()
        {
            int highest = 0;
            foreach (byte position in IdlePositions)
            {
                highest = Math.Max(highest, position);
            }
            return highest + 1;
        }

        /// <summary>Gives a new user the three call appearance buttons a, b and c.</summary>
        public void CreateDefaultCallApprearances()
        {
            if (DSSKeys.Count > 0)
            {
                return;
            }
            for (int i = 0; i < 3; i++)
            {
                DSSKeys.Add(new ManagedDSSKey(ObjectsManagedSystem(), this, i + 1, ((char)('a' + i)).ToString(), new ManagedEmulationFunction(EmulationFunction.CallAppearance), string.Empty, false));
            }
        }

        public int NumberOfCallAppearances()
        {
            int count = 0;
            foreach (ManagedDSSKey key in DSSKeys)
            {
                if (key.IsCallAppearance)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>0 outgoing calls allowed, 1 barred, 2 barred as given by the user's rights.</summary>
        public int GetOutgoingCallBarPrecisely()
        {
            return OutgoingCallBarPrecise;
        }

        public void SetOutgoingCallBarPrecisely(sbyte value)
        {
            OutgoingCallBarPrecise = value;
            OutgoingCallBar = value != 0;
        }

        /// <summary>A user twinned internally with another user, whose record it holds.</summary>
        public bool IsTwinMaster()
        {
            return TwinningUser != null;
        }

        /// <summary>A user twinned internally as the twin of the user its twinning number names.</summary>
        public bool IsTwinSlave()
        {
            return TwinningUser == null && InternalTwinning && !string.IsNullOrEmpty(TwinningNumber);
        }

        public bool IsMobileMaster()
        {
            return TwinningType.Native == Manager.TwinningType.TWINNED_MOBILE;
        }

        public void SetTwinningType(int type)
        {
            TwinningType.SetValue(type);
            MobileTwinning = type == (int)Manager.TwinningType.TWINNED_MOBILE;
        }

        public void SetUserLocaleDefaults(string locale)
        {
            Locale = locale;
            DisplayLocale = locale;
        }

        public void SetUserPhoneLocked(bool locked)
        {
            UserPhoneLocked = locked;
        }

        public bool UserPhoneLockedIsOn()
        {
            return UserPhoneLocked;
        }

        public void VoicemailScreeningOff()
        {
            VoicemailScreening = false;
        }

        /// <summary>Makes the user's short codes (after they were replaced) belong to the user.</summary>
        public void UpdateShortCodeList()
        {
            foreach (ManagedCfgShortCode code in ShortCodes)
            {
                code.Owner = this;
            }
        }

        /// <summary>Adds a user short code that dials a forwarding number, unless one does already.</summary>
        public void AddFwdNumberToShortCode(string number, string code)
        {
            foreach (ManagedCfgShortCode shortCode in ShortCodes)
            {
                if (shortCode.TelephoneNumber == number)
                {
                    return;
                }
            }
            ManagedCfgShortCode added = new ManagedCfgShortCode(ObjectsManagedSystem(), this);
            added.Code = code;
            added.TelephoneNumber = number;
            added.Feature = new ManagedFeatureId(ShortCodeFeature.Dial);
            ShortCodes.Add(added);
        }

        /// <summary>Gives the user a new extension number, and its buttons that named the old one the new one.</summary>
        public void PropagateUserExtnChange(string oldExtn, string newExtn)
        {
            Extn = newExtn;
            foreach (ManagedDSSKey key in DSSKeys)
            {
                if (key.Data == oldExtn)
                {
                    key.Data = newExtn;
                }
            }
        }

        public bool Version7AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version7AndHigher; }
        }

        /// <summary>True when the other record is this record or a copy of it (same Guid).</summary>
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && BitConverter.ToString(other.GetGuidValueAsByteArray()) == BitConverter.ToString(GetGuidValueAsByteArray());
        }

        /// <summary>The record's import/export fields, delimited.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { Name, FullName, Extn, Password, VoicemailCode, VoicemailEmail });
        }

        /// <summary>Sets the user's import/export fields from a delimited line of an import.</summary>
        public void FromPartialDelimitedText_ForImport(string line, string delimiter, bool isFiles)
        {
            string[] fields = ManagedAssistant.DelimitedFields(line, delimiter, 6);
            Name = fields[0];
            FullName = fields[1];
            Extn = fields[2];
            Password = fields[3];
            VoicemailCode = fields[4];
            VoicemailEmail = fields[5];
        }

        /// <summary>The system's own user that stands for no user.</summary>
        public bool IsNoUser
        {
            get { return Name == "NoUser"; }
        }

        /// <summary>The system's own user for remote management.</summary>
        public bool IsRemoteManager
        {
            get { return Name == "RemoteManager"; }
        }

        /// <summary>A user of a person or device, not one of the system's own users.</summary>
        public bool IsRealUser
        {
            get { return !IsNoUser && !IsRemoteManager; }
        }

        public bool IsVoicemailReception1Empty
        {
            get { return string.IsNullOrEmpty(VoicemailReception1); }
        }

        public bool IsVoicemailReception2Empty
        {
            get { return string.IsNullOrEmpty(VoicemailReception2); }
        }

        public bool IsVoicemailReception3Empty
        {
            get { return string.IsNullOrEmpty(VoicemailReception3); }
        }
    }
}
