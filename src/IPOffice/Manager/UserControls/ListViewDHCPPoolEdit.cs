using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits the DHCP address pools of a LAN: a column and an editor for each setting of a pool.
    /// A pool is edited as a copy, which replaces it on OK.
    /// </summary>
    public class ListViewDHCPPoolEdit : ListViewItemEditBase
    {
        private static readonly MethodInfo Copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        private readonly RecordFieldsPanel fields = new RecordFieldsPanel { Dock = DockStyle.Fill };
        private readonly PropertyInfo[] settings = typeof(ManagedDHCPAddressPool).GetProperties();

        public ListViewDHCPPoolEdit()
        {
            EditPanelGroupBox.Controls.Add(fields);
            foreach (PropertyInfo setting in settings)
            {
                lvEntries.Columns.Add(setting.Name, 100);
            }
        }

        /// <summary>The number of addresses the LAN's DHCP server gives out.</summary>
        public uint DHCPAddresses { get; set; }

        [Browsable(false)]
        public ArrayList PoolList
        {
            get
            {
                ArrayList pools = new ArrayList();
                foreach (ListViewItem row in lvEntries.Items)
                {
                    pools.Add(row.Tag);
                }
                return pools;
            }
            set
            {
                lvEntries.Items.Clear();
                if (value != null)
                {
                    foreach (object pool in value)
                    {
                        Display(lvEntries.Items.Add(string.Empty), pool);
                    }
                }
                UpdateUI();
            }
        }

        private void Display(ListViewItem row, object pool)
        {
            row.Tag = pool;
            row.SubItems.Clear();
            for (int i = 0; i < settings.Length; i++)
            {
                string text = Convert.ToString(settings[i].GetValue(pool, null));
                if (i == 0)
                {
                    row.Text = text;
                }
                else
                {
                    row.SubItems.Add(text);
                }
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            fields.Record = new ManagedDHCPAddressPool();
            base.btnAdd_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                fields.Record = Copy.Invoke(lvEntries.SelectedItems[0].Tag, null);
            }
            base.btnEdit_Click(sender, e);
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            fields.EndEdit();
            Display(_newEntry ? lvEntries.Items.Add(string.Empty) : lvEntries.SelectedItems[0], fields.Record);
            fields.Record = null;
            base.btnOK_Click(sender, e);
        }

        public override void btnCancel_Click(object sender, EventArgs e)
        {
            fields.Record = null;
            base.btnCancel_Click(sender, e);
        }
    }
}
