using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// This is a list of Firewall entry list view editor component. The component has sub-item edit capabilities. The editors can add or remove
    /// sub-iteams to the <see cref="ListViewFirewallEntryEdit" /> via a toolbar attached to the component
    /// </summary>
    public partial class ListViewFirewallEntryEdit 
        : ListViewItemEditBase
    {
        #region private data

        private ManagedCfgFirewallProfile _currentProfile;

        #endregion
        #region Public Methods and Properties
        /// <summary>
        /// Create a new instance of the <see cref="ListViewFirewallEntryEdit" /> class.
        /// </summary>
        public ListViewFirewallEntryEdit()
        {
            InitializeComponent();

            managedCfgFirewallEntryBindingSource.ListChanged +=
                new ListChangedEventHandler(
                this.FirewallEntry_lcCallback);
        }
        /// <summary>
        /// Read or write the current Firewall Entry.
        /// </summary>
        public ArrayList FirewallEntreis
        {
            get
            {
                ArrayList AL = new  ArrayList();
                foreach (ListViewItem item in lvEntries.Items)
                {
                    // Entries come back in list order. A row whose Tag is not a
                    // ManagedCfgFirewallEntry adds a null.
                    AL.Add((item.Tag as ManagedCfgFirewallEntry));
                }
                return AL;
            }
            set
            {
                // A null list keeps the current rows but still refreshes the UI.
                if (value != null)
                {
                    lvEntries.Items.Clear();
                    foreach (ManagedCfgFirewallEntry FirewallEntry in value)
                    {
                        // The blank text is replaced with the entry's Notes by
                        // UpdateFirewallEntry.
                        ListViewItem item = lvEntries.Items.Add("");
                        item.Tag = FirewallEntry;
                        UpdateFirewallEntry(item);
                    }
                }
                UpdateUI();
            }
        }

        /// <summary>
        /// Returns the list's help context.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.FIREWALLPROFILE_SERVIC;
            }
        }

        /// <summary>
        /// Returns the list's Firewall Profile.
        /// </summary>
        public ManagedCfgFirewallProfile FirewallProfile
        {
            get 
            { 
                return _currentProfile; 
            }

            set
            {
                this._currentProfile = value;
                bool matching_type = true;
                // Match fields are hidden only when the profile's system reports that exact
                // platform string. A null profile or system leaves them visible.
                if (this._currentProfile != null &&
                    this._currentProfile.ObjectsManagedSystem() != null &&
                    this._currentProfile.ObjectsManagedSystem().PlatformType.Equals("IP 500 V3"))
                {
                    matching_type = false;

                }
                // Visibility is set on every assignment, so moving from that platform to another
                // profile shows the fields again.
                lbMatchOffset.Visible = tbMatchOffset.Visible = matching_type;
                lbMatchLen.Visible = NUDMatchLength.Visible = matching_type;
                lbMatchData.Visible = tbMatchData.Visible = matching_type;
                lbMatchMask.Visible = tbMatchMask.Visible = matching_type;
                return;
            }
        }

        #endregion
       
        #region private delegates
        private delegate void FirewallEntry_lcHandler(object sender, ListChangedEventArgs e);
        #endregion

        #region private methods
        /// <summary>
        /// Catch the databinding ListChanged callback
        /// </summary>	
        /// <param name="sender">Object that triggered the event.</param>
        /// <param name="e">The event arguments.</param>
        public void FirewallEntry_lcCallback(object sender, EventArgs e)
        {
        }

        private void UpdateFirewallEntry(
            ListViewItem item)
        {
            ManagedCfgFirewallEntry FirewallEntry =
                            item.Tag as ManagedCfgFirewallEntry;
            item.Text = FirewallEntry.Notes;
        }
        #endregion


        #region event handlers

        /// <summary>
        /// Clears the data fields and events the custom panel for new data entry.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Selects whether OK appends a new row or overwrites the stored one, and how
            // CheckNotes treats a note that matches an existing entry.
            _newEntry = true;

            ManagedCfgFirewallEntry newFirewallEntry = new ManagedCfgFirewallEntry(FirewallProfile);
            // The panel is bound to a clone, so nothing in the list changes until OK passes
            // CheckNotes.
            this.managedCfgFirewallEntryBindingSource.DataSource = (Object)newFirewallEntry.Clone() ;

            base.btnAdd_Click(sender, e);
        }


        /// <summary>
        /// Handle the base classes Remove button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            base.btnRemove_Click(sender, e);
        }


        /// <summary>
        /// Handle the base classes Edit button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                _newEntry = false;              
                // The group box Tag holds the row being edited; btnOK_Click reads it back to find
                // the entry and row to replace.
                EditPanelGroupBox.Tag = (ListViewItem)lvEntries.SelectedItems[0];
                ManagedCfgFirewallEntry currentFirewallEntry =
                                ((ListViewItem)lvEntries.SelectedItems[0]).Tag as ManagedCfgFirewallEntry;
                // Binding a clone leaves the listed entry untouched if the edit is cancelled.
                managedCfgFirewallEntryBindingSource.DataSource = currentFirewallEntry.Clone();
            }
            base.btnEdit_Click(sender, e);
        }

        /// <summary>
        /// Handle the base classes OK button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            ListViewItem li = null;
            ManagedCfgFirewallEntry oldfe = null;

            // EndEdit pushes any value still pending in a bound control into the clone before it
            // is read.
            managedCfgFirewallEntryBindingSource.EndEdit();
            ManagedCfgFirewallEntry newfe = managedCfgFirewallEntryBindingSource.DataSource as ManagedCfgFirewallEntry;

            li = EditPanelGroupBox.Tag as ListViewItem;
            if (li != null)
            {
                oldfe = li.Tag as ManagedCfgFirewallEntry;
            }

            if (CheckNotes(newfe, oldfe))
            {

                if (_newEntry)
                {
                    li = lvEntries.Items.Add("");
                }
                else
                {
                    li = EditPanelGroupBox.Tag as ListViewItem;
                }

                // The row's Tag is replaced by the edited clone, so the previous entry object is
                // no longer referenced by the list.
                li.Tag = newfe;
                UpdateFirewallEntry(li);
                base.btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Handle the base classes Cancel button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the binding source drops the clone so no abandoned edit stays bound.
            managedCfgFirewallEntryBindingSource.Clear();

            base.btnCancel_Click(sender, e);
        }



        /// <summary>
        /// Override the base class's list mouse double click to stop it showing the editor form if
        /// this is a read-only editor.
        /// </summary>
        /// <param name="sender">Object that triggered the event.</param>
        /// <param name="e">The event arguments.</param>
        protected override void lvEntries_MouseDoubleClick(object sender,
            MouseEventArgs e)
        {
            // In read-only mode a double-click opens no editor.
            if (read_only)
            {
                return;
            }

            base.lvEntries_MouseDoubleClick(sender, e);
        }

        /// <summary>
        /// Shared by the match data and mask boxes. Only hex digits are accepted: 'F' is kept and
        /// 'g' is dropped. Control characters pass, so Backspace and clipboard shortcuts still
        /// work.
        /// </summary>
        private void TextBoxForHex_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Check whether a control key was pressed
            if (Char.IsControl(e.KeyChar))
                return; //Ignore the value that was sent

            string valid = "0123456789abcdefABCDEF";

            if (valid.IndexOf(e.KeyChar) == -1)
            {
                e.Handled = true;
                return;
            }
        }

        #endregion

        /// <summary>
        /// Notes must be non-empty and unique across the list. The comparison is ordinal and
        /// case-sensitive, so "Web" and "web" count as different.
        /// </summary>
        private bool CheckNotes(ManagedCfgFirewallEntry fe, ManagedCfgFirewallEntry oldfe)
        {
            if (!string.IsNullOrEmpty(fe.Notes))
            {
                foreach (ListViewItem tmp in lvEntries.Items)
                {
                    ManagedCfgFirewallEntry local_fe = (tmp.Tag as ManagedCfgFirewallEntry);
                    if (local_fe != null)
                    {
                        if (_newEntry == true)
                        {
                            // For a new entry, any existing entry with the same note rejects it.
                            if (fe.Notes == local_fe.Notes)
                            {
                                MessageBox.Show(LocalisedString.GetString("Duplicate Notes found"), LocalisedString.GetString("MANAGER_TITLE"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            // An edit that keeps its note skips the scan, so the entry is not
                            // rejected as a duplicate of its own row.
                            if (fe.Notes != oldfe.Notes)
                            {
                                if (fe.Notes == local_fe.Notes)
                                {
                                    MessageBox.Show(LocalisedString.GetString("Duplicate Notes found"), LocalisedString.GetString("MANAGER_TITLE"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            MessageBox.Show(LocalisedString.GetString("Notes cannot be blank"), LocalisedString.GetString("MANAGER_TITLE"),
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
