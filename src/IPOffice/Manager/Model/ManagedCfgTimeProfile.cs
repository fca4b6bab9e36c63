using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A time profile: the times at which routes and services are in force.
    /// </summary>
    public class ManagedCfgTimeProfile : ManagedRecord
    {
        public string Name { get; set; } = "";
        public ManagedCfgPartnerTimeProfile PartnerTimeProfile { get; set; }
        public ManagedTimeProfileStatesInfo TPState { get; set; } = new ManagedTimeProfileStatesInfo();
        public ArrayList TimeEntries { get; set; } = new ArrayList();
        public bool IsActiveTillNextInactive { get; set; }
        public bool IsInActiveTillNextActive { get; set; }
        public bool IsLatchActive { get; set; }
        public bool IsLatchInActive { get; set; }
        public bool IsTimedOperation { get; set; }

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

        /// <summary>True when the other record (the same record of another system) holds other field values.</summary>
        public bool CommonObjectDiffers(ManagedRecord other)
        {
            return WriteDelimitedText(string.Empty, "\t") != other.WriteDelimitedText(string.Empty, "\t");
        }
    }
}
