/*
 * Keeps the user details pane's tabs, self administration controls and hunt group grids in step
 * with the user record being edited. Web self administration hunt groups move between an available
 * binding source and a member binding source, while listManagedHG_WebSelfAdmin holds the HG value
 * of each member. DisableWebSelfAdminGroupsGrid sends every member back to the available side and
 * is reached from the replay check box handlers. Hunt group monitoring rebuilds listHGSupMonitor
 * from the grid on each committed cell change and keeps the header check box matching the rows.
 * Edits mark the pane dirty through IsDirty or DataChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;


namespace Galdevia.IPOffice.Manager
{
    public partial class UserPages : DetailsPaneControl
    {

        #region Event Handlers

        /// <summary>
        /// Runs on every tab switch. The hunt group membership page is enabled only when the bound
        /// data source is a ManagedCfgUser whose IsRealUser is true. If the data source is some
        /// other type, the page is left as it was.
        /// </summary>
        private void UserTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl userTab = sender as TabControl;
            if (userTab != null)
            {
                if (userTab.SelectedTab != null)
                {
                    if (userTab.SelectedTab.Name == "PageHuntGroupMembership")
                    {
                        ManagedCfgUser cfg = (managedCfgUserBindingSource.DataSource as ManagedCfgUser);
                        if (cfg != null)
                        {
                            EnablePage(PageHuntGroupMembership, cfg.IsRealUser);
                        }
                    }
                }
            }
        }

       
        #endregion

        #region dgvSelfAdmin Events
        private void dgvSelfAdmin_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // After the row has painted, the cell at column 2 of row 7 is drawn over with a
            // disabled, unchecked box. That cell therefore always looks greyed and unchecked,
            // whatever value it holds.
            if (e.RowIndex == 7)
            {
                int colIndex = 2;
                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)dgvSelfAdmin[colIndex, e.RowIndex];
                if (checkCell != null)
                {
                    Rectangle rect = dgvSelfAdmin.GetCellDisplayRectangle(colIndex, e.RowIndex, false);
                    // Centres a 16 by 16 box in the cell. For a cell 60 wide and 22 high, X moves
                    // by (60-16)/2 = 22 and Y by (22-16)/2 = 3.
                    rect.X += (rect.Width - 16) / 2;
                    rect.Y += (rect.Height - 16) / 2;
                    rect.Width = 16;
                    rect.Height = 16;

                    if (VisualStyleRenderer.IsSupported)
                    {
                        // The renderer is created on first use and kept in the field, so later
                        // paints reuse it.
                        if (DisabledUnCheckedBoxRenderer == null)
                        {
                            DisabledUnCheckedBoxRenderer = new VisualStyleRenderer(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.UncheckedDisabled  );
                        }

                        DisabledUnCheckedBoxRenderer.DrawBackground(e.Graphics, rect);

                    }
                    else
                        ControlPaint.DrawCheckBox(e.Graphics, rect, ButtonState.Inactive);
                }
            }

        }
        #endregion


        /// <summary>
        /// User has self administration rights to change the setting
        /// </summary>
        private void chkUMSWeb_CheckedChanged(object sender, EventArgs e)
        {
            // The record is written and DataChanged raised only when the value really differs, so
            // setting the same state again does not flag a change.
            if (this._currentRecord.UMSWebServices != chkUMSWeb.Checked)
            {
                this._currentRecord.UMSWebServices = chkUMSWeb.Checked;
                DataChanged(sender, e);
            }
        }

        private void chkEnableMediaManagerReplay_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only while the self administration tab is showing or no tab is selected, and
            // only when _mySystem is present and reports Version10p1AndHigher.
            if (UserTab.SelectedTab == null || UserTab.SelectedTab == tpSelfAdministration)
            {
                if (_mySystem != null && _mySystem.Version10p1AndHigher)
                {
                    if (chkEnableMediaManagerReplay.Checked)
                    {
                        chkReplayAllRecordings.Enabled = true;
                        chkReplayOwnRecording.Enabled = true;
                        chkDownloadRecording.Enabled = true;
                        grpReplayRecordingsOwnedBy.Enabled = true;

                    }
                    else
                    {
                        // Unchecking clears all three replay options before disabling them, so no
                        // replay right stays set behind a disabled control. Each Checked
                        // assignment raises that box's own CheckedChanged handler.
                        // DisableWebSelfAdminGroupsGrid then empties the owned-by group selection.
                        chkReplayAllRecordings.Checked = false;
                        chkReplayOwnRecording.Checked = false;
                        chkDownloadRecording.Checked = false;

                        chkReplayAllRecordings.Enabled = false;
                        chkReplayOwnRecording.Enabled = false;
                        chkDownloadRecording.Enabled = false;
                        DisableWebSelfAdminGroupsGrid();
                    }
                }
            }
        }
        /// <summary>
        /// Replay all and replay own exclude each other. Checking replay all disables replay own
        /// and drops every owned-by hunt group. Unchecking it enables replay own and the group box
        /// again.
        /// </summary>
        private void chkReplayAllRecordings_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReplayAllRecordings.Checked)
            {
                chkReplayOwnRecording.Enabled = false;
                DisableWebSelfAdminGroupsGrid();
            }
            else
            {
                chkReplayOwnRecording.Enabled = true;
                grpReplayRecordingsOwnedBy.Enabled = true;
            }
        }


        private void chkReplayOwnRecording_CheckedChanged(object sender, EventArgs e)
        {
            if (UserTab.SelectedTab == null || UserTab.SelectedTab == tpSelfAdministration)
            {
                if (chkReplayOwnRecording.Checked)
                {
                    // Setting replay all to false runs its handler, which enables replay own and
                    // the group box. Replay all is then disabled here.
                    chkReplayAllRecordings.Checked = false;
                    chkReplayAllRecordings.Enabled = false;
                    grpReplayRecordingsOwnedBy.Enabled = true;
                }
                else
                {
                    chkReplayAllRecordings.Enabled = true;
                    // The handler is detached while the group grid is reset and attached again
                    // afterwards, so a CheckedChanged raised during the reset does not re-enter
                    // this method.
                    chkReplayOwnRecording.CheckedChanged -= new EventHandler(chkReplayOwnRecording_CheckedChanged);

                    DisableWebSelfAdminGroupsGrid();
                    chkReplayOwnRecording.CheckedChanged += new EventHandler(chkReplayOwnRecording_CheckedChanged);

                }
            }
        }

        private void DisableWebSelfAdminGroupsGrid()
        {

            // Every member group is copied back to the available source before the member source
            // and the HG list are cleared; reversing that order would lose the groups. The pane is
            // not marked dirty here.
            txtOthers.Text = string.Empty;

            foreach (var hgWeb in binMemSrc_WebSelfAdmin)
            {
                binAvlSrc_WebSelfAdmin.Add(hgWeb);
            }
            binMemSrc_WebSelfAdmin.Clear();
            listManagedHG_WebSelfAdmin.Clear();

            dgvAvailableHGWebSelfAdmin.ClearSelection();
            dgvMemberedHGWebSelfAdmin.ClearSelection();
            grpReplayRecordingsOwnedBy.Enabled = false;

        }
        private void btnAddHGWebSelfAdmin_Click(object sender, EventArgs e)
        {
            AddHGMemberShip_WebSelfAdmin();
        }

       
        private void btnRemoveHGWebSelfAdmin_Click(object sender, EventArgs e)
        {
            RemoveHGMemberShip_WebSelfAdmin();
        }



        /// <summary>
        /// Each selected available row's HuntGroupInfo is removed from the available list and added
        /// once to the member list, with ItemChanged set and its HG added to the managed list
        /// without duplicates. IsDirty is set even when the group was already a member. Nothing
        /// happens unless the system reports Version10p1AndHigher and DataRecord is a
        /// ManagedCfgUser.
        /// </summary>
        private void AddHGMemberShip_WebSelfAdmin()
        {
            if (_mySystem.Version10p1AndHigher)
            {
                ManagedCfgUser cfgMgdUser = this.DataRecord as ManagedCfgUser;
                if (cfgMgdUser != null)
                {
                    DataGridViewSelectedRowCollection coll = dgvAvailableHGWebSelfAdmin.SelectedRows;
                    foreach (DataGridViewRow row in coll)
                    {
                        HuntGroupInfo hg = row.DataBoundItem as HuntGroupInfo;
                        if (hg != null)
                        {
                            if (binAvlSrc_WebSelfAdmin.Contains(hg))
                                binAvlSrc_WebSelfAdmin.Remove(hg);

                            if (!binMemSrc_WebSelfAdmin.Contains(hg))
                            {

                                hg.ItemChanged = true;
                                binMemSrc_WebSelfAdmin.Add(hg);


                                if (!listManagedHG_WebSelfAdmin.Contains(hg.HG))
                                    listManagedHG_WebSelfAdmin.Add(hg.HG);
                            }
                            this.IsDirty = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the add step for the selected member rows. A group leaves the member list and
        /// the managed HG list if present, and goes back to the available list once with
        /// ItemChanged set. Each bound row marks the pane dirty.
        /// </summary>
        private void RemoveHGMemberShip_WebSelfAdmin()
        {
            if (_mySystem.Version10p1AndHigher)
            {
                ManagedCfgUser cfgMgdUser = this.DataRecord as ManagedCfgUser;
                if (cfgMgdUser == null) return;

                DataGridViewSelectedRowCollection coll = dgvMemberedHGWebSelfAdmin.SelectedRows;
                foreach (DataGridViewRow row in coll)
                {
                    HuntGroupInfo membershipHG = row.DataBoundItem as HuntGroupInfo;
                    if (membershipHG != null)
                    {
                        if (binMemSrc_WebSelfAdmin.Contains(membershipHG))
                        {
                            binMemSrc_WebSelfAdmin.Remove(membershipHG);
                            if (listManagedHG_WebSelfAdmin.Contains(membershipHG.HG))
                                listManagedHG_WebSelfAdmin.Remove(membershipHG.HG);
                        }
                        if (!binAvlSrc_WebSelfAdmin.Contains(membershipHG))
                        {
                            membershipHG.ItemChanged = true;
                            binAvlSrc_WebSelfAdmin.Add(membershipHG);


                        }
                        this.IsDirty = true;
                    }


                }
            }
        }


        private void dgvMemberedHG_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        #region HG Monitoring

        /// <summary>
        /// A DataGridView keeps a check box edit uncommitted until the cell loses focus. Committing
        /// as soon as the cell turns dirty makes CellValueChanged fire at the click itself.
        /// </summary>
        private void dgHuntGroupMonitoring_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgHuntGroupMonitoring.IsCurrentCellDirty)
            {

                this.dgHuntGroupMonitoring.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// listHGSupMonitor is rebuilt from scratch on each change, holding the HG of every row
        /// whose first cell equals MemberEnabledStatus.Enabled. bChecked stays true only if every
        /// row is enabled. For example, with three rows of which two are enabled, the list holds
        /// two HG values and the header is unchecked.
        /// </summary>
        private void dgHuntGroupMonitoring_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header row events come with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                bool bChecked = true;
                object obj = dgHuntGroupMonitoring.Rows[e.RowIndex].DataBoundItem;
                listHGSupMonitor.Clear();
                foreach (DataGridViewRow row in dgHuntGroupMonitoring.Rows)
                {
                    if (row.Cells[0].Value.Equals(MemberEnabledStatus.Enabled))
                    {
                        HuntGroupInfo hginfo = row.DataBoundItem as HuntGroupInfo;
                        listHGSupMonitor.Add(hginfo.HG);
                        IsDirty = true;
                    }
                    else
                        bChecked = false;

                }
                IsDirty = true;

                DataGridViewHeaderCell cell = dgHuntGroupMonitoring.Columns[0].HeaderCell;

                if (bChecked)
                {
                    if (cell != null)
                    {
                        // The handler is unhooked while the header check box is set, so any cell
                        // changes made by CheckHeader do not call back into this method.
                        dgHuntGroupMonitoring.CellValueChanged -= new DataGridViewCellEventHandler(this.dgHuntGroupMonitoring_CellValueChanged);
                        ((CheckBoxHeaderCell)cell).CheckHeader(true);
                        dgHuntGroupMonitoring.CellValueChanged += new DataGridViewCellEventHandler(this.dgHuntGroupMonitoring_CellValueChanged);

                    }
                }
                else
                {
                    dgHuntGroupMonitoring.CellValueChanged -= new DataGridViewCellEventHandler(this.dgHuntGroupMonitoring_CellValueChanged);
                    ((CheckBoxHeaderCell)cell).CheckHeader(false);
                    dgHuntGroupMonitoring.CellValueChanged += new DataGridViewCellEventHandler(this.dgHuntGroupMonitoring_CellValueChanged);

                }



            }
        }

        #endregion

        private void UserSupervisorSettings_TLP_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only columns with programmatic sorting are handled. A column that is unsorted or
        /// ascending sorts descending, and a descending one sorts ascending. The glyph is set by
        /// hand because programmatic sorting does not show it automatically.
        /// </summary>
        private void dgvAvailableHG_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn cl = dgvAvailableHG.Columns[e.ColumnIndex];
            if (cl.SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortOrder order = cl.HeaderCell.SortGlyphDirection;
                switch (order)
                {
                    case SortOrder.None:
                    case SortOrder.Ascending:
                        dgvAvailableHG.Sort(cl, ListSortDirection.Descending);
                        cl.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        break;
                    case SortOrder.Descending:
                        dgvAvailableHG.Sort(cl, ListSortDirection.Ascending);
                        cl.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        break;
                }

            }
        }


        #region SelfAdministration___Call_Action event handlers

        private void cmbAllowedCallOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change marks the pane dirty, even if the same operation is chosen
            // again.
            IsDirty = true;
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the icon is wrapped so that a failure there does not stop components
                // and the base class from being disposed. This runs only when disposing and
                // components is not null.
                try
                {
                    UserRightsProvider.Icon.Dispose();
                }
                catch { }

                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
