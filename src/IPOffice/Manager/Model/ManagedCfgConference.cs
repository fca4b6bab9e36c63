using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A conference (meet-me bridge) with its PINs and moderators.
    /// </summary>
    public class ManagedCfgConference : ManagedRecord
    {
        public string ConferenceID { get; set; } = "";
        public string HoldMusic { get; set; } = "";
        public ArrayList Moderators { get; set; } = new ArrayList();
        public string Name { get; set; } = "";
        public RecordingDestinationInfo RecordingDestination { get; set; } = new RecordingDestinationInfo();
        public RecordingTriggerInfo RecordingType { get; set; } = new RecordingTriggerInfo();
        public string SpeechLangauge { get; set; } = "";
        public string SpeechVoice { get; set; } = "";
        public bool UseTTS { get; set; }
        public string DelegatePin { get; set; } = "";
        public bool MeetingArrivalAnnouncement { get; set; }
        public string ModeratorPin { get; set; } = "";
        public string TTSContent { get; set; } = "";

        private readonly ArrayList _groupTemplateFlags = new ArrayList();

        /// <summary>Whether the record is flagged as changed by the given partial template group.</summary>
        public bool CheckGroupTemplateFlags(PartialSysTemplate group)
        {
            return _groupTemplateFlags.Contains(group);
        }

        /// <summary>Drops the flag of the given partial template group.</summary>
        public void ClearGroupTemplateFlags(PartialSysTemplate group)
        {
            _groupTemplateFlags.Remove(group);
        }

        /// <summary>True when the other record is this record or a copy of it (same Guid).</summary>
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && BitConverter.ToString(other.GetGuidValueAsByteArray()) == BitConverter.ToString(GetGuidValueAsByteArray());
        }
    }
}
