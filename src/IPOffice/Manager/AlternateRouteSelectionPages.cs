/*
 * Edits one alternate route selection (ARS) record in a details pane. Assigning DataRecord keeps
 * the original in _currentRecord, binds a clone to managedCfgARSBindingSource, and then Init(ars)
 * fills the controls while dirty tracking is suppressed. The three route combos hold route display
 * strings rather than ids, with the empty string meaning no route, and btnOK_Click maps each
 * selection back to an id by matching it against _mySystem.AlternateRoutes(). The wait time and
 * the dial delay use 255 as their "off" value in the record, and the in-service checkbox enables
 * or disables most of the page. In partial template mode the tab is owner-drawn and coloured by
 * its template group state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class AlternateRouteSelectionPages : DetailsPaneControl
    {
        private delegate void lcHandler(object sender, ListChangedEventArgs e);
        /// <summary>
        /// Help topic the pane reports for this page.
        /// </summary>
        override public HelpContextEnum HelpContext { get => HelpContextEnum.AdministratorHelpManagerAlternateRouteSelectionDetails; }
        /// <summary>
        /// Record most recently passed to DataRecord until btnOK_Click replaces it with the bound
        /// clone, so Update and UpdateEntry act on the edited copy.
        /// </summary>
        ManagedCfgARS _currentRecord;
        
        #region public methods

        public AlternateRouteSelectionPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.AlternateRouteSelection, mSystem)
        {
            // Controls must exist before Init wires their events and fills their lists; the page
            // then stays disabled until a record is bound.
            InitializeComponent();
            Init();
            EnablePage(this, false);

            // The designer typed this source to ControlLimits; a real instance is needed so
            // MaxARSNameLen reaches the name box's MaxLength binding.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            managedCfgARSBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            tabControl1.SystemColorsChanged += new EventHandler(PageBackColorChanged);
            // Called once with nulls so the checkbox background is right before any colour change
            // happens; the handler ignores its arguments.
            PageBackColorChanged(null, null);
        }
        
        /// <summary>
        /// Parameterless setup run once from the constructor; the Init(ManagedCfgARS) overload
        /// reloads the controls for each bound record.
        /// </summary>
        private void Init()
        {
            PopulateComboBoxes();
            CreateInit();

            // Short-code list edits and changes to its editing state are both routed to
            // icCallback.
            listViewShortCodeEdit.ItemChanged           += new EventHandler(icCallback);
            listViewShortCodeEdit.EditingChanged        += new EventHandler(icCallback);

            // Any change to a route, time profile or tone selection marks the page dirty.
            ooh_comboBox.SelectedIndexChanged           += new EventHandler(DataChanged);
            oos_route_comboBox.SelectedIndexChanged     += new EventHandler(DataChanged);
            alternate_route_comboBox.SelectedIndexChanged += new EventHandler(DataChanged);
            time_profile_comboBox.SelectedIndexChanged  += new EventHandler(DataChanged);
            secondary_dial_tone_comboBox.SelectedIndexChanged += new EventHandler(DataChanged);
        }

        /// <summary>
        /// With no record bound the caption keeps whatever it already had.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.Name;
            }
        }

        /// <summary>
        /// The short-code editor gets the owning system through its Tag.
        /// </summary>
        public override void CreateInit()
        {
            listViewShortCodeEdit.Tag = _mySystem;
        }

        /// <summary>
        /// Runs before binding. A record whose Id is 0 takes the system's next free ARS id, so a
        /// new record shows a number at once.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            ManagedCfgARS ars = rec as ManagedCfgARS;
            if (ars != null)
            {
                if (ars.Id == 0)
                {
                    // Put in next free
                    ars.Id = (uint)_mySystem.GetNextFreeARSId();
                }
                ars_id_text.Text = ars.Id.ToString();
            }

            // Lists are rebuilt so they match the system's current routes and time profiles.
            PopulateComboBoxes();
        }

        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            ars_name_text.Focus();
            // The page is flagged dirty right after binding, before the user types anything.
            IsDirty = true;
        }

        /// <summary>
        /// The setter ignores null for local state but still passes it to the base. The getter
        /// returns the bound clone, so every handler that reads DataRecord edits the copy, not
        /// _currentRecord.
        /// </summary>
        public override object DataRecord
        {
            set
            {
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgARS;
                    // Binding a clone keeps edits off the original until OK; Cancel can then
                    // discard them by rebinding the original.
                    managedCfgARSBindingSource.DataSource = _currentRecord.Clone();
                    Init(_currentRecord);
                    FillPartialGroupDetails();
                }
                base.DataRecord = value;
            }
            get 
            {
                return managedCfgARSBindingSource.DataSource;
            }
        }

        /// <summary>
        /// Copies one record into the controls. IsIgnoreDirty is true for the whole method, which
        /// makes ValidateTimeProfile skip its work while selections are set here.
        /// </summary>
        private void Init(ManagedCfgARS ars)
        {
            IsIgnoreDirty = true;

            // The "off" entry of the dial delay box shows the system-wide dial delay through a
            // resource format string.
            numDialDelay.OffEntry = string.Format(Properties.Resources.SYSTEM_DEFAULT, _mySystem.Telephony.DialDelayTime);
            // A record named exactly "Main" cannot be renamed.
            ars_name_text.Enabled = !ars.Name.Equals("Main");
            ars_id_text.Text = ars.Id.ToString();

            PopulateComboBoxes();
            time_profile_comboBox.SelectedItem = ars.TimeProfile;
            secondary_dial_tone_comboBox.SelectedItem = ars.secondary_dial_tone;
            secondary_dial_tone_checkBox.Checked = ars.secondary_dial_tone_applied;
            secondary_dial_tone_comboBox.Enabled = secondary_dial_tone_checkBox.Checked;
            
            ArrayList routes = _mySystem.AlternateRoutes();
            // The lists were just rebuilt, so removing this record's own display string stops it
            // from choosing itself as a fallback.
            ooh_comboBox.Items.Remove(((ManagedCfgARS)ars).ToString());
            oos_route_comboBox.Items.Remove(((ManagedCfgARS)ars).ToString());
            alternate_route_comboBox.Items.Remove(((ManagedCfgARS)ars).ToString());
            // Each combo starts on the empty-string item, which the page reads as no route; the
            // loop below overrides this only for ids that match an existing route.
            ooh_comboBox.SelectedItem = String.Empty;
            oos_route_comboBox.SelectedItem = String.Empty;
            alternate_route_comboBox.SelectedItem = String.Empty;

            // Example: if ooh_ars_id is 3 and route 3 exists, ooh_comboBox shows route 3's display
            // string; an id with no matching route leaves the empty item selected.
            foreach (ManagedCfgARS arsRoute in routes)
            {
                if (arsRoute.Id == ars.ooh_ars_id)
                    ooh_comboBox.SelectedItem = ((ManagedCfgARS)arsRoute).ToString();

                if (arsRoute.Id == ars.oos_ars_id) 
                    oos_route_comboBox.SelectedItem = ((ManagedCfgARS)arsRoute).ToString();

                if (arsRoute.Id == ars.alternate_ars_id) 
                    alternate_route_comboBox.SelectedItem = ((ManagedCfgARS)arsRoute).ToString();
            }

            // 255 and values of 4 or less show as the minimum (0). Example: 30 shows 30, while 3
            // and 255 both show 0.
            if(ars.timeout != 255 && ars.timeout > 4)
                alternate_route_wait_time_num.Value = ars.timeout;
            else
                alternate_route_wait_time_num.Value = alternate_route_wait_time_num.Minimum;

            // 255 maps to the minimum (0). If the assignment throws because the stored value is
            // outside 0–99, the box falls back to its maximum of 99.
            try
            {
                if (ars.ars_dial_delay_time != 255)
                    numDialDelay.Value = ars.ars_dial_delay_time;
                else
                    numDialDelay.Value = numDialDelay.Minimum;
            }
            catch
            {
                numDialDelay.Value = numDialDelay.Maximum;
            }

            // The list is cleared before the record's short codes are loaded, and editing is
            // reset. ContainingParent ties the editor to this record.
            listViewShortCodeEdit.Items.Clear();
            listViewShortCodeEdit.ShortCodes = ars.ShortCodeList;
            listViewShortCodeEdit.Editing = false;
            listViewShortCodeEdit.ContainingParent = ars;

            // InService is called explicitly so the enabled states are right even when Checked did
            // not change and no CheckedChanged event fires.
            In_Service_checkBox.Checked = ars.in_service;
            InService(In_Service_checkBox.Checked);

            // The description row is shown only for systems that report Version9p1AndHigher.
            if (_mySystem.Version9p1AndHigher)
            {
                Description_label.Visible = true;
                ars_description_text.Visible = true;
            }
            else
            {
                Description_label.Visible = false;
                ars_description_text.Visible = false;
            }

            IsIgnoreDirty = false;
        }

        /// <summary>
        /// Writes the combo and number-box state into the bound clone, checks its size, and only
        /// then commits it. The page rebinds _origDataRecord at the end.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // From here on _currentRecord is the clone that the user edited.
            _currentRecord = this.DataRecord as ManagedCfgARS;

            ArrayList routes = _mySystem.AlternateRoutes();
            // For each route, a matching display string sets the id and an empty selection sets 0.
            // A selection that is neither empty nor a route's string leaves the stored id
            // unchanged.
            foreach (ManagedCfgARS ars in routes)
            {
                if (ooh_comboBox.SelectedItem.ToString() == ars.ToString())
                    _currentRecord.ooh_ars_id = ars.Id;
                else if (ooh_comboBox.SelectedItem.ToString() == string.Empty)
                    _currentRecord.ooh_ars_id = 0;

                if (oos_route_comboBox.SelectedItem.ToString() == ars.ToString())
                    _currentRecord.oos_ars_id = ars.Id;
                else if (oos_route_comboBox.SelectedItem.ToString() == string.Empty)
                    _currentRecord.oos_ars_id = 0;

                if (alternate_route_comboBox.SelectedItem.ToString() == ars.ToString())
                    _currentRecord.alternate_ars_id = ars.Id;
                else if (alternate_route_comboBox.SelectedItem.ToString() == string.Empty)
                    _currentRecord.alternate_ars_id = 0;
            }                       

            _currentRecord.secondary_dial_tone = (ManagedARSToneSource)secondary_dial_tone_comboBox.SelectedItem;

            _currentRecord.ShortCodeList = this.listViewShortCodeEdit.ShortCodes;

            // A number box that reports off is stored as 255; any other value is stored as is.
            // Example: a wait time of 20 is stored as 20.
            if (this.alternate_route_wait_time_num.IsOff())
                _currentRecord.timeout = 255;
            else
                _currentRecord.timeout = (uint)alternate_route_wait_time_num.Value;

            if (this.numDialDelay.IsOff())
                _currentRecord.ars_dial_delay_time = 255;
            else
                _currentRecord.ars_dial_delay_time = (uint)numDialDelay.Value;

            // An oversized record cancels OK with an error (worded differently for a new record)
            // and returns before Update, so nothing is committed.
            if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                string strMsg = Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                if (RecStatus == RecordStatus.New)
                {
                    strMsg = Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                }
                string sysName = _mySystem.GetListName(_currentRecord.Type, true);
                strMsg = String.Format(strMsg, sysName);
                UpgradeWiz.ShowMessageBox(this, strMsg, Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            _currentRecord.Update();

            UpdatePartialGroupFlags();
            EntriesPane.UpdateEntry(_currentRecord);

            // Only a new record is added to the entries display and the tree view.
            if (RecStatus == RecordStatus.New)
            {
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }

            // Pass up
            base.btnOK_Click(sender, e);

            // The clone is dropped and _origDataRecord is rebound, so the controls reload from a
            // fresh clone.
            this.managedCfgARSBindingSource.Clear();
            DataRecord = _origDataRecord;
        }

        /// <summary>
        /// The clone is dropped. A canceled new record is cleaned up; otherwise the original is
        /// rebound, which throws away the edits made on the clone.
        /// </summary>
        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            this.managedCfgARSBindingSource.Clear();
            if (this.RecStatus == RecordStatus.New)
                CleanUpCanceledNewRecord(_currentRecord);
            else
                DataRecord = _currentRecord;

            // Pass up
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Clears and refills every list. The three route combos get the same display strings in
        /// the same order, and routes with an empty display string are left out.
        /// </summary>
        private void PopulateComboBoxes()
        {
            time_profile_comboBox.Items.Clear();
            // Each list starts with its none entry ahead of the real items.
            time_profile_comboBox.AddNoneEntry();
            
            ooh_comboBox.Items.Clear();
            ooh_comboBox.AddNoneEntry();
            
            oos_route_comboBox.Items.Clear();
            oos_route_comboBox.AddNoneEntry();
           
            alternate_route_comboBox.Items.Clear();
            alternate_route_comboBox.AddNoneEntry();
          
            secondary_dial_tone_comboBox.Items.Clear();
            ManagedARSToneSource tonesource = new ManagedARSToneSource();
            // Tone choices come from ManagedARSToneSource.Values(false); this list has no none
            // entry.
            secondary_dial_tone_comboBox.Items.AddRange(tonesource.Values(false));
            tonesource = null;

            ArrayList profiles = _mySystem.TimeProfiles();
            foreach (ManagedCfgTimeProfile mTimeProfile in profiles)
                time_profile_comboBox.Items.Add(mTimeProfile.Name);

            ArrayList routes = _mySystem.AlternateRoutes();
            foreach (ManagedCfgARS mARS in routes)
                if (mARS.ToString() != string.Empty)
                {
                    ooh_comboBox.Items.Add(mARS.ToString());
                    oos_route_comboBox.Items.Add(mARS.ToString());
                    alternate_route_comboBox.Items.Add(mARS.ToString());
                }
        }

        #endregion
        
        #region event handlers

        private void DataChanged(Object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// The tone choice is editable only while secondary dial tone is applied.
        /// </summary>
        private void secondary_dial_tone_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            secondary_dial_tone_comboBox.Enabled = secondary_dial_tone_checkBox.Checked;
        }

        /// <summary>
        /// Unchecking is refused while no out-of-service route is selected. Setting Checked back to
        /// true raises this handler again, and that pass takes the else branch and calls
        /// InService(true).
        /// </summary>
        private void In_Service_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!In_Service_checkBox.Checked && string.IsNullOrEmpty((string)this.oos_route_comboBox.SelectedItem))
            {
                In_Service_checkBox.Checked = true;
            }
            else
            {
                InService(In_Service_checkBox.Checked);
            }
        }

        /// <summary>
        /// Turns most of the page's controls on or off together. Turning them on re-runs the two
        /// combo handlers, so priority and wait time then follow the alternate route selection and
        /// the time profile follows the out-of-hours selection.
        /// </summary>
        private void InService(bool status)
        {
            time_profile_label.Enabled = status;
            time_profile_comboBox.Enabled = status;

            ooh_label.Enabled = status;
            ooh_comboBox.Enabled = status;
            listViewShortCodeEdit.Enabled = status;

            alternate_route_priority_level_label.Enabled = status;
            priority_comboBox.Enabled = status;
            alternate_route_wait_time_label.Enabled = status;
            alternate_route_wait_time_num.Enabled = status;
            alternate_route_label.Enabled = status;
            alternate_route_comboBox.Enabled = status;

            if (status)
            {
                alternate_route_comboBox_SelectedIndexChanged(null, null);
                ooh_comboBox_SelectedIndexChanged(null, null);
            }
        }

        private void alternate_route_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During list rebuilding there may be no selection; nothing changes then.
            if (alternate_route_comboBox.SelectedItem == null)
                return;

            // The empty-string (none) item turns off priority and wait time. Example: picking a
            // named route turns both back on.
            bool altRoutSelected = alternate_route_comboBox.SelectedItem.ToString() != string.Empty;
            alternate_route_priority_level_label.Enabled = altRoutSelected;
            priority_comboBox.Enabled = altRoutSelected;
            alternate_route_wait_time_label.Enabled = altRoutSelected;
            alternate_route_wait_time_num.Enabled = altRoutSelected;

            this.IsDirty = true;
        }

        /// <summary>
        /// The time profile can be picked only when an out-of-hours route is selected; validation
        /// runs first on the current selection.
        /// </summary>
        private void ooh_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateTimeProfile();
            time_profile_comboBox.Enabled = (ooh_comboBox.SelectedItem != null) && (ooh_comboBox.SelectedItem.ToString() != string.Empty);
            this.IsDirty = true;
        }

        /// <summary>
        /// Wait times of 1–4 are raised to 5, and 0 is left alone. Example: 3 becomes 5.
        /// </summary>
        private void alternate_route_wait_time_num_Validating(object sender, CancelEventArgs e)
        {
            if ((alternate_route_wait_time_num.Value > 0) && (alternate_route_wait_time_num.Value < 5))
                alternate_route_wait_time_num.Value = 5;
        }

        /// <summary>
        /// Copies the out-of-hours id and time profile from the combos into the bound clone, then
        /// validates TimeProfile and shows errors on the time profile combo. It does nothing while
        /// Init is loading controls.
        /// </summary>
        private void ValidateTimeProfile()
        {
            if (!IsIgnoreDirty)
            {
                ManagedCfgARS ars = this.DataRecord as ManagedCfgARS;

                if (ars != null)
                {
                    ArrayList routes = _mySystem.AlternateRoutes();
                    foreach (ManagedCfgARS rot in routes)
                    {
                        if ((ooh_comboBox.SelectedItem != null) && (ooh_comboBox.SelectedItem.ToString() == rot.ToString()))
                            ars.ooh_ars_id = rot.Id;
                        else if ((ooh_comboBox.SelectedItem == null) || (ooh_comboBox.SelectedItem.ToString() == string.Empty))
                            ars.ooh_ars_id = 0;
                    }

                    if (time_profile_comboBox.SelectedItem != null)
                        ars.TimeProfile = time_profile_comboBox.SelectedItem.ToString();
                    // Validation runs on the clone, so it sees the selection that was just copied
                    // in.
                    ArrayList outval = PerformValidation(time_profile_comboBox, ars, "TimeProfile");
                    DisplayErrorInformation(time_profile_comboBox, outval, true, ars.GetKey());
                }
            }
        }

        private void time_profile_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateTimeProfile();
            this.IsDirty = true;
        }

        /// <summary>
        /// Writes the dial delay into the clone right away and revalidates it, so errors show while
        /// the user edits.
        /// </summary>
        private void numDialDelay_ValueChanged(object sender, EventArgs e)
        {
            ManagedCfgARS ars = this.DataRecord as ManagedCfgARS;

            if (ars != null)
            {
                uint val = (uint)numDialDelay.Value;

                // The minimum maps to the 255 off value. Example: 0 is stored as 255 and 7 as 7.
                ars.ars_dial_delay_time = (val == numDialDelay.Minimum) ? (uint)255 : val;
                ArrayList outval; 
                
                outval = PerformValidation(this.numDialDelay, ars, "ars_dial_delay_time");                
                DisplayErrorInformation(this.numDialDelay, outval, true, ars.GetKey());
                // Error markers for the whole record are refreshed, not only the one on this box.
                RefreshErrorsForRecord(ars);
            }

            this.IsDirty = true;
        }

        #endregion

        /// <summary>
        /// On OS version 6.1 the checkbox is always white. On other versions it matches the tab's
        /// background: Control, or ButtonHighlight otherwise.
        /// </summary>
        private void PageBackColorChanged(Object sender, EventArgs e)
        {
            if (Environment.OSVersion.Version.Major != 6 || Environment.OSVersion.Version.Minor != 1)
            {
                if (ARSTab.BackColor == SystemColors.Control)
                {
                    secondary_dial_tone_checkBox.BackColor = SystemColors.Control;
                }
                else
                {
                    secondary_dial_tone_checkBox.BackColor = SystemColors.ButtonHighlight;
                }
            }
            else
            {
                secondary_dial_tone_checkBox.BackColor = System.Drawing.Color.White;
            }
        }

        #region Templates
        
        /// <summary>
        /// In partial template mode, ticking or unticking the checkbox marks the selected tab's
        /// group Current or None, and the tab is repainted so its colour follows.
        /// </summary>
        public override void PartialTemplateCheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            //which record are we dealing with & does it need update flag
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                CheckBox partialtemplateCB = sender as CheckBox;
                TabPage tempPage = tabControl1.SelectedTab;
                if (tempPage != null)
                {
                    if (PartialGroupDetails.ContainsKey(tempPage.Name))
                    {
                        clsGroupDetail gdet;
                        PartialGroupDetails.TryGetValue(tempPage.Name, out gdet);

                        if (gdet != null)
                        {
                            if (partialtemplateCB.Checked)
                            {
                                gdet.Modified = clsGroupDetail.ModificationType.Current;
                            }
                            else
                            {
                                gdet.Modified = clsGroupDetail.ModificationType.None;
                            }

                            this.tabControl1.Invalidate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Outside partial template mode the tab is drawn normally. Inside it, one group entry
        /// covers the ARS tab for two templates, and owner drawing lets tabControl1_DrawItem colour
        /// it.
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                PartialGroupDetails.Clear();

                List<PartialSysTemplate> GroupList = new List<PartialSysTemplate>() { PartialSysTemplate.ARSFallbackRouteSelection, PartialSysTemplate.ARS};
                PartialGroupDetails.Add(ARSTab.Name, new clsGroupDetail(ARSTab, PartialTemplateGroupCheck(GroupList), GroupList));

                this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
                tabControl1.Invalidate();
                return;
            }
            this.tabControl1.DrawMode = TabDrawMode.Normal;
        }
        
        /// <summary>
        /// Gives Previous as soon as the record has a flag set for any template in the list, and
        /// None otherwise or when no record is bound.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if(ManagedCfgSystem.PartialTemplateMode && _currentRecord != null)
            {
                foreach(PartialSysTemplate pst in _GroupList)
                {
                    if(_currentRecord.CheckGroupTemplateFlags(pst))
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }

            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Paints the tab background in the group's Previous or Current colour. For the selected
        /// tab it also sets the partial template checkbox and page enablement, between the two
        /// PartialTemplateCBEvent calls.
        /// </summary>
        private void tabControl1_DrawItem(Object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = sender as TabControl;

            TabPage curTab = null;
            // Guards against an index past the last tab, which leaves curTab null.
            if (tabControl.TabPages.Count > e.Index)
                curTab = tabControl.TabPages[e.Index];

            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                clsGroupDetail gdet = null;
                if (curTab != null && PartialGroupDetails.ContainsKey(curTab.Name))
                {
                    PartialGroupDetails.TryGetValue(curTab.Name, out gdet);
                    if (gdet != null)
                    {
                        if (gdet.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(gdet.PreviousModColor), e.Bounds);
                        }
                        else if (gdet.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(gdet.CurrentModColor), e.Bounds);
                        }
                    }
                }

                PartialTemplateCBEvent(true);

                if (curTab != null && tabControl.SelectedIndex == e.Index)
                {
                    if (gdet != null)
                    {
                        if (gdet.Modified == clsGroupDetail.ModificationType.Current ||
                            gdet.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            PartialTemplateCheckBox.Checked = true;
                            EnablePage(gdet.TemplateTabPage, true);
                        }
                        else
                        {
                            PartialTemplateCheckBox.Checked = false;
                            EnablePage(gdet.TemplateTabPage, false);
                        }
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                    }
                }

                PartialTemplateCBEvent(false);
            }

            if (ManagedCfgSystem.PartialTemplateMode && curTab != null)
            {
                Rectangle paddedBounds = e.Bounds;
                // Owner drawing means the caption must be drawn here; it is moved up 2 pixels when
                // selected and down 1 otherwise.
                Int32 yOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                paddedBounds.Offset(1, yOffset);
                TextRenderer.DrawText(e.Graphics, curTab.Text, Font, paddedBounds, curTab.ForeColor);
            }
        }

        /// <summary>
        /// Clears the template flags on the original record for each group that needs an update but
        /// was left unmodified.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                ManagedCfgARS arsrecord = _origDataRecord as ManagedCfgARS;

                if (arsrecord != null)
                {
                    foreach(KeyValuePair<string, clsGroupDetail> kvgd in PartialGroupDetails)
                    {
                        clsGroupDetail gdet = kvgd.Value;
                        if (gdet.UpdateRequired && gdet.Modified == clsGroupDetail.ModificationType.None)
                        {
                            foreach(PartialSysTemplate pst in gdet.PartialGroupIdList)
                            {
                                arsrecord.ClearGroupTemplateFlags(pst);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Swallows any key that is neither a digit nor a control character. Other keys validate
        /// the record's Id and mark the page dirty.
        /// </summary>
        private void ars_id_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                ManagedCfgARS record = this.DataRecord as ManagedCfgARS;

                if (record != null)
                {
                    record.Validate("Id"); 
                    this.IsDirty = true;
                }
            }
        }
    }
}
