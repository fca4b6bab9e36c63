using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An alternate route selection entry: short codes that route outgoing calls.
    /// </summary>
    public class ManagedCfgARS : ManagedRecord
    {
        public uint Id { get; set; }
        public string Name { get; set; } = "";
        public ArrayList ShortCodeList { get; set; } = new ArrayList();
        public string TimeProfile { get; set; } = "";
        public uint alternate_ars_id { get; set; }
        public uint ars_dial_delay_time { get; set; }
        public bool in_service { get; set; }
        public uint ooh_ars_id { get; set; }
        public uint oos_ars_id { get; set; }
        public ManagedARSToneSource secondary_dial_tone { get; set; } = new ManagedARSToneSource();
        public bool secondary_dial_tone_applied { get; set; }
        public uint timeout { get; set; }
        public string Description { get; set; } = "";
        public string priority { get; set; } = "";
        public bool user_call_barring_applied { get; set; }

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
    }
}
