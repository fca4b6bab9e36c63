using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Edits a user's coverage (secretary) extensions in place: the list handed in is the user's own.
    /// </summary>
    public class ListViewCoverageExtnEdit : ListViewItemEditBase
    {
        private readonly TextBoxNumericEx extension = new TextBoxNumericEx(null) { Dock = DockStyle.Top };
        private ArrayList secretaries;

        public ListViewCoverageExtnEdit()
        {
            EditPanelGroupBox.Controls.Add(extension);
            lvEntries.Columns.Add("Extension", 120);
        }

        public ManagedCfgSystem the_system { get; set; }

        [Browsable(false)]
        public ArrayList Secretaries
        {
            get { return secretaries; }
            set
            {
                secretaries = value;
                lvEntries.Items.Clear();
                if (value != null)
                {
                    foreach (object secretary in value)
                    {
                        lvEntries.Items.Add(secretary.ToString());
                    }
                }
                UpdateUI();
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            extension.Text = string.Empty;
            base.btnAdd_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                extension.Text = lvEntries.SelectedItems[0].Text;
            }
            base.btnEdit_Click(sender, e);
        }

        /// <summary>Refuses an empty or already listed extension.</summary>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvEntries.Items)
            {
                if ((_newEntry || !item.Selected) && item.Text == extension.Text)
                {
                    MessageBox.Show(this, Resources.DUPLICATE_ENTRY, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    extension.Focus();
                    return;
                }
            }
            if (extension.Text.Length == 0)
            {
                extension.Focus();
                return;
            }
            (_newEntry ? lvEntries.Items.Add(string.Empty) : lvEntries.SelectedItems[0]).Text = extension.Text;
            base.btnOK_Click(sender, e);
        }

        /// <summary>Writes the rows back to the user's list whenever they change.</summary>
        protected override void OnItemChanged()
        {
            if (secretaries != null)
            {
                secretaries.Clear();
                foreach (ListViewItem item in lvEntries.Items)
                {
                    secretaries.Add(item.Text);
                }
            }
            base.OnItemChanged();
        }
    }
}
