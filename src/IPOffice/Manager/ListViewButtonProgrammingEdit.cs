using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Lists the programmable buttons (DSS keys) of a user or of user rights; editing a button opens
    /// the button programming dialog on a copy, which replaces the key on OK. Remove clears a button.
    /// Buttons the user rights provide change only while those rights are edited.
    /// </summary>
    public class ListViewButtonProgrammingEdit : ListViewItemEditBase
    {
        private ManagedCfgUserRights userRights;

        public ListViewButtonProgrammingEdit()
        {
            btnAdd.Visible = false;
            lvEntries.GridLines = true;
            foreach (string column in new string[] { "Button No", "Label", "Action", "Action Data" })
            {
                lvEntries.Columns.Add(column, 100);
            }
            SetupActionContextMenu();
        }

        public ManagedCfgSystem the_system { get; set; }

        public ManagedCfgUser User { get; set; }

        /// <summary>The keys of the buttons that are programmed, as copies.</summary>
        [Browsable(false)]
        public ArrayList DSSKeys
        {
            get
            {
                ArrayList keys = new ArrayList();
                foreach (ListViewItem row in lvEntries.Items)
                {
                    if (row.Tag is ManagedDSSKey)
                    {
                        keys.Add(row.Tag);
                    }
                }
                return keys;
            }
            set
            {
                lvEntries.Items.Clear();
                if (value != null)
                {
                    foreach (ManagedDSSKey key in value)
                    {
                        Display(lvEntries.Items.Add(string.Empty), (ManagedDSSKey)key.Clone());
                    }
                }
                UpdateUI();
            }
        }

        /// <summary>Shows the buttons of a user; no user rights are edited then.</summary>
        public void ResetUser(ManagedCfgUser value)
        {
            User = value;
            the_system = value == null ? null : value.ObjectsManagedSystem();
            userRights = null;
            DSSKeys = value == null ? null : value.DSSKeys;
        }

        /// <summary>Edits the buttons of user rights; false when none are given.</summary>
        public bool ResetUserRights(ManagedCfgUserRights value)
        {
            userRights = value;
            return value != null;
        }

        /// <summary>Gives the rows a context menu to edit or clear the selected button.</summary>
        public void SetupActionContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Edit", null, delegate { btnEdit_Click(this, EventArgs.Empty); });
            menu.Items.Add("Remove", null, delegate { btnRemove_Click(this, EventArgs.Empty); });
            lvEntries.ContextMenuStrip = menu;
        }

        private static void Display(ListViewItem row, ManagedDSSKey key)
        {
            row.Tag = key;
            row.SubItems.Clear();
            row.Text = key.KeyNumber.ToString();
            row.SubItems.AddRange(new string[] { key.Label, Convert.ToString(key.Action), Convert.ToString(key.Data) });
        }

        /// <summary>A programmed button is selected, and it is not one the user rights provide unless they are edited.</summary>
        private bool CanChange()
        {
            ManagedDSSKey key = lvEntries.SelectedItems.Count == 0 ? null : lvEntries.SelectedItems[0].Tag as ManagedDSSKey;
            return !read_only && key != null && (userRights != null || !key.UserRightProvidedButton);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (the_system == null || !CanChange())
            {
                return;
            }
            ListViewItem row = lvEntries.SelectedItems[0];
            using (ButtonProgrammingDlg dialog = new ButtonProgrammingDlg())
            {
                dialog.the_system = the_system;
                dialog.DSSKey = (ManagedDSSKey)((ManagedDSSKey)row.Tag).Clone();
                dialog.SetEnabledActions(true, true, true, true);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Display(row, dialog.DSSKey);
                    KeepKeys();
                    OnItemChanged();
                }
            }
        }

        /// <summary>Hands the listed keys to the user rights or user that are edited.</summary>
        private void KeepKeys()
        {
            if (userRights != null)
                userRights.DSSKeys = DSSKeys;
            else if (User != null)
                User.DSSKeys = DSSKeys;
        }

        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            if (CanChange())
            {
                ListViewItem row = lvEntries.SelectedItems[0];
                row.Tag = string.Empty;
                for (int i = 1; i < row.SubItems.Count; i++)
                {
                    row.SubItems[i].Text = string.Empty;
                }
                KeepKeys();
                OnItemChanged();
            }
        }
    }
}
