/*
 * Handles the SIP channel grid and the call-by-call table of the SIP trunk control: deleting,
 * copying and pasting channels, changing a channel's direction, and choosing an ARS ID for each
 * call-by-call entry. Channel copy and paste share channelToCopy and the IsCopying flag. Copy must
 * run before paste, and ChannelStateChanged reads IsCopying to change its checks and warnings. A
 * direction change to Both Way creates or updates an incoming call route in
 * _clonedIncomingCallRoutes, keyed by the channel's Appearance. Any other direction removes that
 * route, and the routes are then renumbered and the grid reloaded. For the call-by-call table,
 * CellBeginEdit fills the ARS combo while cellClickInProgress is set. That flag, together with
 * deleteCallByCallEntryInProgress and CallByCallTableSortingIsOn, stops ARSSelectorChanged from
 * creating or undoing ARS records during those operations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class SipTrunkAdministration : UserControl
    {
        /// <summary>
        /// Handles the user request to delete 1 or more SIP Channel entries from the datagridview.
        /// </summary>
        private void SIPChannel_Delete_Click(object sender, EventArgs e)
        {
            // The selection count is tested first, so the Yes/No prompt appears only when at least
            // one row is selected. On Yes, the rows are deleted, LoadSipLines refreshes the grid
            // from the changed data, and DataChanged then marks the control as modified.
            if (dgvSIPChannels.SelectedRows.Count > 0 && UpgradeWiz.ShowMessageBox(this, Resources.DELETEFLASHFILES, string.Empty, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteSelectedSipChannels();
                LoadSipLines();
                DataChanged(sender, e);
            }
        }

        /// <summary>
        /// Handles the user request to copy a SIP Channel
        /// </summary>
        private void SIPChannel_Copy_Click(object sender, EventArgs e)
        {
            // IsCopying stays true until SIPChannel_Paste_Click clears it. While it is set,
            // ChannelStateChanged treats an unchanged direction as a change and does not show its
            // capacity warning.
            IsCopying = true;

            // Uses the channel list for the selected SIP line when a mapping exists. Otherwise the
            // earlier contents of bindableSipChannels are searched.
            if (lineChannelMappings.ContainsKey(this.selectedSipLine))
            {
                bindableSipChannels = lineChannelMappings[this.selectedSipLine];
            }

            //user can select multiple SIP channels
            for (int i = 0; i < dgvSIPChannels.SelectedRows.Count; i++)
            {
                // Rows with a null Key are skipped. The loop takes the first selected row, in
                // SelectedRows order, that matches a channel, and the break makes a multi-row
                // selection copy only that one channel.
                if (dgvSIPChannels.SelectedRows[i].Cells["Key"].Value != null)
                {
                    string Key = dgvSIPChannels.SelectedRows[i].Cells["Key"].Value.ToString();
                    BindableSipChannel foundChannel = bindableSipChannels.Find(delegate(BindableSipChannel channel)
                    {
                        return channel.Key == Key;
                    });

                    if (foundChannel != null)
                    {
                        // Holds a reference to the channel object, so changes made to that channel
                        // before pasting are carried into the paste.
                        channelToCopy = foundChannel;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the user request to paste a SIP Channel
        /// </summary>
        private void SIPChannel_Paste_Click(object sender, EventArgs e)
        {
            // Unlike copy, every selected row that matches a channel becomes a paste target.
            List<BindableSipChannel> channelsToBePasted = new List<BindableSipChannel>();
            if (lineChannelMappings.ContainsKey(this.selectedSipLine))
            {
                bindableSipChannels = lineChannelMappings[this.selectedSipLine];
            }
            for (int i = 0; i < dgvSIPChannels.SelectedRows.Count; i++)
            {
                if (dgvSIPChannels.SelectedRows[i].Cells["Key"].Value != null)
                {
                    string Key = dgvSIPChannels.SelectedRows[i].Cells["Key"].Value.ToString();
                    BindableSipChannel foundChannel = bindableSipChannels.Find(delegate(BindableSipChannel channel)
                    {
                        return channel.Key == Key;
                    });

                    if (foundChannel != null)
                    {
                        channelsToBePasted.Add(foundChannel);
                    }
                }
            }

            // The remembered source is written into each collected target, and IsCopying is then
            // cleared so later direction edits are checked normally again.
            PasteSipChannels(channelToCopy, channelsToBePasted);
            IsCopying = false;
        }

        /// <summary>
        /// Handles the copying SIP channel properties to one or more selected SIP channel(s).
        /// </summary>
        /// <param name="source">Values we are copying from!</param>
        /// <param name="targets">All the SIP channel instances on which the eq/copyValuesFrom operation will be performed.</param>
        private void PasteSipChannels(BindableSipChannel source, List<BindableSipChannel> targets)
        {
            // Keys are read from the grid selection again, and a target is written only when its
            // key is among them and resolves to a grid row.
            ArrayList selectedItemKeys = new ArrayList();
            foreach (DataGridViewRow selectedItemRow in dgvSIPChannels.SelectedRows)
            {
                if (selectedItemRow.Cells["Key"].Value != null)
                {
                    selectedItemKeys.Add(selectedItemRow.Cells["Key"].Value.ToString());
                }
            }

            // Each target is checked in turn. The return on a failed check stops all remaining
            // targets, but targets already pasted keep their new values.
            foreach (BindableSipChannel target in targets)
            {
                //You can't copy a channel whose condition is 'Out Only' to a channel whose condition is 'Both Way'
                //as it will create an issue in the presentation and user experience layer.
                //For e.g if a line has 64 Sip channels and the user is trying to set 'Out Only'
                //to 'Both Way', it will not be possible because out of the 64 line channels 64 are
                //occupied by 'Out Only' directions.
                if (source.Direction == LocalisedString.GetString("BOTHWAY") && source.Direction != target.Direction && 
                        this.GetMaxICRLineGroupID() + 1 > MAXLINEAPPEARANCEIDS)
                {
                    // Fires only when the source is Both Way, the target's direction differs, and
                    // one more line group would pass MAXLINEAPPEARANCEIDS. For example, if the
                    // highest ICR line group ID already equals the maximum, max + 1 exceeds it and
                    // the paste stops here.
                    UpgradeWiz.ShowMessageBox(this, Resources.SIPTRUNKADMIN_MAX_LINE_APPS_CHECK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                foreach (string key in selectedItemKeys)
                {
                    // GetSipChannelIndexByKey returns -1 when no row carries the key, and such
                    // keys are skipped.
                    int index = this.GetSipChannelIndexByKey(key);
                    if (index >= 0 && key == target.Key)
                    {
                        // Values are copied only for rows whose direction cell holds a value.
                        // DataChanged below is raised for the matched key either way.
                        if (dgvSIPChannels.Rows[index].Cells["colSIPDirection"].Value != null)
                        {
                            // Writes the source direction into the grid and makes that cell
                            // current, so the pasted row is the one shown as current.
                            dgvSIPChannels.Rows[index].Cells["colSIPDirection"].Value = source.Direction;
                            dgvSIPChannels.CurrentCell = dgvSIPChannels.Rows[index].Cells["colSIPDirection"];
                            // CopyRecord copies the underlying channel record first. The bindable
                            // fields, IncomingGroupID and NumChannels are then assigned explicitly
                            // from the source.
                            target.RefSipChannel.CopyRecord(source.RefSipChannel);
                            target.DisplayName = source.DisplayName;
                            target.LocalUri = source.LocalUri;
                            target.Password = source.Password;
                            target.Anonymous = source.Anonymous;
                            target.CoverageExtension = source.CoverageExtension;
                            target.RingPattern = source.RingPattern;
                            target.RefSipChannel.IncomingGroupID = source.RefSipChannel.IncomingGroupID;
                            target.RefSipChannel.NumChannels = source.RefSipChannel.NumChannels;

                            //Also update the newly created/equalized Incoming call route
                            ManagedCfgInCallRoute sourceIncomingCallRoute = null;
                            // Appearance is parsed as the line group number, so "07" gives 7.
                            // Empty text, non-numeric text or "0" match no route, and because the
                            // loop does not break, the last matching route wins.
                            foreach (ManagedCfgInCallRoute icr in this._clonedIncomingCallRoutes)
                            {
                                int icrLineGroupId = 0;
                                if (int.TryParse(source.Appearance, out icrLineGroupId) && icrLineGroupId > 0 && icrLineGroupId == icr.LineGroupId)
                                {
                                    sourceIncomingCallRoute = icr;
                                }
                            }

                            // Same lookup as for the source, using the target's Appearance.
                            ManagedCfgInCallRoute targetIncomingCallRoute = null;
                            foreach (ManagedCfgInCallRoute icr in this._clonedIncomingCallRoutes)
                            {
                                int icrLineGroupId = 0;
                                if (int.TryParse(target.Appearance, out icrLineGroupId) && icrLineGroupId > 0 && icrLineGroupId == icr.LineGroupId)
                                {
                                    targetIncomingCallRoute = icr;
                                }
                            }

                            // Voicemail delays and the schedule are copied only when both channels
                            // have an incoming route. If either has none, only the channel fields
                            // above are changed.
                            if (sourceIncomingCallRoute != null && targetIncomingCallRoute != null)
                            {
                                targetIncomingCallRoute.PartnerConfig.VmsDelayDay = sourceIncomingCallRoute.PartnerConfig.VmsDelayDay;
                                targetIncomingCallRoute.PartnerConfig.VmsDelayNight = sourceIncomingCallRoute.PartnerConfig.VmsDelayNight;
                                if (sourceIncomingCallRoute.PartnerConfig != null && sourceIncomingCallRoute.PartnerConfig.VMSSchedule != null)
                                {
                                    targetIncomingCallRoute.PartnerConfig.VMSSchedule = sourceIncomingCallRoute.PartnerConfig.VMSSchedule;
                                }
                            }
                        }
                        // Raised once for each selected key that matches the current target.
                        DataChanged(dgvSIPChannels, new EventArgs());
                    }
                }
                // The grid is rebuilt after each target. The next target finds its row again by
                // key, so stale row indices are not reused.
                LoadSipChannels();
            }
        }

        /// <summary>
        /// Gets the index of Sip Channel for the given key.
        /// </summary>
        /// <param name="key">The key whose datagridview index we are tyring to find</param>
        /// <returns>The index of the datagridview row corresponding to the given SIP line key.</returns>
        private int GetSipChannelIndexByKey(string key)
        {
            // A linear scan that returns the first row whose Key text equals the argument. Rows
            // with a null Key are ignored, and -1 means no row matched.
            foreach (DataGridViewRow r in dgvSIPChannels.Rows)
            {
                if (r.Cells["Key"].Value != null && r.Cells["Key"].Value.ToString() == key)
                {
                    int index = r.Index;
                    return index;
                }
            }

            return -1;
        }

        private void dgvSIPChannels_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key goes through the same handler as the menu, so the confirmation prompt
            // still applies.
            if (e.KeyCode == Keys.Delete)
                SIPChannel_Delete_Click(sender, e);
        }

        private void dgvSIPChannels_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control across cells, so the direction handler is
            // attached for the direction column and detached for the others. -= with a new
            // delegate removes an equal delegate, one with the same target and method.
            if (dgvSIPChannels.CurrentCell.OwningColumn.Name == "colSIPDirection")
            {
                if (e.Control is ComboBox)
                {
                    ComboBox cmb = e.Control as ComboBox;
                    cmb.SelectedIndexChanged += new EventHandler(ChannelStateChanged);
                }
            }
            else
            {
                //we need to remve SIP Dierection Field combo handler
                if (e.Control is ComboBox)
                {
                    ComboBox cmb = e.Control as ComboBox;
                    cmb.SelectedIndexChanged -= new EventHandler(this.ChannelStateChanged);
                }
            }

            // The password box is masked with '*' in production builds and in non-production
            // builds without DevelopmentOn. Plain text is shown only when both allow it.
            if (this.dgvSIPChannels.CurrentCell.OwningColumn.Name == "colSIPPassword")
            {
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    //Show password in plain text, but only if it's a non Production build.
                    if (MainForm.Instance.IsProductionBuild)
                    {
                        tb.PasswordChar = '*';
                    }
                    else
                    {
                        if (MainForm.Instance.CurrentSystem.DevelopmentOn)
                        {
                            tb.PasswordChar = '\0';
                        }
                        else
                        {
                            tb.PasswordChar = '*';
                        }
                    }
                }
            }
            else
            {
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    // Clears the mask because a TextBox reused from the password column would
                    // otherwise keep hiding text in other columns.
                    tb.PasswordChar = '\0';
                }
            }
        }

        /// <summary>
        /// Handles SIP channel state change: Both Way to Out Only or Out Only to Both Way.
        /// </summary>
        private void ChannelStateChanged(object sender, EventArgs e)
        {
            // Runs on the combo's SelectedIndexChanged and acts only while the current cell is in
            // the direction column.
            if (dgvSIPChannels.CurrentCell != null && dgvSIPChannels.CurrentCell.OwningColumn.Name == "colSIPDirection")
            {
                int nID = 0;
                bool IsRemoved = false;
                bool IsAdded = false;
                // Zero[0] is the padding character '0' for Appearance values, so group 7 becomes
                // "07", 12 stays "12" and 123 stays "123".
                string Zero = "0";
                // && binds tighter than ||. A normal edit proceeds only when the cell has a value
                // that differs from the combo text, while during a copy the handler proceeds
                // regardless.
                if (dgvSIPChannels.CurrentCell.Value != null &&
                            (string)dgvSIPChannels.CurrentCell.Value != ((DataGridViewComboBoxEditingControl)sender).Text || IsCopying)
                {
                    //find the associated ND
                    if (((DataGridViewComboBoxEditingControl)sender).Text == LocalisedString.GetString("BOTHWAY"))
                    {
                        // A new route takes the line group ID max + 1, so that ID must not pass
                        // MAXLINEAPPEARANCEIDS. For example, with a maximum of 16 and a current
                        // highest of 15, the new route gets 16 and is allowed.
                        if (GetMaxICRLineGroupID() + 1 <= MAXLINEAPPEARANCEIDS)
                        {
                            // An empty appearance means the channel has no incoming route yet, so
                            // one is created. Otherwise the existing route is updated.
                            if (dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPAppearanceID"].Value.ToString() == string.Empty)
                            {
                                ManagedCfgInCallRoute newInCallRoute = (ManagedCfgInCallRoute)_system.NewItem(ManagedRecord.ManagedRecordType.ICR);
                                // GetMaxICRLineGroupID is read again here. The new route is
                                // therefore numbered from the current routes, e.g. a highest of 15
                                // gives 16.
                                newInCallRoute.LineGroupId = GetMaxICRLineGroupID() + 1;

                                // -----------------------------------------------------------------------
                                // Ringing Pattern
                                if (dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPRingPattern"].Value == null)
                                {
                                    // Ring pattern 1 is the fallback when the cell is empty or
                                    // when the text returned by TrunksHelper.ExtractNumber for the
                                    // cell's value does not parse as an unsigned number.
                                    newInCallRoute.PartnerConfig.RingPattern = 1;
                                }
                                else
                                {
                                    uint ringPattern = 0;
                                    if (uint.TryParse(TrunksHelper.ExtractNumber(dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPRingPattern"].Value.ToString()),
                                                        out ringPattern))
                                    {
                                        newInCallRoute.PartnerConfig.RingPattern = ringPattern;
                                    }
                                    else
                                    {
                                        newInCallRoute.PartnerConfig.RingPattern = 1;
                                    }
                                }

                                // -----------------------------------------------------------------------
                                // Coverage Extension
                                if (dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPCoverageExt"].Value != null)
                                {
                                    // The coverage extension becomes the destination of the route
                                    // itself and of its first ICR target.
                                    newInCallRoute.Destination = TrunksHelper.GetDestination(
                                                                    dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPCoverageExt"].Value.ToString());
                                    newInCallRoute.ManagedICRTargets[0].Destination = TrunksHelper.GetDestination(
                                                                    dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPCoverageExt"].Value.ToString());
                                }

                                if (lineChannelMappings.ContainsKey(this.selectedSipLine))
                                {
                                    // Storing the padded group ID in the channel's Appearance
                                    // links the channel to the new route. Later lookups parse this
                                    // value back to match LineGroupId.
                                    lineChannelMappings[this.selectedSipLine][dgvSIPChannels.CurrentCell.RowIndex].Appearance = newInCallRoute.LineGroupId.ToString().PadLeft(2, Zero[0]);
                                }

                                // Only clones are stored, with PartnerConfig cloned separately.
                                // The clone goes into the working route list and also into
                                // tempAddedICR.
                                ManagedCfgInCallRoute clonedInCallRoute = (ManagedCfgInCallRoute)((ManagedRecord)newInCallRoute).Clone();
                                clonedInCallRoute.PartnerConfig = (ManagedPartnerICR)newInCallRoute.PartnerConfig.Clone();
                                _clonedIncomingCallRoutes.Add(clonedInCallRoute);

                                tempAddedICR.Add(clonedInCallRoute);

                                IsAdded = true;
                            }
                            else
                            {
                                //if there is IncomingRoute created,update Ringing Pattern and Coverage Ext.
                                nID = Convert.ToInt32(dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPAppearanceID"].Value);
                                // Updates the route whose LineGroupId equals the appearance. Here
                                // the ring pattern uses Convert.ToUInt32, which throws
                                // FormatException on text that is not a number, unlike the
                                // TryParse fallback used when creating a route.
                                foreach (ManagedCfgInCallRoute icr in this._clonedIncomingCallRoutes)
                                {
                                    if (icr.LineGroupId == nID)
                                    {
                                        icr.PartnerConfig.RingPattern = Convert.ToUInt32(TrunksHelper.ExtractNumber(dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPRingPattern"].Value.ToString()));
                                        if (dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPCoverageExt"].Value != null)
                                        {
                                            icr.Destination = TrunksHelper.GetDestination((String)dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPCoverageExt"].Value);
                                            icr.ManagedICRTargets[0].Destination = TrunksHelper.GetDestination((String)dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPCoverageExt"].Value);
                                        }
                                        break;
                                    }
                                }
                                if (lineChannelMappings.ContainsKey(this.selectedSipLine))
                                {
                                    // Re-pads the appearance from nID, so "7" becomes "07",
                                    // whether or not a matching route was found.
                                    lineChannelMappings[this.selectedSipLine][dgvSIPChannels.CurrentCell.RowIndex].Appearance = nID.ToString().PadLeft(2, Zero[0]);
                                }
                            }
                        }
                        else
                        {
                            // During a paste the warning is not shown, since PasteSipChannels
                            // checks the same limit. In both cases the combo text is reset to the
                            // channel's stored direction.
                            if (!IsCopying)
                            {
                                UpgradeWiz.ShowMessageBox(this, Resources.SIPTRUNKADMIN_MAX_LINE_APPS_CHECK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            if (lineChannelMappings.ContainsKey(this.selectedSipLine))
                            {
                                ((DataGridViewComboBoxEditingControl)sender).Text = lineChannelMappings[this.selectedSipLine][dgvSIPChannels.CurrentCell.RowIndex].Direction;
                            }
                        }
                    }
                    else
                    {
                        //if there is IncomingRoute created, remove it.
                        if (dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPAppearanceID"].Value.ToString() != null &&
                            dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPAppearanceID"].Value.ToString() != string.Empty)
                        {
                            // The break means at most one route is collected. The route is removed
                            // and the appearance cleared only when exactly one was found, and a
                            // channel whose appearance matches no route is left unchanged.
                            ArrayList foundIncomingCallRoutes = new ArrayList();
                            nID = Convert.ToInt32(dgvSIPChannels.Rows[dgvSIPChannels.CurrentCell.RowIndex].Cells["colSIPAppearanceID"].Value);
                            foreach (ManagedCfgInCallRoute icr in this._clonedIncomingCallRoutes)
                            {
                                if (icr.LineGroupId == nID)
                                {
                                    foundIncomingCallRoutes.Add(icr);
                                    break;
                                }
                            }
                            if (foundIncomingCallRoutes.Count == 1)
                            {
                                this._clonedIncomingCallRoutes.Remove(foundIncomingCallRoutes[0]);
                                if (lineChannelMappings.ContainsKey(this.selectedSipLine))
                                {
                                    lineChannelMappings[this.selectedSipLine][dgvSIPChannels.CurrentCell.RowIndex].Appearance = string.Empty;
                                }
                                IsRemoved = true;
                            }
                        }
                    }

                    //Update the data
                    for (int i = 0; i < colSIPDirection.Items.Count; i++)
                    {
                        // The direction is stored on the channel only when the combo text equals
                        // one of the column's items.
                        if (colSIPDirection.Items[i].ToString() == ((DataGridViewComboBoxEditingControl)sender).Text)
                        {
                            if (lineChannelMappings.ContainsKey(this.selectedSipLine))
                            {
                                lineChannelMappings[this.selectedSipLine][dgvSIPChannels.CurrentCell.RowIndex].Direction = ((DataGridViewComboBoxEditingControl)sender).Text;
                            }
                            break;
                        }
                    }

                    // Route numbering and the grid are redone only when a route was added or
                    // removed. RenumberSIPICR receives the start ID, cloned lines and cloned
                    // routes by reference, so it may replace any of them.
                    if (IsRemoved || IsAdded)
                    {
                        TrunksHelper.RenumberSIPICR(ref this.startSipLineAppearanceID, ref _clonedLines, ref _clonedIncomingCallRoutes, DID_START_LINE_APPEARANCE_ID);
                        int rowIndex = -1;
                        if (dgvSIPChannels.CurrentCell != null)
                        {
                            rowIndex = dgvSIPChannels.CurrentCell.RowIndex;
                        }

                        LoadSipChannels();

                        //We need to keep track of the selected row index as we are reloading sip channels and at the end of 'LoadSipChannels()'
                        //nothing is selected in the datagridview.
                        try
                        {
                            if (rowIndex >= 0)
                            {
                                // Restores focus to the same row's direction cell after the
                                // reload. If the row no longer exists, the exception is swallowed
                                // and the grid is left with no current cell.
                                dgvSIPChannels.CurrentCell = dgvSIPChannels.Rows[rowIndex].Cells["colSIPDirection"];
                            }
                        }
                        catch (Exception)
                        {
                            //ignore
                        }
                    }
                }
            }
        }

        //Event handler to handle DGV error - when user tries to enter a string value in 'Ringing Pattern' column 
        private void dgvSIPChannels_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvCallByCallTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void CallByCallEntry_Add_Click(object sender, EventArgs e)
        {
            // Creation of the new row is handled entirely by CreateNewCallByCallTableEntry.
            this.CreateNewCallByCallTableEntry();
        }

        private void CallByCallEntry_Delete_Click(object sender, EventArgs e)
        {
            // The flag is held for the whole delete, including the prompt, so ARSSelectorChanged
            // and CellBeginEdit ignore events raised while rows go. It is cleared whether the user
            // answers Yes or No.
            this.deleteCallByCallEntryInProgress = true;
            if (dgvCallByCallTable.SelectedRows.Count > 0 && UpgradeWiz.ShowMessageBox(this, Resources.DELETEFLASHFILES, string.Empty,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.DeleteSelectedCallByCallEntries();
                DataChanged(sender, e);
            }
            this.deleteCallByCallEntryInProgress = false;
        }

        private void dgvCallByCallTable_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key reuses the click handler, so the same prompt and guard flag
                // apply.
                this.CallByCallEntry_Delete_Click(sender, e);
            }
        }

        private void dgvCallByCallTable_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvCallByCallTable.CurrentCell != null)
            {
                // A current cell in row -1 is treated as a header click that sorts. While
                // CallByCallTableSortingIsOn is true, ARSSelectorChanged makes no ARS changes.
                if (this.dgvCallByCallTable.CurrentCell.RowIndex == -1) //Sorting Column Header Click
                {
                    this.CallByCallTableSortingIsOn = true;
                }
                else
                {
                    this.CallByCallTableSortingIsOn = false;
                }
            }
        }

        private void dgvCallByCallTable_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Every change to a cell's dirty state marks the configuration as modified, even
            // before the edit is committed.
            this.DataChanged(sender, e);
        }

        /// <summary>
        /// Handles the user click event to enable/disable the below context menus
        /// on the clicked row header.
        /// 1. New
        /// 2. Delete
        /// </summary>
        private void dgvCallByCallTable_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Each selected row gets its own menu with New and Delete, set on both the row and its
            // header. All items are disabled for a row whose CallByCallEntryKey cell is empty.
            foreach (DataGridViewRow r in this.dgvCallByCallTable.SelectedRows)
            {
                ContextMenuStrip CM = new ContextMenuStrip();
                CM.Items.Add(LocalisedString.GetString("NEW_ENTRY"), Resources.NewDocumentHS, new EventHandler(this.CallByCallEntry_Add_Click));
                CM.Items.Add(LocalisedString.GetString("DELETE"), Resources.delete_Menu, new EventHandler(this.CallByCallEntry_Delete_Click));
                this.dgvCallByCallTable.Rows[r.Index].HeaderCell.ContextMenuStrip = CM;
                this.dgvCallByCallTable.Rows[r.Index].ContextMenuStrip = CM;

                if (r.Cells["CallByCallEntryKey"].Value == null)
                {
                    foreach (ToolStripItem i in CM.Items)
                    {
                        i.Enabled = false;
                    }
                }
            }
        }

        //Suppresing DGV error - when user tries to enter a string value in 'ARS ID' column
        private void dgvCallByCallTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvCallByCallTable_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The ARS selection handler is wired only in native IPOFFICE mode. It uses the same
            // attach/detach pattern as the channel grid because the editing ComboBox is shared
            // between columns.
            if (this.CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.IPOFFICE)
            {
                if (this.dgvCallByCallTable.CurrentCell.OwningColumn.Name == "colARSId")
                {
                    if (e.Control is ComboBox)
                    {
                        ComboBox cmb = e.Control as ComboBox;
                        cmb.SelectedIndexChanged += new EventHandler(this.ARSSelectorChanged);
                    }
                }
                else
                {
                    if (e.Control is ComboBox)
                    {
                        ComboBox cmb = e.Control as ComboBox;
                        cmb.SelectedIndexChanged -= new EventHandler(this.ARSSelectorChanged);
                    }
                }
            }

            // This grid's password column is named "Password". The same masking rule applies:
            // plain text only in a non-production build with DevelopmentOn.
            if (this.dgvCallByCallTable.CurrentCell.OwningColumn.Name == "Password")
            {
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    //Show password in plain text, but only if it's a non Production build.
                    if (MainForm.Instance.IsProductionBuild)
                    {
                        tb.PasswordChar = '*';
                    }
                    else
                    {
                        if (MainForm.Instance.CurrentSystem.DevelopmentOn)
                        {
                            tb.PasswordChar = '\0';
                        }
                        else
                        {
                            tb.PasswordChar = '*';
                        }
                    }
                }
            }
            else
            {
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    // Clears the mask so a reused TextBox shows plain text in non-password
                    // columns.
                    tb.PasswordChar = '\0';
                }
            }
        }

        private void ARSSelectorChanged(object sender, EventArgs e)
        {
            BindableCallByCallEntry foundBindableCallByCallEntry = null;
            {
                // Finds the entry for the current row by its CallByCallEntryKey. The result stays
                // null when the row has no key, no line is selected, or the line has no entry
                // mapping.
                string selectedCallByCallEntryKey = dgvCallByCallTable.Rows[this.dgvCallByCallTable.CurrentCell.RowIndex].Cells["CallByCallEntryKey"].Value as string;
                if (!string.IsNullOrEmpty(selectedCallByCallEntryKey) && this.selectedSipLine != null && this.lineCallByCallEntryMappings.ContainsKey(this.selectedSipLine))
                {
                    bindableCallByCallEntries = this.lineCallByCallEntryMappings[this.selectedSipLine];
                    foundBindableCallByCallEntry = bindableCallByCallEntries.Find(entry => entry.Key == selectedCallByCallEntryKey);
                }
            }

            // All three flags must be clear, so ARS changes are not made while sorting, deleting,
            // or while CellBeginEdit refills the combo. The current cell must also be in colARSId
            // and belong to a known entry.
            if (!this.CallByCallTableSortingIsOn && !this.deleteCallByCallEntryInProgress && !this.cellClickInProgress && this.dgvCallByCallTable.CurrentCell != null && foundBindableCallByCallEntry != null
                && this.dgvCallByCallTable.Columns.Contains("colARSId")
                && this.dgvCallByCallTable.CurrentCell.ColumnIndex == this.dgvCallByCallTable.Rows[this.dgvCallByCallTable.CurrentCell.OwningRow.Index].Cells["colARSId"].ColumnIndex)
            {
                DataGridViewComboBoxCell ARSIdCellBeginEdit = this.dgvCallByCallTable.Rows[this.dgvCallByCallTable.CurrentCell.RowIndex].Cells["colARSId"] as DataGridViewComboBoxCell;
                if (ARSIdCellBeginEdit.Value != null)
                {
                    // The cell's Value is set to the item whose text matches the combo, leaving
                    // Value unchanged if none match.
                    foreach (string ARS in ARSIdCellBeginEdit.Items)
                        if (((DataGridViewComboBoxEditingControl)sender).Text == ARS)
                        {
                            ARSIdCellBeginEdit.Value = ARS;
                            break;
                        }

                    // Choosing NONE undoes the entry's ARS record through UndoARSCreation, passing
                    // a one-item list, and then drops the reference.
                    if ((string)ARSIdCellBeginEdit.Value == LocalisedString.GetString("NONE"))
                    {
                        //remove existing alternate route instance from the system.
                        if (foundBindableCallByCallEntry.RefARS != null)
                        {
                            ArrayList arsList = new ArrayList();
                            arsList.Add(foundBindableCallByCallEntry.RefARS);
                            this.UndoARSCreation(arsList, true);
                            foundBindableCallByCallEntry.RefARS = null;
                        }
                    }
                    else
                    {
                        uint newArsID = 0;
                        // TryParse leaves 0 on failure, so only a positive ID creates a record,
                        // and only for an entry without one. An entry that already has an ARS
                        // keeps that record, and only ARSId below changes.
                        uint.TryParse((String)ARSIdCellBeginEdit.Value, out newArsID);
                        if (foundBindableCallByCallEntry.RefARS == null && newArsID > 0)
                        {
                            foundBindableCallByCallEntry.RefARS = this.CreateNewARS(newArsID, this.selectedSipLine, foundBindableCallByCallEntry.LocalUri);
                        }
                    }

                    // ARSId is updated only while a record exists. After NONE the reference is
                    // null, so the entry keeps its previous ARSId text.
                    if (foundBindableCallByCallEntry.RefARS != null)
                    {
                        foundBindableCallByCallEntry.ARSId = ((DataGridViewComboBoxEditingControl)sender).Text;
                    }
                }
                // Raised whenever the guard passed, even if the cell value was null and nothing
                // else changed.
                DataChanged(sender, e);
            }
        }

        private void dgvCallByCallTable_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Acts only on real rows in the colARSId column, in native IPOFFICE mode and not
            // during a delete.
            if (e.RowIndex != -1 && this.CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.IPOFFICE && !this.deleteCallByCallEntryInProgress
                && this.dgvCallByCallTable.Columns.Contains("colARSId")
                && this.dgvCallByCallTable.Rows[e.RowIndex].Cells["colARSId"].ColumnIndex == e.ColumnIndex)
            {
                if (this.selectedSipLine != null && this.lineCallByCallEntryMappings.ContainsKey(this.selectedSipLine))
                {
                    bindableCallByCallEntries = this.lineCallByCallEntryMappings[this.selectedSipLine];
                }

                // Set before the items and values are rewritten, so the SelectedIndexChanged
                // events this causes do not reach ARSSelectorChanged's create/undo logic. It is
                // cleared at the end of this block.
                this.cellClickInProgress = true;

                if (bindableCallByCallEntries != null)
                {
                    DataGridViewComboBoxCell ARSIdCellBeginEdit = this.dgvCallByCallTable.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                    string currentARSID = ARSIdCellBeginEdit.Value as string;
                    bool currentARSIDAlreadyExist = false;
                    //Find all unused ARS IDs.
                    ARSIdCellBeginEdit.Items.Clear();
                    // The candidates are IDs 68 to 99 inclusive, 32 in all. IDs used by an ARS of
                    // another type, as reported by IsUsedARSExcludingSIPType, are skipped.
                    for (uint a = 68; a <= 99; a++)
                    {
                        if (!this.IsUsedARSExcludingSIPType(a))
                        {
                            // An ID that already exists as a system ARS is left out unless it is
                            // the cell's current ID, and all existing IDs are left out when the
                            // current value is NONE. Example: current "70" with routes 69 and 70
                            // lists 70 and 71 but not 69.
                            foreach (ManagedCfgARS ARS in _system.AlternateRoutes())
                            {
                                uint currentARS = 0;
                                if (ARS.Id == Convert.ToUInt32(a))
                                {
                                    if (uint.TryParse(currentARSID, out currentARS) && ARS.Id != currentARS)
                                    {
                                        currentARSIDAlreadyExist = true;
                                        break;
                                    }
                                    else if (currentARSID == LocalisedString.GetString("NONE"))
                                    {
                                        currentARSIDAlreadyExist = true;
                                        break;
                                    }
                                }
                            }

                            if (!currentARSIDAlreadyExist && !ARSIdCellBeginEdit.Items.Contains(a.ToString()))
                            {
                                ARSIdCellBeginEdit.Items.Add(a.ToString());
                            }

                            // Reset before the next candidate, since the flag applies to one ID
                            // only.
                            currentARSIDAlreadyExist = false;
                        }
                    }

                    // NONE is added once, after the numeric IDs, so it is always available.
                    if (!ARSIdCellBeginEdit.Items.Contains(LocalisedString.GetString("NONE")))
                    {
                        ARSIdCellBeginEdit.Items.Add(LocalisedString.GetString("NONE"));
                    }

                    // Puts the previous value back into the refilled cell and copies it to the
                    // matching entry's ARSId. The loop stops at the first matching item.
                    foreach (string ARS in ARSIdCellBeginEdit.Items)
                        if (currentARSID == ARS)
                        {
                            ARSIdCellBeginEdit.Value = ARS;
                            BindableCallByCallEntry foundCallCallByCallBeforeEndEdit = bindableCallByCallEntries.Find(a => a.Key == (string)this.dgvCallByCallTable.Rows[e.RowIndex].Cells["CallByCallEntryKey"].Value);

                            if (foundCallCallByCallBeforeEndEdit == null)
                            {
                                break;
                            }

                            foundCallCallByCallBeforeEndEdit.ARSId = ARSIdCellBeginEdit.Value.ToString();
                            break;
                        }

                    // Each keyed row's own ARSId is added to its combo items if missing and then
                    // set as the value, so every row shows its stored selection after the refill.
                    foreach (DataGridViewRow row in this.dgvCallByCallTable.Rows)
                    {
                        if (row.Cells["CallByCallEntryKey"].Value != null)
                        {
                            BindableCallByCallEntry foundCallCallByCall = bindableCallByCallEntries.Find(en => en.Key == (string)row.Cells["CallByCallEntryKey"].Value);
                            DataGridViewComboBoxCell arsIdCell = row.Cells["colARSId"] as DataGridViewComboBoxCell;
                            if (foundCallCallByCall != null)
                            {
                                if (!arsIdCell.Items.Contains(foundCallCallByCall.ARSId))
                                {
                                    arsIdCell.Items.Add(foundCallCallByCall.ARSId);
                                }
                                arsIdCell.Value = foundCallCallByCall.ARSId;
                            }
                        }
                    }
                }
                this.cellClickInProgress = false;
            }
        }

        private bool IsUsedARSExcludingSIPType(uint arsId)
        {
            // Returns true only when the ID exists as a system ARS, the ARS with ID 50 also
            // exists, and BindableARS classes the route as neither SIPCallByCall nor None. Without
            // the ARS with ID 50, every ID is reported as unused.
            ManagedCfgARS ars = this.FindByARSId(arsId);
            ManagedCfgARS foundTBOR = this.FindByARSId(50);
            ManagedCfgARS clonedTBOR = null;
            if (foundTBOR != null)
            {
                // A clone of the ARS with ID 50 is what goes to BindableARS.
                clonedTBOR = (ManagedCfgARS)foundTBOR.Clone();
            }
            if (ars != null && clonedTBOR != null)
            {
                BindableARS tempBindableARS = new BindableARS(null, ars, false, false, clonedTBOR);
                if (tempBindableARS.FindARSType(ars) != ARSType.SIPCallByCall
                    && tempBindableARS.FindARSType(ars) != ARSType.None)
                {
                    return true;
                }
            }

            return false;
        }

        private ManagedCfgARS FindByARSId(uint arsId)
        {
            // Searches the system's alternate routes in order and returns the first with that ID.
            // It returns null when the system or its route list is null, or when nothing matches.
            if (_system != null && _system.AlternateRoutes() != null)
            {
                foreach (ManagedCfgARS systemARS in _system.AlternateRoutes())
                {
                    //Get the ARS by id
                    if (systemARS.Id == arsId)
                    {
                        return systemARS;
                    }
                }
            }

            return null;
        }

        private void dgvCallByCallTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when a LocalUri cell finishes editing with a non-null value.
            if (this.dgvCallByCallTable.CurrentCell != null && this.dgvCallByCallTable.CurrentCell.ColumnIndex == this.dgvCallByCallTable.Rows[this.dgvCallByCallTable.CurrentCell.OwningRow.Index].Cells["LocalUri"].ColumnIndex
                                         && this.dgvCallByCallTable.CurrentCell.Value != null)
            {
                string uri = this.dgvCallByCallTable.CurrentCell.Value.ToString();
                int count = 0;
                if (this.lineCallByCallEntryMappings.ContainsKey(this.selectedSipLine))
                {
                    foreach (BindableCallByCallEntry callbyCall in this.lineCallByCallEntryMappings[this.selectedSipLine])
                    {
                        // Entries with a null URI or the NEW_ITEM placeholder text are not
                        // counted.
                        if (callbyCall.LocalUri != null && callbyCall.LocalUri != LocalisedString.GetString("NEW_ITEM") && callbyCall.LocalUri == uri)
                        {
                            count++;
                        }
                    }
                }
                // Two or more entries on the line with the same URI are rejected and the cell is
                // cleared. For example, URIs "a", "a", "b" with the edited value "a" give a count
                // of 2.
                if (count > 1)
                {
                    UpgradeWiz.ShowMessageBox(this, Resources.SIPTRUNKADMIN_UNIQUE_LOCAL_URI_CHECK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dgvCallByCallTable.CurrentCell.Value = string.Empty;
                }
            }
        }
    }
}
