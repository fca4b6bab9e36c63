namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The base of the line pages: a details page of a line record.
    /// </summary>
    public class LinePagesBase : DetailsPaneControl
    {
        public LinePagesBase()
        {
        }

        public LinePagesBase(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Line, mSystem)
        {
        }

        public override void CreateInit()
        {
        }

        protected override void UpdateCaption()
        {
            ManagedRecord record = DataRecord as ManagedRecord;
            if (record != null)
            {
                Caption = record.ToString();
            }
        }
    }
}
