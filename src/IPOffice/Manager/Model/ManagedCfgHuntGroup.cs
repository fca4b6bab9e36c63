using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A hunt group: a group extension number whose calls ring its members.
    /// </summary>
    public class ManagedCfgHuntGroup : ManagedRecord
    {
        public bool CSRGroup { get; set; }
        public ComboRingModeInfo ComboGroupRingMode { get; set; } = new ComboRingModeInfo();
        public string Extn { get; set; } = "";
        public ArrayList GroupMembers { get; set; } = new ArrayList();
        public string ManagedGUID { get; set; } = "";
        public string Name { get; set; } = "";
        public string PBXAddress { get; set; } = "";
        public bool UMSWebServices { get; set; }
        public bool VoicemailOn { get; set; }
        public bool AdvertiseGroup { get; set; }
        public bool AnnCountAsAnswerOn { get; set; }
        public bool AnnouncementsOn { get; set; }
        public string ApplyPostAlertState { get; set; } = "";
        public string AutoRecMailBox { get; set; } = "";
        public string AutoRecTimeProfile { get; set; } = "";
        public bool AutoVRL { get; set; }
        public uint BetweenAnnTime { get; set; }
        public bool Broadcast { get; set; }
        public string CallsInQueuePotsExtn { get; set; } = "";
        public uint CallsInQueueThreshold { get; set; }
        public bool EnableAsVoicemailOn { get; set; }
        public bool ExDir { get; set; }
        public uint FirstAnnTime { get; set; }
        public bool FollowAnnouncementsOn { get; set; }
        public string ImmediateOverflowMode { get; set; } = "";
        public bool IsInNightService { get; set; }
        public bool IsInService { get; set; }
        public bool IsOutOfService { get; set; }
        public bool IsVoicemailEmailModeAlert { get; set; }
        public bool IsVoicemailEmailModeCopy { get; set; }
        public bool IsVoicemailEmailModeForward { get; set; }
        public bool IsVoicemailEmailModeOff { get; set; }
        public string KName { get; set; } = "";
        public bool LoopAnnouncementsOn { get; set; }
        public bool NormQueuingOn { get; set; }
        public string OverflowMode { get; set; } = "";
        public string PostAnnTone { get; set; } = "";
        public string QueueType { get; set; } = "";
        public uint QueuingLimit { get; set; }
        public bool QueuingOn { get; set; }
        public ManagedAutoRecInfoId RecordInbound { get; set; } = new ManagedAutoRecInfoId();
        public bool SIPAnonymous { get; set; }
        public string SIPContact { get; set; } = "";
        public string SIPDisplayName { get; set; } = "";
        public string SIPName { get; set; } = "";
        public uint SecondAnnTime { get; set; }
        public bool SyncAnnouncementsOn { get; set; }
        public string TimeProfile { get; set; } = "";
        public uint ULNoAnswerTime { get; set; }
        public string VoicemailCode { get; set; } = "";
        public string VoicemailEmail { get; set; } = "";
        public bool VoicemailHelp { get; set; }
        public uint VoicemailTime { get; set; }
        public uint intOverflowTime { get; set; }

        /// <summary>The names of the members.</summary>
        public ArrayList GroupMemberStrings
        {
            get
            {
                ArrayList names = new ArrayList();
                foreach (ManagedGroupMember member in GroupMembers)
                {
                    names.Add(member.Name);
                }
                return names;
            }
        }

        /// <summary>Adds the user as a member, enabled or not, unless it is one already.</summary>
        public void AddGroupMember(ManagedCfgUser user, bool enabled)
        {
            if (user == null || IsMember(user))
            {
                return;
            }
            ManagedGroupMember member = new ManagedGroupMember();
            member.User = user;
            member.Name = user.Name;
            member.Extn = user.Extn;
            member.Enabled = enabled;
            GroupMembers.Add(member);
        }

        public bool IsMember(ManagedCfgUser user)
        {
            return Member(user) != null;
        }

        public void RemoveGroupMember(ManagedCfgUser user)
        {
            GroupMembers.Remove(Member(user));
        }

        private ManagedGroupMember Member(ManagedCfgUser user)
        {
            foreach (ManagedGroupMember member in GroupMembers)
            {
                if (user != null && (member.User == user || member.User == null && member.Name == user.Name))
                {
                    return member;
                }
            }
            return null;
        }

        public bool Version41AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version41AndHigher; }
        }

        /// <summary>True when the other record is this record or a copy of it (same Guid).</summary>
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && BitConverter.ToString(other.GetGuidValueAsByteArray()) == BitConverter.ToString(GetGuidValueAsByteArray());
        }

        /// <summary>The record's import/export fields, delimited.</summary>
        public string ToPartialDelimitedText(string delimiter)
        {
            return string.Join(delimiter, new string[] { Name, Extn, string.Join(",", (string[])GroupMemberStrings.ToArray(typeof(string))) });
        }

        /// <summary>Sets the record's import/export fields from a delimited line.</summary>
        public void FromPartialDelimitedText(string line, string delimiter)
        {
            string[] fields = ManagedAssistant.DelimitedFields(line, delimiter, 3);
            Name = fields[0];
            Extn = fields[1];
            GroupMembers.Clear();
            foreach (string name in fields[2].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                ManagedGroupMember member = new ManagedGroupMember();
                member.Name = name;
                member.Enabled = true;
                GroupMembers.Add(member);
            }
        }
    }
}
