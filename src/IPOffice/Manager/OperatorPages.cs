namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The page of an operator record: its fields in a grid.
    /// </summary>
    public class OperatorPages : RecordGridPages
    {
        public OperatorPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Unknown, mSystem)
        {
        }
    }
}
