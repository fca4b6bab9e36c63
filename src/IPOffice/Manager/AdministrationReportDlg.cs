/*
 * Lists the nodes of the first SCN that were administered from another source. Each row shows the
 * attached system's name, its administration source, its last save time and the offline copy's
 * last save time, and the user ticks rows to act on. Retain unlocks the ticked attached systems
 * and sends their configuration without a GUI. Replace loads the offline system into each ticked
 * node and marks it modified and needing a reboot. Cancel locks every listed attached system.
 * After Retain or Replace the handled rows are removed and the dialog closes once none remain,
 * while a floating "select all" checkbox and two flags keep header and rows in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Administration report dialog
    /// </summary>
    public partial class AdministrationReportDlg : Form
    {
        /// <summary>
        /// First SCN of the main form's list, set in the constructor only when that list exists;
        /// Replace loads offline systems through it and checks node membership against its
        /// elements.
        /// </summary>
        private SCN _scn;
        private CheckBox chkSelectAll;
        /// <summary>
        /// True while the header checkbox is pushing its state onto the rows, so the per-row
        /// ItemChecked events do not recompute the header state part way through the loop.
        /// </summary>
        private bool m_HeaderCheckBoxClicked = false;
        /// <summary>
        /// True while a row change is recomputing the header state. Without it, unticking one row
        /// would clear the header, and the header's CheckedChanged handler would then untick every
        /// row.
        /// </summary>
        private bool m_RowCheckBoxClicked = false;

        public AdministrationReportDlg()
        {
            // Retain and Replace start disabled because new rows are unticked. ItemChecked enables
            // them once any row is ticked.
            InitializeComponent();
            _retainButton.Enabled = false;
            _replaceButton.Enabled = false;
            MainForm.SetOwner(this, MainForm.Instance);
            if (MainForm.Instance.SCNList != null)
            {
                _scn = MainForm.Instance.SCNList.GetFirstSCN();
                ListViewItem item;

                foreach (SCNNode node in _scn.AlternativelyAdministeredNodes())
                {
                    // Row columns, in order: attached system name, administration source (standard
                    // or mid-size manager text), attached system last save time, offline system
                    // last save time. Tag keeps the node for the button handlers.
                    item = new ListViewItem(node.AttachedSystem.Name);
                    item.Tag = node;

                    // Administration source
                    if (node.AttachedSystem.LastAdminSource.Native == AdministrationSrc.STANDARD)
                    {
                        item.SubItems.Add(Properties.Resources.STANDARD_MANAGER);
                    }
                    else
                    {
                        item.SubItems.Add(Properties.Resources.MIDSIZE_MANAGER);
                    }
                    // Last save time
                    item.SubItems.Add(node.AttachedSystem.LastSaveTime.ToString());
                    // Offline save time
                    item.SubItems.Add(node.OfflineSystem.LastSaveTime.ToString());
                    this.listViewEX1.Items.Add(item);
                }
                // Name and source columns are sized to their contents, and the two time columns to
                // their header text.
                listViewEX1.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewEX1.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewEX1.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.HeaderSize);
                listViewEX1.AutoResizeColumn(3, ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            //Initialize checkbox
            AddCheckBoxToDataGridView();
            // Must run after the checkbox exists, since CheckAllRowCheckbox does nothing while it
            // is null. With no rows the header ends up checked, because the all-checked test
            // passes on an empty list.
            CheckAllRowCheckbox();
        }

        /// <summary>
        /// The checkbox is added to the form rather than the list view and brought to the front so
        /// it can sit over the first column header. The header text is padded with six spaces so
        /// the custom-drawn text starts clear of the 15 px box. Its DimGray background matches the
        /// header fill in listViewEX1_DrawColumnHeader.
        /// </summary>
        private void AddCheckBoxToDataGridView()
        {
            chkSelectAll = new CheckBox();
            chkSelectAll.Size = new Size(15, 15);
            chkSelectAll.BackColor = System.Drawing.Color.DimGray;
            chkSelectAll.Padding = new Padding(0);
            chkSelectAll.Margin = new Padding(0);
            chkSelectAll.Text = "";
            chkSelectAll.CheckedChanged += new EventHandler(chkSelectAll_CheckedChanged);
            this.Controls.Add(chkSelectAll);
            chkSelectAll.BringToFront();
            listViewEX1.Columns[0].Text = "      " + listViewEX1.Columns[0].Text;
        }

        /// <summary>
        /// Event handler for clicking the select all checkbox in list view header bar
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectAllCheckBoxClicked();
        }

        /// <summary>
        /// When user click the select all checkbox in list view header bar,
        /// all checkboxes in list view control follow its state.
        /// </summary>
        private void SelectAllCheckBoxClicked()
        {
            // Skipped when the change came from CheckAllRowCheckbox, so a header state derived
            // from the rows is never written back onto them.
            if (!m_RowCheckBoxClicked)
            {
                m_HeaderCheckBoxClicked = true;
                foreach (ListViewItem each in listViewEX1.Items)
                {
                    each.Checked = chkSelectAll.Checked;
                }
                m_HeaderCheckBoxClicked = false;
            }
        }

        /// <summary>
        /// Reset the select all checkbox position
        /// </summary>
        private void ResetCheckboxPosition()
        {
            // Places the checkbox 6 px right and 4 px down from the list view's Location, e.g. a
            // list at (12, 40) puts the box at (18, 44). Called on Load and on every list resize.
            if (chkSelectAll != null)
            {
                Point sele_point;
                Point header_point = this.listViewEX1.Location;

                sele_point = new Point(header_point.X + 6, this.listViewEX1.Location.Y + 4);
                chkSelectAll.Location = sele_point;
            }
        }

        /// <summary>
        /// Check the select all checkbox when every row in list view control is checked
        /// </summary>
        private void CheckAllRowCheckbox()
        {
            if (chkSelectAll != null)
            {
                // Stops at the first unticked row, so the header is checked only when every row is
                // ticked, or when there are no rows.
                bool isCheckAll = true;
                foreach (ListViewItem each in listViewEX1.Items)
                {
                    if (!each.Checked)
                    {
                        isCheckAll = false;
                        break;
                    }
                }
                chkSelectAll.Checked = isCheckAll;
            }
        }

        private void listViewEX1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The whole header cell is filled DimGray and the text drawn in white at the cell's
            // top-left corner, so the padded first column leaves room for the checkbox.
            e.Graphics.FillRectangle(System.Drawing.Brushes.DimGray, e.Bounds);
            //Add text for the column header
            e.Graphics.DrawString(e.Header.Text, listViewEX1.Font, System.Drawing.Brushes.White, e.Bounds.Location);
        }

        private void listViewEX1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Rows keep the standard rendering; only the header is custom painted.
            e.DrawDefault = true;
        }

        private void OnRetainClick(object sender, EventArgs e)
        {
            List<ManagedCfgSystem> retainedSystems = new List<ManagedCfgSystem>();
            SCNNode serverNode;

            // Each ticked row is removed from the list. If its node has an attached system, that
            // system is unlocked and queued for sending.
            foreach (ListViewItem item in listViewEX1.CheckedItems)
            {
                listViewEX1.Items.Remove(item);                
                serverNode = item.Tag as SCNNode;
                if (serverNode != null)
                {
                    if (serverNode.AttachedSystem != null)
                    {
                        serverNode.AttachedSystem.Locked = false;
                        retainedSystems.Add(serverNode.AttachedSystem);
                    }
                }
            }

            // The configuration is sent only when at least one system was collected, with the main
            // form's wait cursor shown for the duration.
            if (retainedSystems.Count > 0)
            {
                MainForm.Instance.UseWaitCursor = true;
                MultipleIPOSendConfigurationForm sendConfig = new MultipleIPOSendConfigurationForm(MainForm.Instance.SCNSystems, MainForm._appData.SecureCommunications);
                sendConfig.SendConfigWithoutGUI(retainedSystems);
                MainForm.Instance.UseWaitCursor = false;
            }

            if (listViewEX1.Items.Count == 0)
            {
                this.Close();
            }
            else
            {
                // Called with null arguments to refresh the button state and the header checkbox
                // after rows were removed; the handler never reads its arguments.
                listViewEX1_ItemChecked(null, null);
            }
        }

        /// <summary>
        /// Load offline systems
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void OnReplaceClick(object sender, EventArgs e)
        {
            bool duplex_drift_adjust = false;

            MainForm.Instance.UseWaitCursor = true;

            // Non-primary nodes are inserted at the front and the primary is appended. For
            // example, ticked rows A (primary), B, C give [A], then [B, A], then [C, B, A], so the
            // primary always comes last.
            List<SCNNode> serverNodeList = new List<SCNNode>();
            SCNNode serverNode;
            foreach (ListViewItem item in listViewEX1.CheckedItems)
            {
                serverNode = item.Tag as SCNNode;
                // Make sure primary server is processed last, as the IP Office will restart
                // and the others won't get processed.
                if (!serverNode.AttachedSystem.IsPrimaryServer)
                {
                    serverNodeList.Insert(0, serverNode);
                }
                else
                {
                    serverNodeList.Add(serverNode);
                }
            }
            
            foreach (SCNNode serverNo in serverNodeList)
            {
                // Only nodes that have an offline system and still belong to the SCN are
                // processed.
                if (serverNo.OfflineSystem != null && _scn.SCNElements.Contains(serverNo))
                {
                    if (duplex_drift_adjust)
                    {
                        serverNo.OfflineSystem.WISystem = serverNo.AttachedSystem.WISystem;
                        MainForm.ExtendedResult result = MainForm.Instance.SaveConfigurationToIPOffice(serverNo.OfflineSystem, true);
                        if (result == MainForm.ExtendedResult.ER_Failure)
                        {
                            serverNo.AttachedSystem.Locked = true;
                        }
                        else
                        {
                            _scn.LoadOfflineSystem(serverNo, false);
                            serverNo.AttachedSystem.Locked = false;
                        }
                    }
                    else
                    {
                        // The offline system is loaded in place of the attached one. The attached
                        // system is then unlocked and flagged as modified and needing a reboot,
                        // and the main form's save is enabled so the user can send it later.
                        _scn.LoadOfflineSystem(serverNo, false);
                        serverNo.AttachedSystem.Locked = false;
                        serverNo.AttachedSystem.AnyModifications = true;
                        serverNo.AttachedSystem.RequiresReboot = true;
                        MainForm.Instance.EnableSave();
                    }
                }
            }
            MainForm.Instance.UseWaitCursor = false;

            // Rows are removed only after all nodes are processed, so the CheckedItems collection
            // used to build the list above stays intact during processing.
            foreach (ListViewItem item in listViewEX1.CheckedItems)
            {
                this.listViewEX1.Items.Remove(item);
            }
            // The SCN list is refreshed so it reflects the replaced configurations and lock
            // states.
            MainForm.Instance.SCNList.Update();

            if (listViewEX1.Items.Count == 0)
            {
                this.Close();
            }
            else
            {
                listViewEX1_ItemChecked(null, null);
            }
        }

        /// <summary>
        /// Every listed attached system is locked, ticked or not. The button's DialogResult of
        /// Cancel then ends the dialog when it is shown modally.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            SCNNode serverNode;
            foreach (ListViewItem item in listViewEX1.Items)
            {
                serverNode = item.Tag as SCNNode;
                if (serverNode != null)
                {
                    if (serverNode.AttachedSystem != null)
                    {
                        serverNode.AttachedSystem.Locked = true;
                    }
                }
            }
            MainForm.Instance.SCNList.Update();
        }

        /// <summary>
        /// If any items are checked, enable buttons; otherwise, disable buttons.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void listViewEX1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (listViewEX1.CheckedItems.Count > 0)
            {
                _retainButton.Enabled = true;
                _replaceButton.Enabled = true;
            }
            else
            {
                _retainButton.Enabled = false;
                _replaceButton.Enabled = false;
            }

            // Skipped while the header checkbox is looping over the rows. Otherwise the header
            // state is recomputed with the row flag set, so the resulting CheckedChanged does not
            // loop back over the rows.
            if (!m_HeaderCheckBoxClicked)
            {
                m_RowCheckBoxClicked = true;
                CheckAllRowCheckbox();
                m_RowCheckBoxClicked= false;
            }
        }

        /// <summary>
        /// The tooltip's Tag records the control the tip was last shown for; null means none. Both
        /// the panel's MouseMove and the per-button hover handlers consult it, so a tip is not
        /// shown again repeatedly for the same control.
        /// </summary>
        private System.Windows.Forms.ToolTip _buttonTip = new System.Windows.Forms.ToolTip();                               

        private void AdministrationReportDlg_MouseMove(object sender, MouseEventArgs e)
        {
            Control parent = sender as Control;
            if (parent == null) return;
            // Fires for the table layout panel. A visible button under the cursor shows its tip
            // only when no tip is recorded; empty panel space hides the recorded tip and clears
            // the Tag.
            Control child = parent.GetChildAtPoint(e.Location);
            if (child != null)
            {
                if (child.Visible)
                {
                    if (_buttonTip.Tag == null)
                    {
                        // The tip is placed 10 px right of the cursor's x inside the button and 25
                        // px below the button's top, and lasts 2000 ms. A cursor at x 40 gives a
                        // tip at (50, 25).
                        Point p = child.PointToClient(Control.MousePosition);
                        if (child == _retainButton)
                        {
                            string message = Properties.Resources.ADMIN_REPORT_RETAIN;
                            _buttonTip.Show(message, child, p.X + 10, 25, 2000);
                            _buttonTip.Tag = child;

                        }
                        else if (child == _replaceButton)
                        {
                            string message = Properties.Resources.ADMIN_REPORT_REPLACE;
                            _buttonTip.Show(message, child, p.X + 10, 25, 2000);
                            _buttonTip.Tag = child;
                        }
                        else if (child == _cancelButton)
                        {
                            string message = Properties.Resources.ADMIN_REPORT_CANCEL;
                            _buttonTip.Show(message, child, p.X + 10, 25, 2000);
                            _buttonTip.Tag = child;
                        }
                    }
                }
            }
            else
            {
                Control lastChild = _buttonTip.Tag as Control;
                if (lastChild != null)
                {
                    _buttonTip.Hide(lastChild);
                    _buttonTip.Tag = null;
                }
            }
        }

        private void OnRetainButtonMouseHover(object sender, EventArgs e)
        {
            // Shows the Retain tip unless it is already the recorded one, using the same offsets
            // and duration as the MouseMove path.
            if (_buttonTip.Tag != _retainButton)
            {
                Point p = _retainButton.PointToClient(Control.MousePosition);
                string message = Properties.Resources.ADMIN_REPORT_RETAIN;
                _buttonTip.Show(message, _retainButton, p.X + 10, 25, 2000);
                _buttonTip.Tag = _retainButton;
            }
        }

        private void OnRetainButtonMouseLeave(object sender, EventArgs e)
        {
            // Only clears the Tag; the tip itself is not hidden and disappears after its 2000 ms.
            // This lets the next hover or MouseMove show a tip again.
            _buttonTip.Tag = null;
        }

        private void OnReplaceButtonMouseHover(object sender, EventArgs e)
        {
            if (_buttonTip.Tag != _replaceButton)
            {
                Point p = _replaceButton.PointToClient(Control.MousePosition);
                string message = Properties.Resources.ADMIN_REPORT_REPLACE;
                _buttonTip.Show(message, _replaceButton, p.X + 10, 25, 2000);
                _buttonTip.Tag = _replaceButton;
            }
        }

        private void OnReplaceButtonMouseLeave(object sender, EventArgs e)
        {
            _buttonTip.Tag = null;
        }

        private void OnCancelButtonMouseHover(object sender, EventArgs e)
        {
            if (_buttonTip.Tag != _cancelButton)
            {
                Point p = _cancelButton.PointToClient(Control.MousePosition);
                string message = Properties.Resources.ADMIN_REPORT_CANCEL;
                _buttonTip.Show(message, _cancelButton, p.X + 10, 25, 2000);
                _buttonTip.Tag = _cancelButton;
            }
        }

        private void OnCancelButtonMouseLeave(object sender, EventArgs e)
        {
            _buttonTip.Tag = null;
        }

        /// <summary>
        /// Reset the select all checkbox position when the size of listview control changed
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void listViewEX1_Resize(object sender, EventArgs e)
        {
            // The list view's position can change with the layout, so the floating checkbox is
            // moved to stay over the header.
            ResetCheckboxPosition();
        }

        /// <summary>
        /// The select all checkbox position when load dialog
        /// </summary>
        private void AdministrationReportDlg_Load(object sender, EventArgs e)
        {
            // Positioned on Load, after the form's layout has run, rather than in the constructor.
            ResetCheckboxPosition();
        }
    }
}
