using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A page that shows a record's fields in a grid. OK writes the edited copy back.
    /// </summary>
    public class RecordGridPages : DetailsPaneControl
    {
        private PropertyGrid grid;
        private ManagedRecord _currentRecord;

        protected RecordGridPages(DetailsPaneBase parent, ManagedRecord.ManagedRecordType type, ManagedCfgSystem mSystem)
            : base(parent, type, mSystem)
        {
            grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.PropertyValueChanged += delegate { IsDirty = true; };
            Controls.Add(grid);
        }

        public override void CreateInit()
        {
        }

        public override object DataRecord
        {
            get { return base.DataRecord; }
            set
            {
                ManagedRecord record = value as ManagedRecord;
                if (record != null && !record.IsCloned)
                {
                    _currentRecord = record;
                }
                base.DataRecord = value;
                grid.SelectedObject = base.DataRecord;
            }
        }

        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.ToString();
            }
        }

        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            ManagedRecord edited = DataRecord as ManagedRecord;
            if (_currentRecord != null && edited != null)
            {
                _currentRecord.CopyRecord(edited);
                _currentRecord.Update();
                EntriesPane.UpdateEntry(_currentRecord);
            }
            base.btnOK_Click(sender, e);
        }
    }
}
