using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgVoIPLine record of the configuration.
    /// </summary>
    public class ManagedCfgVoIPLine : ManagedCfgLine
    {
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
        public string Description { get; set; }
        public FAXMethodTypeId FaxTransportMethod { get; set; }
        public string IPAddr { get; set; }
        public string LineName { get; set; }
        public string Location { get; set; }
        public int NetworkTypeIndex { get; set; }
        public ArrayList ShortCodes { get; set; }
        public ManagedSupServicesTypeInfo SupServices { get; set; }
        public ManagedVoiceNetworkingTypeInfo VoiceNetworking { get; set; }
        public bool VoiceNetworkingBool { get; set; }
        public string international_prefix { get; set; }
        public string national_prefix { get; set; }
        public int number_of_data { get; set; }
        public int number_of_outgoing { get; set; }
        public int number_of_voice { get; set; }
        public string prefix { get; set; }
        public int tei { get; set; }
    }
}
