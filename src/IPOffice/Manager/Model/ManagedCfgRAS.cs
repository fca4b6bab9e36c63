using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A remote access service.
    /// </summary>
    public class ManagedCfgRAS : ManagedRecord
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
        public new ManagedCfgRAS Clone()
        {
            return (ManagedCfgRAS)base.Clone();
        }
        public string ComPort { get; set; } = "";
        public string Extn { get; set; } = "";
        public string Name { get; set; } = "";
        public ManagedCfgPPP PPP { get; set; } = new ManagedCfgPPP();
        public bool TAEnable { get; set; }
    }
}
