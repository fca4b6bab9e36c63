using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The licence page: the configuration's licences in a licence list, whose commands its
    /// entries pane carries out. OK confirms the removals made in the list, Cancel drops them and
    /// the licences added.
    /// </summary>
    public class LicencePageEnterprise : DetailsPaneControl
    {
        private readonly ListViewLicenseEdit licences = new ListViewLicenseEdit();

        public LicencePageEnterprise(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Licence, mSystem)
        {
            licences.Dock = DockStyle.Fill;
            licences.MyParentForm = this;
            Controls.Add(licences);
        }

        public override void CreateInit()
        {
        }

        public override object DataRecord
        {
            get { return base.DataRecord; }
            set
            {
                base.DataRecord = value;
                licences.TheSystem = _mySystem;
                ManagedRecord record = value as ManagedRecord;
                foreach (ListViewItem item in licences.lv.Items)
                {
                    item.Selected = record != null && item.Name == record.RecordGuid.ToString();
                }
            }
        }

        protected override void UpdateCaption()
        {
            Caption = _mySystem.GetListName(ManagedRecord.ManagedRecordType.Licence, true);
        }

        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            licences.UpdateModifiedLicenses(true);
            EntriesPane.PopulateRecordEntries();
            base.btnOK_Click(sender, e);
        }

        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            licences.UpdateModifiedLicenses(false);
            base.btnCancel_Click(sender, e);
        }
    }
}
