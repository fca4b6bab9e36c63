namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// One row of a consolidation report: a record of a system, the matching record of the primary
    /// system, and the system to add the primary's record to when the system lacks it.
    /// </summary>
    public class DifferenceRecord
    {
        public DifferenceRecord(ManagedRecord recordFromSystem, ManagedRecord recordFromPrimary, ManagedCfgSystem system)
        {
            RecordFromSystem = recordFromSystem;
            RecordFromPrimary = recordFromPrimary;
            System = system;
        }

        public ManagedRecord RecordFromSystem { get; private set; }

        public ManagedRecord RecordFromPrimary { get; private set; }

        public ManagedCfgSystem System { get; private set; }
    }
}
