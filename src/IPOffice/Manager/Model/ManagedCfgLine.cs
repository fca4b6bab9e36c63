using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A trunk line of the system: its number, type, subtype, channels and VoIP fields.
    /// </summary>
    public class ManagedCfgLine : ManagedRecord
    {
        /// <summary>Whether a line or channel is in service.</summary>
        public enum AdminStateId
        {
            INSERVICE = 1,
            OUTOFSERVICE
        }

        /// <summary>Whether a line of the system other than self (or a copy of it) has the given line number.</summary>
        internal static bool IsLineNumberUsed(ManagedCfgSystem system, int number, ManagedCfgLine self = null)
        {
            foreach (ManagedCfgLine line in system.ManagedList(ManagedRecordType.Line))
            {
                if (line.line_number == number && (self == null || line.RecordGuid != self.RecordGuid))
                {
                    return true;
                }
            }
            return false;
        }

        public byte AdminState { get; set; } = (byte)AdminStateId.INSERVICE;
        public static ArrayList AlogLines(ManagedCfgSystem system)
        {
            ArrayList lines = new ArrayList();
            foreach (ManagedCfgLine line in system.ManagedList(ManagedRecordType.Line))
            {
                if (line.line_type != null && line.line_type.line_type == LineTypeInfo.ANALOGUE)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
        public string CLIDtoMobileFwdTwin { get; set; } = "";
        public string CardOrModule { get; set; } = "";
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgLine Clone()
        {
            return (ManagedCfgLine)base.Clone();
        }
        /// <summary>
        /// Whether a channel of the system's lines other than the given line's channel (numbered from 1)
        /// already has the line appearance ID.
        /// </summary>
        public static bool HasAppearanceIdBeenUsed(ManagedCfgSystem system, string appearanceId, ManagedCfgLine line, int channelNumber)
        {
            foreach (ManagedCfgLine other in system.ManagedList(ManagedRecordType.Line))
            {
                ArrayList channels = new ArrayList();
                if (other.LineChannels != null)
                {
                    channels.AddRange(other.LineChannels.Channels);
                }
                if (other.USPRIChannels != null)
                {
                    channels.AddRange(other.USPRIChannels);
                }
                if (other is ManagedCfgUSPRILine)
                {
                    channels.AddRange(((ManagedCfgUSPRILine)other).T1Channels);
                }
                for (int i = 0; i < channels.Count; i++)
                {
                    ManagedChannel channel = channels[i] as ManagedChannel;
                    bool self = other.line_number == line.line_number && i + 1 == channelNumber;
                    if (!self && channel != null && channel.LineAppearanceID == appearanceId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>True when a user or extension of the configuration being edited has the number.</summary>
        public static bool DoesAppearanceIdMatchAnExtn(string appearanceId)
        {
            ManagedCfgSystem system = ManagedCfgSystem.Edited();
            return system != null && (system.GetUserRecordByExtn(appearanceId) != null || system.GetExtnRecordByExtn(appearanceId) != null);
        }

        /// <summary>New channels take no appearance ID in this model, so there is no default to set.</summary>
        public static void SetDefaultLineAppearanceId()
        {
        }

        public int FindNextFreeID(int baseLineNumber)
        {
            ManagedCfgSystem system = ObjectsManagedSystem();
            return system == null ? baseLineNumber : NextFreeLineNumber(system, baseLineNumber, this);
        }

        /// <summary>The lowest line number from number up that no line of the system other than self uses.</summary>
        internal static int NextFreeLineNumber(ManagedCfgSystem system, int number, ManagedCfgLine self = null)
        {
            while (IsLineNumberUsed(system, number, self))
            {
                number++;
            }
            return number;
        }
        public string GetLineAppearanceId(int channel)
        {
            if (LineChannels == null || channel < 0 || channel >= LineChannels.Count)
            {
                return string.Empty;
            }
            return LineChannels.GetChannel(channel).LineAppearanceID ?? string.Empty;
        }
        public bool IsSipLine()
        {
            return line_type != null && line_type.line_type == LineTypeInfo.SIP;
        }
        public ManagedLineChannels LineChannels { get; set; } = new ManagedLineChannels(null);
        /// <summary>The line number (line_number under the name some pages use).</summary>
        public int LineNumber
        {
            get { return line_number; }
            set { line_number = value; }
        }
        public string Port { get; set; } = "";
        public bool SendOriginalCLIDtoMobileCallFwdTwin { get; set; }
        public ArrayList USPRIChannels { get; set; } = new ArrayList();
        public bool UniversalPRI { get; set; }
        public bool Version40AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version40AndHigher; }
        }
        public bool Version42AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version42AndHigher; }
        }
        public bool Version61AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version61AndHigher; }
        }
        public ManagedCfgVoIP VoipFields { get; set; } = new ManagedCfgVoIP();
        public int crc { get; set; }
        public int incoming_group_id { get; set; }
        public int line_group_id { get; set; }
        public int line_number { get; set; }
        public ManagedLineSubTypeId line_subtype { get; set; } = new ManagedLineSubTypeId();
        public ManagedLineType line_type { get; set; } = new ManagedLineType();
        public int number_of_channels { get; set; }
        public string telephone_number { get; set; } = "";
    }
}
