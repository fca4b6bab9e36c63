/*
 * Handles the SIP trunk page's grid events, keyboard shortcuts and its template context menu. When
 * the call-by-call grid finishes binding, the destination combo cells of auto-attendant rows get
 * their item lists rebuilt so that the stored value can be shown. Rows are mapped back to entries
 * through the hidden key column and the per-line mapping dictionaries keyed by the selected SIP
 * line. Keystrokes are intercepted to move focus between grids with Alt shortcuts, and to append a
 * new row when Tab is pressed on the last visible cell of the last row. Importing from a template
 * registers each new line in the channel and call-by-call mappings, reloads the lines grid and
 * marks both this page and its parent dirty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataGrid = System.Windows.Forms.DataGridView;
using MessageBox = UpgdWiz.UpgradeWiz;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    public partial class SipTrunkAdministration : System.Windows.Forms.UserControl
    {
        #region Data grid events
        /// <summary>
        /// Does nothing unless Version61AndHigher is set. For each row whose entry targets an auto
        /// attendant and whose stored value is missing from the cell's items, the items starting
        /// with AADisplayNamePrefix are replaced by one item per system auto attendant plus the
        /// stored value, sorted, so the combo can display what is saved.
        /// </summary>
        private void dgvCallByCallTable_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (Version61AndHigher)
            {
                foreach (DataGridViewRow row in dgvCallByCallTable.Rows)
                {
                    // Looks the entry up by its hidden key, so it returns null for rows with no
                    // matching entry under the selected line, and those rows are skipped.
                    BindableCallByCallEntry callByCall = GetSelectedCallByCallEntry(dgvCallByCallTable, row.Index);
                    int columnIndex = row.Cells["colDestination"].ColumnIndex;
                    DataGridViewComboBoxCell cell = row.Cells[columnIndex] as DataGridViewComboBoxCell;

                    //If the destination is an AA then update the name of the destination
                    if ((callByCall != null) && callByCall.RefICR.Destination.StartsWith(SipTrunkAdministration.PEAUTOATTENDANT))
                    {
                        // A combo cell whose Value is not among its Items formats differently from
                        // its raw value, and only that mismatch triggers the rebuild.
                        if ((cell.FormattedValue.ToString() != cell.Value.ToString()) && (!cell.Items.Contains(cell.Value.ToString())))
                        {
                            // Matching items are collected first and removed afterwards, because
                            // removing them while the foreach enumerates cell.Items would change
                            // the collection mid-enumeration.
                            ArrayList tempItems = new ArrayList();
                            foreach (string item in cell.Items)
                            {
                                if (item.StartsWith(AADisplayNamePrefix))
                                    tempItems.Add(item);
                            }
                            for (int i = 0; i < tempItems.Count; i++)
                                cell.Items.Remove(tempItems[i]);

                            tempItems = new ArrayList();
                            foreach (ManagedCfgAutoAttendant aa in _system.AutoAttendants())
                            {
                                // Each auto attendant becomes the display prefix followed by the
                                // number ExtractNumber takes from its name.
                                tempItems.Add(AADisplayNamePrefix + TrunksHelper.ExtractNumber(aa.Name));
                            }
                            // The stored value is added explicitly, so it is present even when no
                            // current auto attendant yields the same text; Sort then orders all
                            // the strings with the default comparer.
                            tempItems.Add(cell.Value.ToString());
                            tempItems.Sort();
                            for (int i = 0; i < tempItems.Count; i++)
                            {
                                cell.Items.Add(tempItems[i]);
                            }
                            // The value is assigned again after the item list changes, so the cell
                            // is formatted against the new list.
                            cell.Value = cell.Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the CallByCallEntryKey cell of the given row in the grid passed as sender, then
        /// searches the list mapped to selectedSipLine for an entry with the same Key. It returns
        /// null when no line is selected, when the line has no mapping, or when no key matches. As
        /// a side effect it sets bindableCallByCallEntries to the selected line's list.
        /// </summary>
        private BindableCallByCallEntry GetSelectedCallByCallEntry(object sender, int rowIndex)
        {
            string selKey = string.Empty;
            selKey = (string)((System.Windows.Forms.DataGridView)sender).Rows[rowIndex].Cells["CallByCallEntryKey"].Value;

            BindableCallByCallEntry callByCallEntry = null;
            if (selectedSipLine != null && lineCallByCallEntryMappings.ContainsKey(selectedSipLine))
            {
                bindableCallByCallEntries = lineCallByCallEntryMappings[selectedSipLine];
                callByCallEntry = bindableCallByCallEntries.Find(delegate(BindableCallByCallEntry cbc)
                {
                    return cbc.Key == selKey;
                });
            }

            if (callByCallEntry != null)
                return callByCallEntry;
            else
                return null;
        }

        /// <summary>
        /// Raises the ei delegate with the selected SIP line, but only if a handler is attached.
        /// </summary>
        private void linklblAdvancedSetup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ei != null)
            {
                ei(sender, e, selectedSipLine);
            }
        }
        #endregion

        #region preference loading/saving

        /// <summary>
        /// Shared change handler that sets both flags, so the parent form and this page each know
        /// there are unsaved edits.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
            IsPageDirty = true;
        }
        #endregion


        #region Control
        /// <summary>
        /// Base processing runs first, and its result is returned whenever no shortcut here
        /// applies. Keys are compared through Keys.ToString, which renders Alt+R as "R, Alt". Alt+R
        /// refocuses the lines grid from inside any wrapper. Alt+D raises ei only from the lines
        /// wrapper. Alt+T and Alt+B focus the channel and call-by-call grids when their containers
        /// are enabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool result = base.ProcessCmdKey(ref msg, keyData);
            CustomContainer wrapper=this.ActiveControl as CustomContainer;
            if (keyData.ToString() == "R, Alt" && wrapper!=null && wrapper.ControlToWrap != null)
            {
                dgvSIPLines.Focus();
                return true;
            }
            else
            {
                // Alt+D reuses the advanced-setup delegate, passing the lines grid as sender and
                // null event args.
                if (keyData.ToString() == "D, Alt" && wrapper != null && wrapper.ControlToWrap != null && wrapper.ControlToWrap.Name=="tableLayoutPanelSipLines" && ei != null)
                {
                    ei(dgvSIPLines, null, selectedSipLine);
                    return true;
                }
                else
                {
                    if (keyData.ToString() == "T, Alt" && customContainerSIPChannels.Enabled)
                    {
                        dgvSIPChannels.Focus();
                        return true;
                    }
                    else if (keyData.ToString() == "B, Alt" && customContainerSIPCallByCallEntries.Enabled)
                    {
                        dgvCallByCallTable.Focus();
                        return true;
                    }
                }
            }

            // Finds the grid inside the focused wrapper. The lines grid is recognised by the name
            // of its table layout panel, the other two grids by their own names.
            DataGridView current=null;
            DataGridViewColumn lastVisibleColumn = null;
            if (wrapper!=null)
            {
                if ( wrapper.ControlToWrap.Name == "tableLayoutPanelSipLines")
                    current = dgvSIPLines;
                else
                    if (wrapper.ControlToWrap.Name == "dgvSIPChannels")
                    current = dgvSIPChannels;
                    else if (wrapper != null && wrapper.ControlToWrap.Name == "dgvCallByCallTable")
                        current = dgvCallByCallTable;

                if (current != null)
                {
                    // The last visible column is the last visible one in Columns collection order,
                    // which is not necessarily the order in which columns are displayed.
                    foreach (DataGridViewColumn cell in current.Columns)
                    {
                        if (cell.Visible == true)
                            lastVisibleColumn = cell;
                    }
                }
            }

            // Tab on the last visible cell of the last row of the lines grid creates a new SIP
            // line instead of moving focus, and returning true consumes the key.
            if (keyData == Keys.Tab && wrapper != null && wrapper.ControlToWrap != null && wrapper.ControlToWrap.Name == "tableLayoutPanelSipLines" && lastVisibleColumn != null
                && dgvSIPLines.CurrentCell != null && dgvSIPLines.CurrentCell.ColumnIndex == lastVisibleColumn.Index && dgvSIPLines.CurrentCell.RowIndex == dgvSIPLines.Rows.Count - 1)
            {
                CreateNewSipLine();
                return true;
            }
            // The same Tab rule applies to the channel and call-by-call grids. A wrapped grid with
            // any other name falls through to the base result.
            if (keyData == Keys.Tab && wrapper != null && wrapper.ControlToWrap != null && wrapper.ControlToWrap is DataGridView && lastVisibleColumn != null 
                && (wrapper.ControlToWrap as DataGridView).CurrentCell.ColumnIndex == lastVisibleColumn.Index && (wrapper.ControlToWrap as DataGridView).CurrentCell.RowIndex == (wrapper.ControlToWrap as DataGridView).Rows.Count - 1)
            {
                switch (wrapper.ControlToWrap.Name)
                {
                    case "dgvSIPChannels":
                        CreateNewSipChannel();
                        return true;
                    case "dgvCallByCallTable":
                        CreateNewCallByCallTableEntry();
                        return true;
                }

                return result;
            }

            if (keyData == Keys.Tab && wrapper == null)
            {
                Control control=null;

                if (this.ActiveControl != null && this.ActiveControl is CustomContainer)
                {
                    control = (this.ActiveControl as CustomContainer).ControlToWrap;
                }

                if (control!=null && control is DataGridView )
                {
                    foreach (DataGridViewColumn cell in (control as DataGridView).Columns)
                    {
                        if (cell.Visible == true)
                            lastVisibleColumn = cell;
                    }
                }

                if (control != null && control != null && control.Name == "dgvSIPChannels" && lastVisibleColumn != null
                && (wrapper.ControlToWrap as DataGridView).CurrentCell.ColumnIndex == lastVisibleColumn.Index && (wrapper.ControlToWrap as DataGridView).CurrentCell.RowIndex == (control as DataGridView).Rows.Count - 1)
                {
                    CreateNewSipChannel();
                    return true;
                }
            }
            return result;
        }
        #endregion 


        /// <summary>
        /// Clicking a channel column header reapplies coverage destinations according to direction.
        /// </summary>
        private void dgvSIPChannels_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UpdateCoverageDestinationAsPerDirection();
        }

        #region Context Menu

        /// <summary>
        /// Builds a "new trunk from template" item and, only when TemplateProvisioning is on, a
        /// "generate template" item, then creates a strip if none is passed in. The adds sit inside
        /// the loop over dgvSIPLines rows, so when the grid has no rows this method adds no items.
        /// </summary>
        private ContextMenuStrip GetContextMenu(ContextMenuStrip strip)
        {
            // This first instance is replaced when TemplateProvisioning is on; otherwise it is
            // never added, because adding it is gated by the same flag.
            ToolStripMenuItem tempToolStripMenuItem = new ToolStripMenuItem();
            if (MainForm._appData.TemplateProvisioning)
            {
                tempToolStripMenuItem = new ToolStripMenuItem();
                tempToolStripMenuItem.Image = Galdevia.IPOffice.Manager.Properties.Resources.Template;
                tempToolStripMenuItem.Text = Resources.TEMPLATE_GENERATE_SIP_TEMPLATE_MENU;
                tempToolStripMenuItem.Click += new EventHandler(toolStripItem1_Click);
            }
            ToolStripMenuItem tempToolStripMenuItem2 = new ToolStripMenuItem();
            tempToolStripMenuItem2.Image = Galdevia.IPOffice.Manager.Properties.Resources.CopySettings;
            tempToolStripMenuItem2.Text = Resources.TEMPLATE_NEW_SIP_TRUNK_MENU;
            tempToolStripMenuItem2.Click += new EventHandler(toolStripItem2_Click);

            if (strip == null)
                strip = new ContextMenuStrip();

            foreach (DataGridViewRow row in dgvSIPLines.Rows)
            {
                if (MainForm._appData.TemplateProvisioning)
                {
                    strip.Items.Add(tempToolStripMenuItem);
                }

                strip.Items.Add(tempToolStripMenuItem2);
            }

            return strip;
        }
        private void toolStripItem1_Click(object sender, EventArgs args)
        {
            // The template dialog works on a clone of the selected line, so the live line is
            // untouched. The export dialog opens only after OK, and the success message appears
            // only after the export is confirmed.
            SIPTrunkTemplate sipTrunkTemplate = new SIPTrunkTemplate((ManagedCfgLine)((ManagedRecord)this.GetCurrentRecord()).Clone());

            if (sipTrunkTemplate.ShowDialog() == DialogResult.OK)
            {
                ImportExportSETemplateDlg exportSIPlines = new ImportExportSETemplateDlg(SETemplateMode.SIP, SETemplateOperation.Export, _clonedSipLines, null, sipTrunkTemplate.TemplateLine, null);

                if (exportSIPlines.ShowDialog() == DialogResult.OK)
                {
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.TEMPLATE_SIP_TEMPLATE_CREATE_SUCCESS, Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Existing lines are snapshotted before the import dialog, which receives _clonedSipLines
        /// and may add to it. After OK, any line not in the snapshot is treated as newly imported.
        /// </summary>
        private void toolStripItem2_Click(object sender, EventArgs args)
        {
            UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.TEMPLATE_NON_QUICK_MODE_PARAMS, Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);

            ManagedCfgSIPLine firstNewLine = null;
            ArrayList existingSipLine = new ArrayList();
            foreach (ManagedCfgLine line in this._clonedSipLines)
                existingSipLine.Add(line);

            ImportExportSETemplateDlg sipTrunkDlg = new ImportExportSETemplateDlg(SETemplateMode.SIP, SETemplateOperation.Import, _clonedSipLines, _systemLines, GetCurrentRecord(), null);
            if (DialogResult.OK == sipTrunkDlg.ShowDialog())
            {
                foreach (ManagedCfgLine line in this._clonedSipLines)
                {
                    if (!existingSipLine.Contains(line))
                    {
                        // Newly imported lines are tracked separately in tempAddedSIPLines.
                        tempAddedSIPLines.Add(line);
                        ManagedCfgSIPLine sipLine = (ManagedCfgSIPLine)line;

                        firstNewLine = sipLine;
                        selectedSipLine = sipLine;
                        ArrayList origSettings = new ArrayList();
                        // Gives each new line at least one credential entry by replacing an empty
                        // list with a single default params object.
                        if (sipLine.SIPCredentialList.Count == 0)
                        {
                            ManagedCfgSIPTrunkParams origSetting = new ManagedCfgSIPTrunkParams();
                            origSettings.Add(origSetting);
                            sipLine.SIPCredentialList = origSettings;
                        }

                        List<BindableSipChannel> channelList = new List<BindableSipChannel>();
                        foreach (ManagedSIPChannel channel in sipLine.Channels)
                        {
                            channelList.Add(new BindableSipChannel(this, channel));
                        }
                        // Dictionary.Add throws ArgumentException if the line already has a
                        // channel mapping.
                        lineChannelMappings.Add(sipLine, channelList);

                        List<BindableCallByCallEntry> callByCallEntryList = new List<BindableCallByCallEntry>();
                        // Imported lines start with an empty call-by-call list.
                        lineCallByCallEntryMappings.Add(sipLine, callByCallEntryList);
                    }
                }

                LoadSipLines();

                // firstNewLine is overwritten on each iteration, so with several imports the last
                // new line in _clonedSipLines order is selected. The selection handler is then
                // called directly so the detail grids follow that line.
                selectedSipLine = firstNewLine;
                dgvSIPLines_SelectionChanged(dgvSIPLines, new EventArgs());
                DataChanged(dgvSIPLines, null);

                // Importing a trunk flags the current system as needing a reboot.
                MainForm.Instance.CurrentSystem.RequiresReboot = true;
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.TEMPLATE_SIP_TRUNK_CREATE_SUCCESS, Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Compares the first-column value of each selected row with GetKey of each cloned line and
        /// returns the first match. It returns null when no row is selected or no key matches.
        /// </summary>
        private ManagedCfgLine GetCurrentRecord()
        {
            foreach(DataGridViewRow row in  dgvSIPLines.SelectedRows)
            {
                foreach (Object item in _clonedSipLines)
                {
                    if ((item as ManagedCfgLine).GetKey() == this.dgvSIPLines[0, row.Index].Value.ToString())
                        return item as ManagedCfgLine;
                }
            }
            return null ;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Standard designer disposal: the components container is released only on explicit
        /// disposal, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
