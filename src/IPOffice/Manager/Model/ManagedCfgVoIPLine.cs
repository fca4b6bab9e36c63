using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A VoIP trunk line (H.323).
    /// </summary>
    public class ManagedCfgVoIPLine : ManagedCfgLine
    {
        /// <summary>A new line of this kind: one channel, the least its page takes.</summary>
        public ManagedCfgVoIPLine()
        {
            line_type.line_type = LineTypeInfo.IP;
            number_of_channels = 1;
        }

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

        /// <summary>A copy of this record.</summary>
        public new ManagedCfgVoIPLine Clone()
        {
            return (ManagedCfgVoIPLine)base.Clone();
        }
        /// <summary>True for an SCN line (supplementary services STT), which can back up phones, groups and voicemail.</summary>
        public bool CanProvideBackup()
        {
            return SupServices.Native == ManagedSupServicesType.TRUNKSTTACTUAL || SupServices.Native == ManagedSupServicesType.TRUNKSTTALL;
        }
        public string Description { get; set; } = "";
        public FAXMethodTypeId FaxTransportMethod { get; set; } = new FAXMethodTypeId();
        public string IPAddr { get; set; } = "";
        public string LineName { get; set; } = "";
        public uint Location { get; set; }
        public int NetworkTypeIndex { get; set; }
        public ArrayList ShortCodes { get; set; } = new ArrayList();
        public ManagedSupServicesTypeInfo SupServices { get; set; } = new ManagedSupServicesTypeInfo();
        public ManagedVoiceNetworkingTypeInfo VoiceNetworking { get; set; } = new ManagedVoiceNetworkingTypeInfo();
        public bool VoiceNetworkingBool { get; set; }
        public string international_prefix { get; set; } = "";
        public string national_prefix { get; set; } = "";
        public int number_of_data { get; set; }
        public int number_of_outgoing { get; set; }
        public int number_of_voice { get; set; }
        public string prefix { get; set; } = "";
        public int tei { get; set; }
    }
}
