/*
 * Drives the SIP trunk grid of the wizard and the two grids that depend on it: the channels and
 * the call-by-call entries shown for the selected trunk. SetBindingSources builds a channel list
 * and an entry list for each trunk from cloned channels and cloned incoming call routes. It stores
 * them in lineChannelMappings and lineCallByCallEntryMappings, keyed by the trunk object, and
 * picks the trunk to select; LoadSipChannels and LoadCallByCallEntries then show the lists for
 * selectedSipLine. Grid event handlers keep selectedSipLine in step with the current row, swap
 * trunks up or down, add and delete trunks, and build row context menus. An alternate route with
 * an id from 68 to 99 is tied to a trunk and a local URI through its first short code, whose
 * number is ".S" plus that URI and whose line group id is ARS_START_LINE_GROUP_ID plus the trunk's
 * line number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Assemblies;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;


namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Class implements the SIP Trunk Admin wizard
    /// </summary>
    public partial class SipTrunkAdministration : UserControl
    {

        /// <summary>
        /// Fills the drop-down columns of the call-by-call grid and shows, hides or moves columns
        /// by system version. For partner systems the ring pattern list is rebuilt as eight
        /// localised entries numbered 1 to 8. On those systems the destinations copy
        /// CoverageExtnsOptions without the localised none entry. The steps run in this order
        /// because later ones edit lists built earlier; the auto-attendant pass at the end removes
        /// and re-adds entries in colDestination.
        /// </summary>
        private void InitializeCallByCallTableComboBoxes() {
            dgvCallByCallTable.AutoGenerateColumns = false;
            if (this.IsPartnerSystem) {
                this.colRingPattern.Items.Clear();
                for (int i = 1; i <= 8; i++)
                {
                    this.colRingPattern.Items.Add(LocalisedString.GetString("RINGPATTERN") + " " + i.ToString(CultureInfo.InvariantCulture));
                }
                this.colDestination.Items.Clear();
                foreach (string destination in this.CoverageExtnsOptions)
                {
                    if (destination != LocalisedString.GetString("NONE"))
                    {
                        this.colDestination.Items.Add(destination);
                    }
                }
            }
            // The id list is cleared on every call so that repeated initialisation does not stack
            // duplicates. Without the version 7 flag the list stays empty, and the column is
            // removed outright, but only while it is visible.
            this.colARSId.Items.Clear();
            if (!((ManagedRecord)this.CurrentSystem).Version7AndHigher && this.dgvCallByCallTable.Columns.Contains("colARSId") && this.dgvCallByCallTable.Columns["colARSId"].Visible)
            {
                this.dgvCallByCallTable.Columns.Remove("colARSId");
            }
            if (((ManagedRecord)this.CurrentSystem).Version7AndHigher)
            {
                // In Business mode the list holds the ids 68 to 99 as invariant strings plus a
                // localised none entry, 33 items in all. In any other mode the column is hidden
                // instead of removed, so a later call can show it again.
                if (this.CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Business)
                {
                    for (uint num3 = 68; num3 <= 99; num3 += 1)
                    {
                        this.colARSId.Items.Add(num3.ToString(CultureInfo.InvariantCulture));
                    }
                    this.colARSId.Items.Add(LocalisedString.GetString("NONE"));
                    if (this.dgvCallByCallTable.Columns.Contains("colARSId") && !this.dgvCallByCallTable.Columns["colARSId"].Visible)
                    {
                        this.dgvCallByCallTable.Columns["colARSId"].Visible = true;
                    }
                }
                else if (this.dgvCallByCallTable.Columns.Contains("colARSId"))
                {
                    this.dgvCallByCallTable.Columns["colARSId"].Visible = false;
                }
            }
            // Without the version 7 flag the Password column is moved to sit directly after
            // LocalUri. Both the collection index and DisplayIndex are set because DataGridView
            // keeps collection order and display order apart. For example, if LocalUri is at index
            // 4 after the removal, Password is inserted at 5 and also displayed at 5.
            if (!((ManagedRecord)this._system).Version7AndHigher && this.dgvCallByCallTable.Columns.Contains("Password"))
            {
                DataGridViewColumn column = this.dgvCallByCallTable.Columns["Password"];
                this.dgvCallByCallTable.Columns.Remove(column);
                this.dgvCallByCallTable.Columns.Insert(this.dgvCallByCallTable.Columns["LocalUri"].Index + 1, column);
                column.DisplayIndex = this.dgvCallByCallTable.Columns["LocalUri"].Index + 1;
            }
            // These six columns all follow the one version 7 flag, so they are shown or hidden
            // together on every call.
            this.colChannelAuthenticationName.Visible = ((ManagedRecord)this._system).Version7AndHigher;
            this.colRegistrationRequired.Visible = ((ManagedRecord)this._system).Version7AndHigher;
            this.colPAssertID.Visible = ((ManagedRecord)this._system).Version7AndHigher;
            this.colCallByCallEntryAuthenticationName.Visible = ((ManagedRecord)this._system).Version7AndHigher;
            this.colCallByCallEntryRegistrationRequired.Visible = ((ManagedRecord)this._system).Version7AndHigher;
            this.colCallByCallEntryPAssertID.Visible = ((ManagedRecord)this._system).Version7AndHigher;
            if (!((ManagedRecord)this._system).Version7AndHigher)
            {
                // The grid width is set to the sum of the visible column widths plus 60, with a
                // fixed height, so hidden or removed columns leave no empty space. For example,
                // visible widths of 100, 150 and 90 give a width of 400.
                int num2 = 0;
                foreach (DataGridViewColumn column2 in this.dgvCallByCallTable.Columns)
                {
                    if (column2.Visible)
                    {
                        num2 += column2.Width;
                    }
                }
                this.dgvCallByCallTable.Size = new System.Drawing.Size(num2 + 60, 0x7d);
            }
            if (this.Version61AndHigher)
            {
                // Auto-attendant destinations are rebuilt from scratch. Entries that start with
                // AADisplayNamePrefix are first collected into a separate list and only removed
                // afterwards, because removing from Items inside its own foreach would throw.
                ArrayList list = new ArrayList();
                foreach (object obj2 in this.colDestination.Items)
                {
                    if (obj2.ToString().StartsWith(this.AADisplayNamePrefix))
                    {
                        list.Add(obj2);
                    }
                }
                for (int i = 0; i < list.Count; i++)
                {
                    this.colDestination.Items.Remove(list[i]);
                }
                // The localised modem entry is added only when it is missing, so repeated calls
                // keep a single copy.
                if (!this.colDestination.Items.Contains(LocalisedString.GetString("MODEM")))
                {
                    this.colDestination.Items.Add(LocalisedString.GetString("MODEM"));
                }
                list = new ArrayList();
                // Each new entry is the prefix plus the number that TrunksHelper.ExtractNumber
                // takes from the attendant name. The list is sorted as strings, so prefix+10 comes
                // before prefix+2.
                foreach (ManagedCfgAutoAttendant attendant in this._system.AutoAttendants())
                {
                    list.Add(this.AADisplayNamePrefix + TrunksHelper.ExtractNumber(attendant.Name));
                }
                list.Sort();
                for (int j = 0; j < list.Count; j++)
                {
                    this.colDestination.Items.Add(list[j]);
                }
            }
        }

        /// <summary>
        /// Asks the parent form to show validation errors for every line returned by Lines(),
        /// passing this control as the target and each line's key so that errors can be matched to
        /// its fields.
        /// </summary>
        private void DisplayErrors()
        {
            foreach (ManagedCfgLine line in this._system.Lines())
            {
                this._parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType._line, this, line.GetKey());
            }
        }

        /// <summary>
        /// Rebuilds the per-trunk channel and call-by-call lists and then reselects a trunk. Both
        /// dictionaries are cleared first so that no list from an earlier run survives, and
        /// LoadSipLines fills bindableLines before the loop reads it. Each pass makes new list
        /// objects, so every dictionary value is its own list, while the fields are left pointing
        /// at the last trunk's lists.
        /// </summary>
        void SetBindingSources()
        {
            lineChannelMappings.Clear();
            lineCallByCallEntryMappings.Clear();
            SetStartSipLineAppearanceId();
            LoadSipLines();                       
            foreach (BindableLine line in bindableLines)
            {
                bindableSipChannels = new List<BindableSipChannel>();
                bindableCallByCallEntries = new List<BindableCallByCallEntry>();
                _clonedSipChannels = new ArrayList();
                foreach (ManagedSIPChannel channel in line.RefSipLine.Channels)
                {
                    // A stored PAI name of "None" becomes an empty string on the trunk's own
                    // channel before the clone is taken, so the change lands on the trunk itself
                    // as well as on the working copy.
                    if (channel.PAIName == "None")
                    {
                        channel.PAIName = string.Empty;
                    }
                    _clonedSipChannels.Add(channel.Clone());
                }
                // Non-DID clones are numbered from 1 in list order; for channels A, DID, B the
                // numbers are 1 and 2. DID clones get a line number and channel count of zero and
                // stay out of the channel grid.
                int chnlNumber = 1;
                foreach (ManagedSIPChannel channel in _clonedSipChannels)
                {
                    if (channel.AppearanceId != "DID")
                    {
                        BindableSipChannel bindableChannel = new BindableSipChannel(this, channel);
                        bindableChannel.Channel = chnlNumber;
                        bindableSipChannels.Add(bindableChannel);
                        chnlNumber++;
                    }
                    else
                    {
                        channel.LineNumber = 0;
                        channel.NumChannels = 0;
                    }
                }
                foreach (ManagedCfgInCallRoute route in this._clonedIncomingCallRoutes)
                    {
                        if (route.LineGroupId == line.RefSipLine.line_number + DID_START_LINE_APPEARANCE_ID)
                        {
                            foreach (ManagedSIPChannel channel in line.RefSipLine.Channels)
                            {
                                if (channel.DIDIncoming && channel.AppearanceId == "DID" && channel.Name == route.IncomingNumber) 
                                {
                                    // If there is an associated ARS entry with a matching URI for an incoming call route, then get a reference for this ARS entry and assign it to line group id
                                    ManagedCfgARS arsRef = this.FindAssociatedARS(line.RefSipLine, channel.Name);
                                    BindableCallByCallEntry bindableEntry = new BindableCallByCallEntry(this, channel, route);
                                    // RefARS is assigned only when a matching alternate route was
                                    // found.
                                    if (arsRef != null)
                                    {
                                        bindableEntry.RefARS = arsRef;                                        
                                    }
                                    bindableCallByCallEntries.Add(bindableEntry);
                                    break;
                                }
                            }
                        }
                    }
                // associate a trunk's channels and callbycallentries with it.
                if (!lineChannelMappings.ContainsKey(line.RefSipLine))
                {
                    // The ContainsKey checks keep the first lists if the same trunk object turns
                    // up twice in bindableLines, because Dictionary.Add throws on a duplicate key.
                    lineChannelMappings.Add(line.RefSipLine, bindableSipChannels);
                }
                if (!lineCallByCallEntryMappings.ContainsKey(line.RefSipLine))
                {
                    lineCallByCallEntryMappings.Add(line.RefSipLine, bindableCallByCallEntries);
                }
            }
            // The first key in dictionary enumeration order is the default selection. A positive
            // lastSavedSipLineNumber replaces it with the trunk that has that line number. The
            // value is then reset to -1, so it affects one rebuild only.
            if (lineChannelMappings.Count > 0)
            {                
                foreach (ManagedCfgSIPLine sipLine in lineChannelMappings.Keys)
                {                    
                    selectedSipLine = sipLine;
                    break;
                }
                if (lastSavedSipLineNumber > 0)
                {
                    foreach (ManagedCfgSIPLine sipLine in lineChannelMappings.Keys)
                    {
                        if (sipLine.line_number == lastSavedSipLineNumber)
                        {
                            selectedSipLine = sipLine;
                            break;
                        }
                    }
                }
                lastSavedSipLineNumber = -1;
                // The trunk grid is loaded again once the selection is settled, and only then are
                // the two dependent grids filled for selectedSipLine.
                LoadSipLines();
                if (selectedSipLine != null)
                {
                    LoadSipChannels();
                    LoadCallByCallEntries();
                }
            }
            else
            {
                // With no trunks, both dependent grids are unbound and disabled. Any exception
                // thrown while unbinding or refreshing is swallowed so that the Enabled = false
                // steps below still run.
                try
                {
                    dgvSIPChannels.DataSource = null;
                    dgvSIPChannels.Refresh();
                    dgvCallByCallTable.DataSource = null;
                    dgvCallByCallTable.Refresh();                    
                }
                catch (Exception)
                {
                }
                dgvSIPChannels.Enabled = false;
                dgvCallByCallTable.Enabled = false;
            }
        }


        /// <summary>
        /// Returns the first alternate route, in AlternateRoutes order, that matches this trunk and
        /// localUri, or null if none does. For line number 3 the first short code's LineGroupId
        /// must equal ARS_START_LINE_GROUP_ID + 3, and a number of ".S1234" matches a localUri of
        /// "1234". Only the first short code of each route is examined.
        /// </summary>
        private ManagedCfgARS FindAssociatedARS(ManagedCfgLine line, string localUri)
        {
            foreach (ManagedCfgARS ars in this._system.AlternateRoutes())
            {
                // Numbers shorter than the ".S" prefix simply do not match. The id and
                // count checks come first, so that evaluation stops early on routes that cannot
                // match.
                if (ars.Id >= 68 && ars.Id <= 99 && ars.ShortCodeList.Count > 0 && ((ManagedCfgShortCode)ars.ShortCodeList[0]).LineGroupId == ARS_START_LINE_GROUP_ID + line.line_number && ((ManagedCfgShortCode)ars.ShortCodeList[0]).TelephoneNumber.StartsWith(".S", StringComparison.Ordinal))
                {
                    // Substring(2, Length - 2) drops just the two prefix characters. A bare ".S"
                    // gives an empty string, which matches an empty localUri.
                    string telephoneNumber = ((ManagedCfgShortCode)ars.ShortCodeList[0]).TelephoneNumber.Substring(2, ((ManagedCfgShortCode)ars.ShortCodeList[0]).TelephoneNumber.Length - 2);
                    if (telephoneNumber == localUri)
                    {
                        return ars;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Builds a new alternate route with the given id, named with that id in invariant digits,
        /// and records it in tempAddedARS. Its single short code has code "N", the routeOn feature,
        /// line group id ARS_START_LINE_GROUP_ID plus the line number, and number ".S" plus
        /// telephoneNumber; the localised new-item placeholder gives a bare ".S". This is the shape
        /// FindAssociatedARS looks for, so a route with an id from 68 to 99 can be found again by
        /// URI.
        /// </summary>
        private ManagedCfgARS CreateNewARS(uint arsId, ManagedCfgLine line, string telephoneNumber)
        {
            ManagedCfgARS newItem = (ManagedCfgARS)_system.NewItem(ManagedRecord.ManagedRecordType._ARS);
            newItem.Id = arsId;
            newItem.Name = newItem.Id.ToString(CultureInfo.InvariantCulture);
            tempAddedARS.Add(newItem);

            ManagedCfgShortCode shortCode = (ManagedCfgShortCode)_system.NewItem(ManagedRecord.ManagedRecordType._ShortCode);
            
            shortCode.Code = "N";
            if (telephoneNumber == LocalisedString.GetString("NEW_ITEM"))
            {
                shortCode.TelephoneNumber = ".S";
            }
            else
            {
                shortCode.TelephoneNumber = ".S" + telephoneNumber;
            }
            shortCode.Feature = new ManagedFeatureId(ShortCodeFeature.routeOn);
            shortCode.LineGroupId = ARS_START_LINE_GROUP_ID + line.line_number;
            ArrayList shortCodeList = new ArrayList();
            shortCodeList.Add(shortCode);

            newItem.ShortCodeList = shortCodeList;

            return newItem;
        }

        /// <summary>
        /// Returns the lowest id from 68 to 99 that no route in AlternateRoutes uses, or 0 when all
        /// 32 are taken. For example, with 68, 69 and 71 in use the result is 70; with ids 68
        /// through 99 all present it is 0, so callers must treat 0 as "no id free".
        /// </summary>
        private uint GetNextUnusedARSId()
        {
            ArrayList idList = new ArrayList();            
            foreach (ManagedCfgARS ars in this._system.AlternateRoutes())
            {
                idList.Add(ars.Id);
            }
            idList.Sort();
            for (uint i = 68; i <= 99; i++)
            {
                if (!idList.Contains(i))
                {
                    idList = null;
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Swaps the trunk in the current row with the trunk in the row above. Both trunks are
        /// found by matching the colKey cell value against BindableLine.Key. The swap runs only
        /// when both are found, so a row without a key, or a key with no matching line, does
        /// nothing.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            ManagedCfgSIPLine line1 = null, line2 = null;
            if ((dgvSIPLines.CurrentCell != null) && (dgvSIPLines.CurrentCell.RowIndex > 0))
            {
                if (dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex].Cells["colKey"].Value != null)
                {
                    string key = dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex].Cells["colKey"].Value.ToString();
                    BindableLine l = bindableLines.Find(delegate(BindableLine line)
                    {
                        return line.Key == key;
                    });
                    if (l != null)
                        line1 = l.RefSipLine;
                }
                if (dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex - 1].Cells["colKey"].Value != null)
                {
                    string key = dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex - 1].Cells["colKey"].Value.ToString();
                    BindableLine lb = bindableLines.Find(delegate(BindableLine line)
                    {
                        return line.Key == key;
                    });
                    if (lb != null)
                        line2 = lb.RefSipLine;
                }
                if ((line1 != null) && (line2 != null))
                {
                    // The reorder flag stays set while CurrentCell moves, so the SelectionChanged
                    // raised by that move does not reload the dependent grids. Once the flag is
                    // cleared, the handler is called directly, which reloads the grids for the
                    // trunk now under the cursor and updates the Up and Down buttons.
                    isSIPLineReorderInProgress = true;
                    ReorderSipLines(line1, line2);
                    DataChanged(sender, e);
                    int col = dgvSIPLines.CurrentCell.ColumnIndex;
                    // The current cell moves up one row with the trunk and keeps its column.
                    dgvSIPLines.CurrentCell = dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex - 1].Cells[col];
                    isSIPLineReorderInProgress = false;
                    dgvSIPLines_SelectionChanged(dgvSIPLines, new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// Works like btnUp_Click but swaps with the row below. The row-index guard stops at the
        /// last grid row, and if the row below has no key or no matching line, nothing is swapped.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            ManagedCfgSIPLine line1 = null, line2 = null;
            if ((dgvSIPLines.CurrentCell != null) && (dgvSIPLines.CurrentCell.RowIndex < dgvSIPLines.Rows.Count - 1))
            {
                if (dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex].Cells["colKey"].Value != null)
                {
                    string key = dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex].Cells["colKey"].Value.ToString();
                    BindableLine l = bindableLines.Find(delegate(BindableLine line)
                    {
                        return line.Key == key;
                    });
                    if (l != null)
                        line1 = l.RefSipLine;
                }
                if (dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex + 1].Cells["colKey"].Value != null)
                {
                    string key = dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex + 1].Cells["colKey"].Value.ToString();
                    BindableLine lb = bindableLines.Find(delegate(BindableLine line)
                    {
                        return line.Key == key;
                    });
                    if (lb != null)
                        line2 = lb.RefSipLine;
                }
                if ((line1 != null) && (line2 != null))
                {
                    isSIPLineReorderInProgress = true;
                    ReorderSipLines(line1, line2);
                    DataChanged(sender, e);
                    int col = dgvSIPLines.CurrentCell.ColumnIndex;
                    dgvSIPLines.CurrentCell = dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex + 1].Cells[col];
                    isSIPLineReorderInProgress = false;
                    dgvSIPLines_SelectionChanged(dgvSIPLines, new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// Any pending edit in the trunk grid marks the data as changed and re-checks whether the
        /// channel and call-by-call panels should be enabled, so they react before the edit is
        /// committed.
        /// </summary>
        private void dgvSIPLines_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            EnableSipTrunkConfigurations();
        }

        /// <summary>
        /// Filters keystrokes only while the current cell of the trunk grid is in one of the two
        /// port columns. Digits and control characters such as Backspace pass through; any other
        /// key is dropped by setting Handled.
        /// </summary>
        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvSIPLines.CurrentCell != null)
            {
                if (dgvSIPLines.CurrentCell.OwningColumn.Name == "colSendPort" || dgvSIPLines.CurrentCell.OwningColumn.Name == "colListenPort")
                {
                    if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// DataGridView reuses its editing controls across cells, so each handler is attached for
        /// the matching column and detached for all others. Removing a new delegate removes an
        /// equal one that is already attached, and removing when none is attached has no effect.
        /// Without the removal, a reused combo box or text box would keep the channel-count or
        /// digits-only behaviour in unrelated columns.
        /// </summary>
        private void dgvSIPLines_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvSIPLines.CurrentCell.OwningColumn.Name == "colNoOfChannels")
            {
                if (e.Control is ComboBox)
                {
                    ComboBox cb = e.Control as ComboBox;
                    cb.SelectedIndexChanged += new System.EventHandler(NoOfChannelStateChanged);
                }
            }
            else
            {
                if (e.Control is ComboBox)
                {
                    ComboBox cb = e.Control as ComboBox;
                    cb.SelectedIndexChanged -= new System.EventHandler(NoOfChannelStateChanged);
                }
            }

            if (dgvSIPLines.CurrentCell.OwningColumn.Name == "colSendPort"
                      || dgvSIPLines.CurrentCell.OwningColumn.Name == "colListenPort")
            {
                if (e.Control is TextBox)
                {
                    TextBox txt = e.Control as TextBox;
                    txt.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
                }
            }
            else
            {
                if (e.Control is TextBox)
                {
                    TextBox txt = e.Control as TextBox;
                    txt.KeyPress -= new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
                }
            }

            // In the password column, input is masked with '*' in production builds and also when
            // development mode is off; only a non-production build with DevelopmentOn shows plain
            // text. In other columns the mask is reset to '\0', meaning no mask, because the
            // reused text box may have edited a password cell before.
            if (dgvSIPLines.CurrentCell.OwningColumn.Name == "colPassword")
            {
                if (e.Control is TextBox)
                {
                    TextBox txt = e.Control as TextBox;
                    if (Manager.MainForm.Instance.IsProductionBuild)
                    {
                        txt.PasswordChar = '*';
                    }
                    else if (Manager.MainForm.Instance.CurrentSystem.DevelopmentOn)
                    {
                        txt.PasswordChar = new char();
                    }
                    else
                    {
                        txt.PasswordChar = '*';
                    }
                }
            }
            else
            {
                if (e.Control is TextBox)
                {
                    TextBox txt = e.Control as TextBox;
                    txt.PasswordChar = new char();
                }
            }
        }

        /// <summary>
        /// Copies the channel count chosen in the combo box to the BindableLine of selectedSipLine,
        /// found by key. The copy happens only when the text differs from the cell value and is not
        /// empty. If BindableLine.IsMaxLineAppIdReached is set after that, the static flag is
        /// reset, the combo text is set back to the count the line holds, and a warning is shown.
        /// </summary>
        private void NoOfChannelStateChanged(object sender, EventArgs e)
        {
            BindableLine line = bindableLines.Find(delegate(BindableLine bindLine)
            {
                return bindLine.Key == selectedSipLine.GetKey();
            });

            if (line != null)
            {
                if ((string)dgvSIPLines.CurrentCell.Value != ((DataGridViewComboBoxEditingControl)sender).Text && ((DataGridViewComboBoxEditingControl)sender).Text != string.Empty)
                {
                    line.NoOfChannels = ((DataGridViewComboBoxEditingControl)sender).Text;
                }

                if (BindableLine.IsMaxLineAppIdReached)
                {
                    BindableLine.IsMaxLineAppIdReached = false;
                    ((DataGridViewComboBoxEditingControl)sender).Text = line.NoOfChannels;
                    UpgradeWiz.ShowMessageBox(this, Resources.SIPTRUNKADMIN_MAX_LINE_APPS_CHECK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void dgvSIPLines_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dgvSIPLines_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When a domain name cell is committed, this counts the trunks in bindableLines whose
            // domain equals the edited value, skipping null names and the localised new-item
            // placeholder.
            if (dgvSIPLines.CurrentCell != null && dgvSIPLines.CurrentCell.Value != null)
            {
                if (dgvSIPLines.CurrentCell != null && dgvSIPLines.CurrentCell.OwningColumn.Name == "colDomainName" && dgvSIPLines.CurrentCell.Value != null)
                {
                    string domain_Name = dgvSIPLines.CurrentCell.Value.ToString();
                    int freq = 0;
                    // gives the number of occurrences of current domain name
                    foreach (BindableLine line in bindableLines)
                    {
                        if (line.DomainName != null && line.DomainName != LocalisedString.GetString("NEW_ITEM") && line.DomainName == domain_Name)
                        {
                            freq++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new menu with New and Delete items and attaches it to both the header cell and
        /// the row of the current cell, not the clicked row. GetContextMenu adds template items
        /// only when template options are enabled, the system has the version 7 flag and exactly
        /// one row is selected. If any selected row has no colKey value, every item in the menu is
        /// disabled.
        /// </summary>
        private void dgvSIPLines_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int index = dgvSIPLines.CurrentCell.RowIndex;
            ContextMenuStrip rowMenuStrip = new ContextMenuStrip();
            rowMenuStrip.Items.Add(LocalisedString.GetString("NEW_ENTRY"), Resources.NewDocumentHS, new EventHandler(SIPTrunk_Add_Click));
            rowMenuStrip.Items.Add(LocalisedString.GetString("DELETE"), Resources.delete_Menu, new EventHandler(SIPTrunk_Delete_Click));

            if (MainForm._appData.EnableTemplateOptions && MainForm.Instance.CurrentSystem.Version7AndHigher && dgvSIPLines.SelectedRows.Count == 1)
            {
                GetContextMenu(rowMenuStrip);
            }

            dgvSIPLines.Rows[index].HeaderCell.ContextMenuStrip = rowMenuStrip;
            dgvSIPLines.Rows[index].ContextMenuStrip = rowMenuStrip;

            foreach (DataGridViewRow row in dgvSIPLines.SelectedRows)
            {
                if (row.Cells["colKey"].Value == null)
                {
                    foreach (ToolStripItem item in rowMenuStrip.Items)
                    {
                        item.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only when at least one row is selected and the user answers Yes. After the trunk
        /// grid is reloaded and rows remain, the first row's descriptive name cell becomes current,
        /// with any exception ignored so that the selection still happens.
        /// TrunksHelper.RenumberSIPICR then receives the start appearance id, the cloned lines and
        /// the cloned routes by reference, and the dependent grids are reloaded. DataChanged runs
        /// whether or not any rows remain.
        /// </summary>
        private void SIPTrunk_Delete_Click(Object sender, EventArgs e)
        {
            if ((dgvSIPLines.SelectedRows.Count > 0) && (UpgradeWiz.ShowMessageBox(this, Resources.DELETEFLASHFILES, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {                
                DeleteSipLine();
                LoadSipLines();
                if (dgvSIPLines.Rows.Count > 0)
                {
                    try
                    {
                        dgvSIPLines.CurrentCell = dgvSIPLines.Rows[0].Cells["colDescriptiveName"];
                    }
                    catch (Exception)
                    {
                    }
                    dgvSIPLines.Rows[0].Cells["colDescriptiveName"].Selected = true;
                    TrunksHelper.RenumberSIPICR(ref startSipLineAppearanceID, ref _clonedLines, ref _clonedIncomingCallRoutes, DID_START_LINE_APPEARANCE_ID);
                    LoadSipChannels();
                    LoadCallByCallEntries();
                }
                DataChanged(sender, e);
            }
        }

        private void SIPTrunk_Add_Click(Object sender, EventArgs e)
        {
            CreateNewSipLine();
        }

        /// <summary>
        /// The Delete key goes through the same confirmation and reload path as the menu item.
        /// </summary>
        private void dgvSIPLines_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                SIPTrunk_Delete_Click(sender, e);
            }
        }

        /// <summary>
        /// The toolbar button uses the same path, passing the trunk grid as the sender.
        /// </summary>
        private void btnDeleteSelection_Click(object sender, EventArgs e)
        {
            SIPTrunk_Delete_Click(dgvSIPLines, new System.EventArgs());
        }

        private void dgvSIPLines_CellClick(object sender, DataGridViewCellEventArgs e)
        {          

        }

        /// <summary>
        /// Sets selectedSipLine from the current row and reloads the dependent grids unless a
        /// reorder is moving the cell; the reorder buttons are refreshed in both cases.
        /// LinesSortingIsOn is true only when the current row index is -1 and false for a data row.
        /// With no current cell, it keeps its last value.
        /// </summary>
        private void dgvSIPLines_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvSIPLines.CurrentCell != null && dgvSIPLines.CurrentCell.RowIndex >= 0)
            {
                selectedSipLine = SetSelectedSipLine(sender, dgvSIPLines.CurrentCell.RowIndex);
                if (selectedSipLine != null && !isSIPLineReorderInProgress)
                {
                    LoadSipChannels();
                    LoadCallByCallEntries();
                }
                
                UpdateSipLineReorderButtons();
            }

            if (dgvSIPLines.CurrentCell != null)
            {
                if (dgvSIPLines.CurrentCell.RowIndex == -1)
                {
                    LinesSortingIsOn = true;
                }
                else
                {
                    LinesSortingIsOn = false;
                }
            }

            EnableSipTrunkConfigurations();
        }

        /// <summary>
        /// Enables the advanced link and the channel and call-by-call panels, and hides the foot
        /// note, only when the current row's domain name passes HasValidSipLineMandatoryFields;
        /// otherwise it disables them and shows the note. While the domain cell itself is current,
        /// the edited but uncommitted text is checked, so the panels follow typing. In other
        /// columns the committed value is used, and a null domain leaves the panels as they were.
        /// </summary>
        private void EnableSipTrunkConfigurations()
        {
            if (selectedSipLine != null && dgvSIPLines.CurrentCell != null)
            {
                if (dgvSIPLines.CurrentCell.OwningColumn.Name == "colDomainName")
                {
                    if (dgvSIPLines.CurrentCell.EditedFormattedValue != null && HasValidSipLineMandatoryFields((string)dgvSIPLines.CurrentCell.EditedFormattedValue))
                    {
                        customContainerSIPTrunks.EnableAdvanceLink = true;
                        customContainerSIPChannels.Enabled = true;
                        customContainerSIPCallByCallEntries.Enabled = true;
                        customContainerSIPTrunks.ShowFootNote = false;
                    }
                    else
                    {
                        customContainerSIPTrunks.EnableAdvanceLink = false;
                        customContainerSIPChannels.Enabled = false;
                        customContainerSIPCallByCallEntries.Enabled = false;
                        customContainerSIPTrunks.ShowFootNote = true;
                    }
                }
                else
                {
                    if (dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex].Cells["colDomainName"].Value != null)
                        if (HasValidSipLineMandatoryFields((string)dgvSIPLines.Rows[dgvSIPLines.CurrentCell.RowIndex].Cells["colDomainName"].Value))
                        {
                            customContainerSIPTrunks.EnableAdvanceLink = true;
                            customContainerSIPChannels.Enabled = true;
                            customContainerSIPCallByCallEntries.Enabled = true;
                            customContainerSIPTrunks.ShowFootNote = false;
                        }
                        else
                        {
                            customContainerSIPTrunks.EnableAdvanceLink = false;
                            customContainerSIPChannels.Enabled = false;
                            customContainerSIPCallByCallEntries.Enabled = false;
                            customContainerSIPTrunks.ShowFootNote = true;
                        }
                }                
            }
        }

        /// <summary>
        /// Up is enabled above row 0, and Down below row bindableLines.Count - 1. The count comes
        /// from the bound lines, not the grid rows, so with 3 lines Down is disabled on row 2 even
        /// if the grid shows an extra row. When lines exist but no trunk is selected, both buttons
        /// keep their state. Callers must ensure CurrentCell is not null, as
        /// dgvSIPLines_SelectionChanged does.
        /// </summary>
        private void UpdateSipLineReorderButtons()
        {
            if (bindableLines.Count > 0)
            {
                if (selectedSipLine != null)
                {
                    if (dgvSIPLines.CurrentCell.RowIndex > 0)
                    {
                        btnUp.Enabled = true;
                    }
                    else
                    {
                        btnUp.Enabled = false;
                    }
                    if (dgvSIPLines.CurrentCell.RowIndex < bindableLines.Count - 1)
                    {
                        btnDown.Enabled = true;
                    }
                    else
                    {
                        btnDown.Enabled = false;
                    }
                }
            }
            else
            {
                btnUp.Enabled = false;
                btnDown.Enabled = false;
            }
        }
      
        /// <summary>
        /// ChannelsSortingIsOn is true only when the current row index is -1 and false for a data
        /// row. With no current cell, it keeps its last value.
        /// </summary>
        private void dgvSIPChannels_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dgvSIPChannels.CurrentCell != null)
            {
                if (dgvSIPChannels.CurrentCell.RowIndex == -1)
                {
                    ChannelsSortingIsOn = true;
                }
                else
                {
                    ChannelsSortingIsOn = false;
                }
            }
        }

        /// <summary>
        /// Any pending edit in the channel grid marks the configuration as changed.
        /// </summary>
        private void dgvSIPChannels_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
        }

        /// <summary>
        /// Gives each selected channel row its own menu with New, Delete, Copy and Paste, attached
        /// to both the header cell and the row. All items are disabled for rows without a Key
        /// value, and Paste always starts disabled. The event argument is never read, which lets
        /// dgvSIPChannels_CellClick pass null.
        /// </summary>
        private void dgvSIPChannels_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
            foreach (DataGridViewRow row in dgvSIPChannels.SelectedRows)
            {
                ContextMenuStrip rowMenuStrip = new ContextMenuStrip();
                rowMenuStrip.Items.Add(LocalisedString.GetString("NEW_ENTRY"), Resources.NewDocumentHS, new EventHandler(SIPChannel_Add_Click));
                rowMenuStrip.Items.Add(LocalisedString.GetString("DELETE"), Resources.delete_Menu, new EventHandler(SIPChannel_Delete_Click));
                rowMenuStrip.Items.Add(LocalisedString.GetString("COPY"), Resources.CopyHS, new EventHandler(SIPChannel_Copy_Click));
                rowMenuStrip.Items.Add(LocalisedString.GetString("PASTE"), Resources.PasteHS, new EventHandler(SIPChannel_Paste_Click));
                    
                dgvSIPChannels.Rows[row.Index].HeaderCell.ContextMenuStrip = rowMenuStrip;
                dgvSIPChannels.Rows[row.Index].ContextMenuStrip = rowMenuStrip;
                if (row.Cells["Key"].Value == null)
                {
                    foreach (ToolStripItem item in rowMenuStrip.Items)
                    {
                        item.Enabled = false;
                    }
                }
                foreach (ToolStripItem item in rowMenuStrip.Items)
                {
                    if (item.Text == LocalisedString.GetString("PASTE"))
                    {
                        item.Enabled = false;
                    }
                }
            }

            // The second pass, for keyed rows only, enables Copy and the panel's copy control only
            // when exactly one row is selected. Paste is enabled only while IsCopying is set and
            // channelToCopy is not null; otherwise Paste stays disabled from the first pass.
            foreach (DataGridViewRow row in dgvSIPChannels.SelectedRows)
            {
                if (row.Cells["Key"].Value != null)
                {
                    foreach (ToolStripItem item in dgvSIPChannels.Rows[row.Index].HeaderCell.ContextMenuStrip.Items)
                    {
                        if (item.Text == LocalisedString.GetString("COPY"))
                        {
                            if (dgvSIPChannels.SelectedRows.Count == 1)
                            {
                                item.Enabled = true;
                                customContainerSIPChannels.EnableCopy = true;
                            }
                            else
                            {
                                item.Enabled = false;
                                customContainerSIPChannels.EnableCopy = false;
                            }
                        }
                        if (item.Text == LocalisedString.GetString("PASTE") && IsCopying)
                        {
                            if (row.Cells["Key"].Value != null && channelToCopy != null)
                            {
                                item.Enabled = true;
                            }
                            else
                            {
                                item.Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click on the top-left corner cell (row and column both -1) rebuilds the row menus just
        /// as a header click would. A click on a column header (row -1, column 0 or above) ends
        /// copy mode by clearing IsCopying.
        /// </summary>
        private void dgvSIPChannels_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == -1)
            {
                this.dgvSIPChannels_RowHeaderMouseClick(sender, null);
            }
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                IsCopying = false;
            }
        }

        void SIPChannel_Add_Click(object sender, EventArgs e)
        {
            CreateNewSipChannel();
        }
    }
}
