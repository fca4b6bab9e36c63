using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system's voicemail and park-and-page settings.
    /// </summary>
    public class ManagedCfgVoiceServices : ManagedRecord
    {
        public VoicemailTypeInfo VoicemailType { get; set; } = new VoicemailTypeInfo();
        public bool VoicemailModeNone { get; set; }
        public bool VoicemailModeIntegral { get; set; }
        public bool VoicemailModeIntegralPro { get; set; }
        public bool VoicemailModeEssential { get; set; }
        public bool VoicemailModePC { get; set; }
        public bool VoicemailModeCallPilot { get; set; }
        public bool VoicemailModeLine { get; set; }
        public bool VoicemailModeProLite { get; set; }
        public bool VoicemailModeMMOverSIP { get; set; }
        public bool VoicemailModeAAMOverSIP { get; set; }
        public bool VoicemailModeExternalOverSM { get; set; }
        public string SpeechLangauge { get; set; } = "";
        public string SpeechVoice { get; set; } = "";
        private Dictionary<string, string> vmLocaleGrouping = new Dictionary<string, string>();

        /// <summary>
        /// Voicemail locale codes and the group each is shipped in. Unless set, the groups are the
        /// folders of locale prompts beside the program (MemoryCards/Common/system/lvmail), each
        /// named after its locale.
        /// </summary>
        public Dictionary<string, string> VMLocaleGrouping
        {
            get
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MemoryCards", "Common", "system", "lvmail");
                if (vmLocaleGrouping.Count == 0 && Directory.Exists(folder))
                {
                    foreach (string group in Directory.GetDirectories(folder))
                    {
                        vmLocaleGrouping[Path.GetFileName(group).ToUpper()] = Path.GetFileName(group);
                    }
                }
                return vmLocaleGrouping;
            }
            set { vmLocaleGrouping = value; }
        }
        public ArrayList LVMDownloadedLangs { get; set; } = new ArrayList();
        public ArrayList LVMLangsOnIPO { get; set; } = new ArrayList();
        public int Announcements { get; set; }
        public int AutoAttendant { get; set; }
        public string BackupIPAddress { get; set; } = "";
        public bool DTMFVoiceMailInstructions { get; set; }
        public bool GoogleSpeechAPI { get; set; }
        public LVMPromptInterfaceMode LVMPromptMode { get; set; }
        public int MailboxAccess { get; set; }
        public int MandatoryVoiceRecording { get; set; }
        public int MaxCallRecordTime { get; set; }
        public int MaxCustomerRetention { get; set; } = 1;
        public int MaxRecordTime { get; set; } = 30;
        public bool MessagesGoToVisualVoice { get; set; }
        public int MinPasswordLength { get; set; }
        public bool OutcallingControlEnabled { get; set; }
        public ManagedCfgParkAndPage ParkAndPage1 { get; set; } = new ManagedCfgParkAndPage();
        public ManagedCfgParkAndPage ParkAndPage2 { get; set; } = new ManagedCfgParkAndPage();
        public ManagedCfgParkAndPage ParkAndPage3 { get; set; } = new ManagedCfgParkAndPage();
        public int PauseRecordingTimer { get; set; } = 15;
        public string PhoneContext { get; set; } = "";
        public bool PlayCallRecordingAdvice { get; set; }
        public bool SIPAnonymous { get; set; }
        public string SIPContact { get; set; } = "";
        public string SIPDisplayName { get; set; } = "";
        public string SIPName { get; set; } = "";
        public bool UseLocalCallRec { get; set; }
        public bool VMPINComplexityEnabled { get; set; }
        public bool VMPINSecuriyEnforced { get; set; }
        public uint VoiceMailAAOverride { get; set; }
        public int VoiceRecording { get; set; }
        public string VoicemailAudixNumber { get; set; } = "";
        public string VoicemailDestination { get; set; } = "";
        public string VoicemailIPAddress { get; set; } = "";
        public string VoicemailMMNumber { get; set; } = "";
        public string VoicemailPassword { get; set; } = "";
        public string VoicemailReception1 { get; set; } = "";
        public string VoicemailReception2 { get; set; } = "";
        public string VoicemailReception3 { get; set; } = "";
        public string VoicemailTypeForDisplay { get; set; } = "";
    }
}
