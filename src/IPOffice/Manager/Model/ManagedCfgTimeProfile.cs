using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A time profile: the times at which routes and services are in force.
    /// </summary>
    public class ManagedCfgTimeProfile : ManagedRecord
    {
        public string Name { get; set; } = "";
        public ManagedCfgPartnerTimeProfile PartnerTimeProfile { get; set; } = new ManagedCfgPartnerTimeProfile();
        public ManagedTimeProfileStatesInfo TPState { get; set; } = new ManagedTimeProfileStatesInfo();
        public ArrayList TimeEntries { get; set; } = new ArrayList();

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

        public bool IsTimedOperation
        {
            get { return TPState.Native == ManagedTimeProfileStatesInfo.Kind.TimedOperation; }
            set { SetState(value, ManagedTimeProfileStatesInfo.Kind.TimedOperation); }
        }

        public bool IsActiveTillNextInactive
        {
            get { return TPState.Native == ManagedTimeProfileStatesInfo.Kind.ActiveTillNextInactive; }
            set { SetState(value, ManagedTimeProfileStatesInfo.Kind.ActiveTillNextInactive); }
        }

        public bool IsInActiveTillNextActive
        {
            get { return TPState.Native == ManagedTimeProfileStatesInfo.Kind.InActiveTillNextActive; }
            set { SetState(value, ManagedTimeProfileStatesInfo.Kind.InActiveTillNextActive); }
        }

        public bool IsLatchActive
        {
            get { return TPState.Native == ManagedTimeProfileStatesInfo.Kind.LatchActive; }
            set { SetState(value, ManagedTimeProfileStatesInfo.Kind.LatchActive); }
        }

        public bool IsLatchInActive
        {
            get { return TPState.Native == ManagedTimeProfileStatesInfo.Kind.LatchInActive; }
            set { SetState(value, ManagedTimeProfileStatesInfo.Kind.LatchInActive); }
        }

        /// <summary>Sets the manual override state when its option is chosen (a cleared option changes nothing).</summary>
        private void SetState(bool chosen, ManagedTimeProfileStatesInfo.Kind state)
        {
            if (chosen)
            {
                TPState.Native = state;
            }
        }
    }
}
