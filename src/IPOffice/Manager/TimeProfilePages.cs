/*
 * Edits one time profile: its name, manual-override state and a list of time entries, each either
 * weekly or calendar based. Setting DataRecord keeps the incoming record in _currentRecord, binds
 * a clone of it, and Init rebuilds the list view, whose item Tags hold the entries that every
 * editing control writes into. On OK, GetTimeEntries gathers those Tags into the clone, splitting
 * calendar entries by year. The clone then replaces _currentRecord and is stored to one system, or
 * to every network system sharing the profile. Partial-template mode adds tab colouring and group
 * flags on top.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Security;

using UpgdWiz;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice;
using Galdevia.IPOffice.Manager.Properties;

using Galdevia.IPOffice.Manager.UserControls;
using Galdevia.IPOffice.Help;


namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Control to manage the IP Office Time Profiles.
    /// </summary>
    public class TimeProfilePages : DetailsPaneControl
    {
        /// <summary>
        /// The record handed in through DataRecord, not the bound clone; btnOK_Click replaces it
        /// with the edited clone once the duplicate-name and shared-profile checks pass.
        /// </summary>
        ManagedCfgTimeProfile   _currentRecord;
        /// <summary>
        /// Scratch value shared by cbTime_TextChanged and CustomOperationForUnsupportedLocales:
        /// both parsers write their result here and the handler then copies it into the selected
        /// entry's start or end time.
        /// </summary>
        DateTime                date_and_time;
        /// <summary>
        /// Filled only while the consolidated Profiles node is selected. For the record's own
        /// system it holds _currentRecord itself; for every other system it holds a clone of that
        /// system's matching profile. btnOK_Click walks this list to apply the same edit
        /// everywhere.
        /// </summary>
        List<ManagedCfgTimeProfile> CommonTimeProfiles = new List<ManagedCfgTimeProfile>();

        /// <summary>
        /// Tells the base pane which help topic belongs to this page.
        /// </summary>
        public override Help.HelpContextEnum HelpContext
        {
            get { return (HelpContextEnum.TimeProfileView); }
        }

        /// <summary>
        /// Class Constructor.
        /// </summary>
        /// <param name="parent">parent pane</param>
        /// <param name="mSystem">parent system</param>
        public TimeProfilePages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Profiles, mSystem)
        {
            // Must run first, because every control touched below is created there.
            InitializeComponent();

            // Set localized string to check boxes
            chkMonday.Text = LocalisedString.GetString("MONDAY");
            chkTuesday.Text = LocalisedString.GetString("TUESDAY");
            chkWednesday.Text = LocalisedString.GetString("WEDNESDAY");
            chkThursday.Text = LocalisedString.GetString("THURSDAY");
            chkFriday.Text = LocalisedString.GetString("FRIDAY");
            chkSaturday.Text = LocalisedString.GetString("SATURDAY");
            chkSunday.Text = LocalisedString.GetString("SUNDAY");
            
            // Add localized string to ListView's columns
            lvTimeEntry.Columns.Add((LocalisedString.GetString("Start Time")));
            
            // CreateInit prepares the controls that don't depend on a record, then EnablePage is
            // passed false for the whole control before any record is bound.
            CreateInit();
            EnablePage(this, false );
            // ControlLimits supplies MaxTimeProfileLen, which InitializeComponent binds to the
            // name box's MaxLength.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            // lcCallback is attached to ListChanged on the profile binding source, so it is
            // notified when the bound profile changes.
            managedCfgTimeProfileBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
        }

        /// <summary>
        /// Prepares the controls that don't depend on a record. On displays above 96 DPI with a
        /// long recurrence-group caption, it widens the start-time combo. It fills the
        /// manual-override combo from ManagedTimeProfileStatesInfo.Values(false) and shows that
        /// combo and its label only when the system reports Version9p1AndHigher. It also hides the
        /// override group and the shared-profile label.
        /// </summary>
        public override void CreateInit()
        {
            Graphics g = CreateGraphics();

            // Adjust combo box
            if (g.DpiX > 96 && gbRecurrencePattern.Text.Length > 20) // svga (small screen font) only
            {
                // contents of combo box is too wide when Group Box is limited in width and the ideal font is being used
                cbStartTime.Width = 288;
            }

            lbSharedTimeProfile.Visible = false;
            ManagedTimeProfileStatesInfo temp = new ManagedTimeProfileStatesInfo();
            cmbManualOverride.Items.Clear();
            // The objects placed here are the ones Init selects through rec.TPState and
            // cmbManualOverride_SelectedIndexChanged casts back to ManagedTimeProfileStatesInfo.
            cmbManualOverride.Items.AddRange((object[])temp.Values(false));
            lblManualOverride.Visible = _mySystem.Version9p1AndHigher;
            cmbManualOverride.Visible = _mySystem.Version9p1AndHigher;
            gbOverride.Visible = false;

        }

        /// <summary>
        /// Initial contents and variables.
        /// </summary>
        /// <param name="rec">Incoming Time profile record.</param>
        private void Init( ManagedCfgTimeProfile rec )
        {
            // Columns.Clear() must be called before Items.Clear()
            lvTimeEntry.Columns.Clear();
            lvTimeEntry.Items.Clear();

            // Three columns: start, end and recurrence. Each row fills them as its text plus two
            // sub-items, which UpdateListView later reaches as SubItems[1] and SubItems[2].
            lvTimeEntry.Columns.Add((LocalisedString.GetString("Start Time")));
            lvTimeEntry.Columns.Add((LocalisedString.GetString("End Time")));
            lvTimeEntry.Columns.Add((LocalisedString.GetString("Recurrence")));
            // Sized to the header text, because the columns are set up before any rows exist.
            lvTimeEntry.AutoResizeColumns( ColumnHeaderAutoResizeStyle.HeaderSize );

            // Reads the stored record's entries, but each Tag is a new ManagedCfgTimeEntry built
            // with TP(), the bound clone. Every later edit in the pane works on these Tag objects,
            // and GetTimeEntries collects them on OK.
            foreach (ManagedCfgTimeEntry te in _currentRecord.TimeEntries)
            {
                ListViewItem lvi = lvTimeEntry.Items.Add(ToTimeString(te.StartTime));
                lvi.SubItems.Add(ToTimeString(te.EndTime));
                lvi.SubItems.Add(te.RecurrenceAsString);
                lvi.Tag = new ManagedCfgTimeEntry(TP(), te);
            }

            cbStartTime.Items.Clear();
            cbEndTime.Items.Clear();

            // Both time combos get 48 half-hour choices starting at midnight. Item i is i*30
            // minutes after 00:00, so index 1 is 00:30 and index 47 is 23:30, each formatted with
            // the current culture's short time pattern.
            DateTime StartTime = new DateTime(System.DateTime.Today.Year,System.DateTime.Today.Month,System.DateTime.Today.Day,0,0,0);
            for (int i = 0; i < 48; i++)
            {
                cbStartTime.Items.Add(ToTimeString(StartTime));
                cbEndTime.Items.Add(ToTimeString(StartTime));
                StartTime = StartTime.AddMinutes(30);
            }

            // No row is selected yet, so the recurrence controls are disabled and cleared and
            // Remove is off. Selecting a row later turns them back on through
            // lvTimeEntry_SelectedIndexChanged.
            EnableRecurrencePatternPanel(false);
            btnRemove.Enabled = false;

            // Only the current and the next year are offered, with index 0 (the current year) as
            // the default. Setting SelectedIndex raises YearChanged, and ChangeYear is also called
            // directly; both do nothing while no row is selected.
            cb_year.Items.Clear();
            cb_year.Items.Add(System.DateTime.Now.Year.ToString());
            cb_year.Items.Add((System.DateTime.Now.Year + 1).ToString());
            cb_year.SelectedIndex = 0;

            ChangeYear();

            // The calendar opens on the current month and becomes editable; InitializeComponent
            // leaves it read-only.
            userCalendar.ShowMonth(System.DateTime.Now);
            userCalendar.ReadOnly = false;


            if (lvTimeEntry.Items.Count > 0)
            {
                 lvTimeEntry.Items[0].Selected = true;
               
            }

            userCalendar.efireBoldedChanged += new Galdevia.IPOffice.Manager.UserControls.UserCalender.fireBoldedChanged(TimeProfile_efireBoldedChanged);

            // The add-calendar-entry button depends on the record's own system reporting
            // VersionBranchOfficeAndHigher. The context-menu item is checked against _mySystem
            // instead, and once removed it is not added back by this method.
            if (rec.ObjectsManagedSystem().VersionBranchOfficeAndHigher)
            {
                btnAddCalendarTP.Visible = true;
            }
            else
            {
                btnAddCalendarTP.Visible = false;
            }

            if (!_mySystem.VersionBranchOfficeAndHigher)
            {
                PopupMenu1.Items.Remove(addCalendarTimeEntryToolStripMenuItem);
            }

            // The handler is detached while the combo is set from rec.TPState, so loading a record
            // neither writes TPState through the handler nor marks the page dirty.
            cmbManualOverride.SelectedIndexChanged -= new EventHandler(cmbManualOverride_SelectedIndexChanged);
            cmbManualOverride.SelectedItem = rec.TPState;
            cmbManualOverride.SelectedIndexChanged += new EventHandler(cmbManualOverride_SelectedIndexChanged);
        }

        /// <summary>
        /// The getter returns the binding source's DataSource, which is the editable clone, not
        /// _currentRecord. The setter stores the incoming record, binds a clone, decides whether
        /// the shared-profile label shows, puts new records on the weekly layout, rebuilds the view
        /// through Init and refreshes partial-template groups. Only then does it pass the value to
        /// the base. A null value just hides the label before reaching the base.
        /// </summary>
        public override object DataRecord
        {
            get
            {
                return managedCfgTimeProfileBindingSource.DataSource;
            }
            set
            {
                if (value != null)
                {
                    // Precondition: a non-null value must be a ManagedCfgTimeProfile, because the
                    // result of the as-cast is dereferenced on the next line.
                    _currentRecord = value as ManagedCfgTimeProfile;
                    managedCfgTimeProfileBindingSource.DataSource = _currentRecord.Clone();

                    // Consolidated Profiles node: the label is shown and CommonTimeProfiles is
                    // rebuilt from every system that holds a matching profile.
                    if (MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.Profiles))
                    {
                        lbSharedTimeProfile.Visible = true;

                        CommonTimeProfiles.Clear();
                        List<ManagedCfgTimeProfile> temp = Utilities.CommonTimeProfilesFromAllSystems(_currentRecord);
                        foreach (ManagedCfgTimeProfile tp in temp)
                        {
                            // The record's own system keeps the live _currentRecord, which
                            // btnOK_Click swaps for the edited record. Other systems get clones,
                            // which btnOK_Click passes to Utilities.CopyTimeProfile together with
                            // the edited record before storing them.
                            if (tp.ObjectsManagedSystem() == _currentRecord.ObjectsManagedSystem())
                            {
                                CommonTimeProfiles.Add(_currentRecord);
                            }
                            else
                            {
                                CommonTimeProfiles.Add((tp.Clone()) as ManagedCfgTimeProfile);
                            }
                        }
                    }
                    else if (MainForm.Instance.SCNMode == true && MainForm.Instance.SCNSystems.Count > 1
                        && Utilities.CommonTimeProfilesFromAllSystems(_currentRecord).Count == MainForm.Instance.SCNSystems.Count)
                    {
                        lbSharedTimeProfile.Visible = true;
                    }
                    else
                    {
                        lbSharedTimeProfile.Visible = false;
                    }

                    // A new record always opens on the weekly layout with the calendar panel
                    // hidden.
                    if (this.RecStatus == RecordStatus.New)
                    {
                        tableRecurranceLayout.Visible = true;
                        pnlCalendar.Visible = false;
                    }

                    // Init reads entries from _currentRecord and parents the Tag entries to TP(),
                    // so both the field and the binding must already be set here.
                    Init(_currentRecord);

                    // Also make sure the Partial flags are shown
                    FillPartialGroupDetails();
                }
                else
                {
                    lbSharedTimeProfile.Visible = false;
                }

                base.DataRecord = value;
            }
        }

        /// <summary>
        /// The caption follows the stored record's name and is left as it was while no record is
        /// bound.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.Name;
            }
        }

        /// <summary>
        /// Takes object so that entry StartTime and EndTime can be passed directly. The value must
        /// be a DateTime or the unboxing cast throws. The output uses the current culture's short
        /// time pattern, which cbTime_TextChanged later parses back.
        /// </summary>
        private string ToTimeString(object obj)
        {
            return ((DateTime)obj).ToShortTimeString();
        }

        /// <summary>
        /// Enables or disables every direct child of the recurrence group. Disabling also unticks
        /// all weekdays and blanks both time combos. The change events this raises are harmless
        /// only because their handlers first check that a row is selected, and this is called with
        /// false only when none is.
        /// </summary>
        private void EnableRecurrencePatternPanel( bool f)
        {
            foreach (Control ctrl in gbRecurrencePattern.Controls)
            {
                    ctrl.Enabled = f;
            }

            if (!f)
            {
                // Clear
                chkSaturday.Checked = f;
                chkSunday.Checked = f;
                chkMonday.Checked = f;
                chkTuesday.Checked = f;
                chkWednesday.Checked = f;
                chkThursday.Checked = f;
                chkFriday.Checked = f;

                cbStartTime.Text = string.Empty;
                cbEndTime.Text = string.Empty;
            }
        }

        /// <summary>
        /// Refreshes all three columns of every row from its Tag entry. It is called after each
        /// weekday or time edit so that the list matches the entries.
        /// </summary>
        private void UpdateListView()
        {
            foreach ( ListViewItem lvi in lvTimeEntry.Items )
            {
                ManagedCfgTimeEntry te = lvi.Tag as ManagedCfgTimeEntry;

                lvi.Text = ToTimeString(te.StartTime);
                lvi.SubItems[1].Text = ToTimeString(te.EndTime);
                lvi.SubItems[2].Text = te.RecurrenceAsString;
            }
        }

        /// <summary>
        /// Adds a weekly entry parented to _currentRecord, makes it the selected row so it loads
        /// into the editing controls, and marks the page dirty. The AddTENT context-menu item
        /// shares this handler.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ManagedCfgTimeEntry timeEntry = new ManagedCfgTimeEntry(_currentRecord);
            // Assume weekly
            timeEntry.TimeEntryFormat = ManagedTimeEntryFormat.WeeklyBased;

            ListViewItem lvi = lvTimeEntry.Items.Add( ToTimeString(timeEntry.StartTime) );
            lvi.SubItems.Add(ToTimeString(timeEntry.EndTime));
            lvi.SubItems.Add(timeEntry.RecurrenceAsString);
            lvi.Tag = timeEntry;
            lvi.Selected = true;

            // Ensure item is visible
            lvTimeEntry.Select();

            // Page is dirty
            IsDirty = true;
        }

        /// <summary>
        /// Like btnAdd_Click, but for a date-based entry. ChangeYear then stamps the new selected
        /// entry's Year from cb_year and resets the calendar's range and selection.
        /// </summary>
        private void AddCalendarBaseTE()
        {
            ManagedCfgTimeEntry timeEntry = new ManagedCfgTimeEntry(_currentRecord);
            // Calendar based
            timeEntry.TimeEntryFormat = ManagedTimeEntryFormat.DateBased;

            ListViewItem lvi = lvTimeEntry.Items.Add(ToTimeString(timeEntry.StartTime));
            lvi.SubItems.Add(ToTimeString(timeEntry.EndTime));
            lvi.SubItems.Add(timeEntry.RecurrenceAsString);
            lvi.Tag = timeEntry;
            lvi.Selected = true;

            ChangeYear();


            // Page is dirty
            IsDirty = true;
        }

        /// <summary>
        /// Removes the selected rows; MultiSelect is off, so there is at most one. The page is
        /// marked dirty in every case. DeleteTENT in the context menu shares this handler.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lvTimeEntry.SelectedItems)
            {
                lvTimeEntry.Items.Remove(lvi);
            }

            // Page is dirty
            IsDirty = true;
        }

        /// <summary>
        /// Validates and commits the edit in this order. First it rejects a new record whose name
        /// matches another profile. Next it writes the list's entries into the bound clone. In
        /// network mode it asks before changing a profile shared across systems. It then rejects
        /// records too large to store. Finally it stores the clone to one system or to every
        /// sharing system, clears partial-template flags and rebinds the original record. Each
        /// rejection sets e.Cancel and returns before any system is updated.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // Check for duplicate name
            if ((RecStatus == RecordStatus.New) )
            {
                foreach (ManagedCfgTimeProfile tp in _mySystem.TimeProfiles())
                {
                    // Comparing with Equals leaves the record being created out of the duplicate
                    // check.
                    if (tbName.Text == tp.Name && !tp.Equals(_currentRecord))
                    {
                        UpgradeWiz.ShowMessageBox(this,
                            Resources.DUPLICATETIMEPROFILEERROR,
                            string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();
                        e.Cancel = true;
                        return;
                    }
                }
            }
           
            // DataRecord is the bound clone here. GetTimeEntries builds its entry list from the
            // rows and may split calendar entries that span two years.
            ManagedCfgTimeProfile temp = DataRecord as ManagedCfgTimeProfile;
            temp.TimeEntries = GetTimeEntries();

            // True when the consolidated network node is selected. It decides below whether one
            // system or all sharing systems are updated.
            bool SCNConsolidatedNode = MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected(SCNRecordLevel.All);

            // Confirmation is asked only when a single system's copy is being edited in network
            // mode and the edit differs from the stored record, that is, when
            // CompareTwoTimeProfiles returns false.
            if (SCNConsolidatedNode == false &&
                MainForm.Instance.SCNMode == true &&
                Utilities.CompareTwoTimeProfiles(_currentRecord, temp) == false)
            {
                // A network made of just the primary server needs no confirmation, so this branch
                // falls straight through.
                if (MainForm.Instance.SCNSystems.Count == 1 && MainForm.Instance.SCNSystems[0].IsPrimaryServer == true)
                {
                }
                else
                {
                    List<ManagedCfgTimeProfile> tempSCN = Utilities.SharedTimeProfiles(MainForm.Instance.SCNSystems);

                    // Asks when the stored record matches a profile shared across the network
                    // systems. No cancels, calls the base OK handler and stops. Yes continues the
                    // loop, so several matching shared profiles can each ask.
                    foreach (ManagedCfgTimeProfile tProfile in tempSCN)
                    {
                        if (Utilities.CompareTwoTimeProfiles(_currentRecord, tProfile) == true)
                        {
                            string msg = LocalisedString.GetString("SCN_CHANGE_IN_TIMEPROFILE");

                            if (UpgradeWiz.ShowMessageBox(this, msg,
                                LocalisedString.GetString("MANAGER_TITLE"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                e.Cancel = true;
                                base.btnOK_Click(sender, e);
                                return;
                            }
                        }
                    }
                }
            }

            // From here on the edited clone is _currentRecord, even if the size check below then
            // cancels.
            _currentRecord = temp;

            // Oversized records are refused. New records get the add-specific message; both
            // messages are formatted with the list name of the record type.
            if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                string message = Resources.MAXIMUMBUFFERSIZEEXCEEDED;

                if (this.RecStatus == RecordStatus.New)
                {
                    message = Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;
                }

                UpgradeWiz.ShowMessageBox(this, string.Format(message, _mySystem.GetListName(_currentRecord.Type, true)), Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            else
            {
                if (SCNConsolidatedNode == true)
                {
                    if (CommonTimeProfiles != null)
                    {
                        // Applies the edit to each sharing system: the own system's entry becomes
                        // the edited record, and the others receive it through CopyTimeProfile.
                        // updateEntry is true only for the profile of SCNSystems[0].
                        // UpdateSCNConsolidatedNodeView is true only on the last pass: with 3
                        // profiles, passes 0 and 1 run with false and pass 2 with true. It is left
                        // true afterwards.
                        for (int i = 0; i < CommonTimeProfiles.Count; i++)
                        {
                            ManagedCfgTimeProfile tProfile = CommonTimeProfiles[i];

                            if (tProfile.ObjectsManagedSystem() == _currentRecord.ObjectsManagedSystem())
                            {
                                tProfile = _currentRecord;
                            }
                            else
                            {
                                Utilities.CopyTimeProfile(tProfile, _currentRecord);
                            }

                            bool IsPrimaryServer = (MainForm.Instance.SCNSystems[0] == tProfile.ObjectsManagedSystem());

                            if (i == CommonTimeProfiles.Count - 1)
                            {
                                MainForm.Instance.UpdateSCNConsolidatedNodeView = true;
                                UpdateTimeProfile(tProfile.ObjectsManagedSystem(), tProfile, IsPrimaryServer);
                            }
                            else
                            {
                                MainForm.Instance.UpdateSCNConsolidatedNodeView = false;
                                UpdateTimeProfile(tProfile.ObjectsManagedSystem(), tProfile, IsPrimaryServer);
                            }
                        }
                        MainForm.Instance.UpdateSCNConsolidatedNodeView = true;
                    }
                    
                }
                else
                {
                    // Single-system edit: the entries pane is always refreshed for this system.
                    UpdateTimeProfile(_mySystem, _currentRecord, true);
                }

                // Runs after the update. It clears template flags on _origDataRecord for each
                // group that needs an update but is no longer marked modified.
                UpdatePartialGroupFlags();

                // Unbinds the clone; DataRecord = _origDataRecord then rebinds the base's original
                // record, which rebuilds the whole view through Init.
                managedCfgTimeProfileBindingSource.Clear();

                DataRecord = _origDataRecord;
                lvTimeEntry.Update();
            }
        }

        /// <summary>
        /// Stores one profile: it calls Update() on the record, marks that record's own system as
        /// modified, then refreshes the UI. With updateEntry, a new record is displayed and
        /// selected by key, and an existing one is updated in place. The tree view of sys is
        /// refreshed in every case.
        /// </summary>
        private void UpdateTimeProfile(ManagedCfgSystem sys,ManagedCfgTimeProfile tProfile,bool updateEntry)
        {
            // Update the configuration record
            tProfile.Update();
            // Indicate that local record needs to be written to IP Office
            tProfile.ObjectsManagedSystem().AnyModifications = true;

            // Reload the time profile list view
            if (updateEntry == true)
            {
                if (this.RecStatus == RecordStatus.New)
                {
                    // add and select new entry
                    EntriesPane.DisplayRecordEntry( tProfile ) ;
                    EntriesPane.SelectRecordEntry(ManagedRecord.ManagedRecordType.Profiles, tProfile.GetKey(), true);
                }
                else
                {
                    EntriesPane.UpdateEntry( tProfile );
                }
            }

            // Update tree view
            EntriesPane.UpdateTreeView(sys, tProfile.Type);
        }

        /// <summary>
        /// Unbinds the clone first. A new record is cleared from the view and the weekly layout
        /// restored. CleanUpCanceledNewRecord then runs for every matching profile when the
        /// consolidated node is selected, and for this record alone otherwise. An existing record
        /// is rebound from _currentRecord, which rebuilds the rows from it and discards the edits
        /// held in the clone and Tags.
        /// </summary>
        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            managedCfgTimeProfileBindingSource.Clear();

            if ( this.RecStatus == RecordStatus.New )
            {
                lvTimeEntry.Items.Clear();
                tbName.Text = string.Empty;

                tableRecurranceLayout.Visible = true;
                pnlCalendar.Visible = false;


                if (MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected(SCNRecordLevel.All) == true)
                {
                    List<ManagedCfgTimeProfile> temp = Utilities.CommonTimeProfilesFromAllSystems(_currentRecord);
                    foreach (ManagedCfgTimeProfile tp in temp)
                    {
                        CleanUpCanceledNewRecord(tp);
                    }
                }
                else
                {
                    CleanUpCanceledNewRecord(_currentRecord);
                }
            }
            else
            {
                // Restore original field values
                DataRecord = _currentRecord;
            }
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// For a new time profile, sets its name to the unique name the base derives from the Name
        /// values of the system's existing profiles and the default TimeProfile. Any other record
        /// type is left alone.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec as ManagedCfgTimeProfile != null)
            {
                ManagedCfgTimeProfile newRec = rec as ManagedCfgTimeProfile;

                // Generate a default name based on the Time Profile name with a numeric suffix
                ArrayList userList = _mySystem.TimeProfiles();
                string newTPName = GetUniqueName(userList, "Name", "TimeProfile");

                // Now perform a blind set to the local record property as we are not drawing screen display
                //  as yet, so the screen data is not updated.
                newRec.Name = newTPName;
            }
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        public override string GetUniqueName(ArrayList al, string strAttributeName, string strDefaultValue)
        {
            return base.GetUniqueName(al, strAttributeName, strDefaultValue);
        }

        /// <summary>
        /// Runs after a new record is bound: it focuses the name box and marks the page dirty
        /// before any edit is made.
        /// </summary>
        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            // Set focus to first control
            tbName.Focus();

            // Page is dirty
            IsDirty = true;
        }

        /// <summary>
        /// Builds, in row order, the entry list stored on OK from the rows' Tag objects. Weekly
        /// entries, and calendar entries with no dates, are added unchanged. A calendar entry is
        /// split by year: the original keeps the dates of its first date's year, and a second entry
        /// built from it takes all other dates. Years are stored as a byte offset from 2000, so
        /// only years 2000 to 2255 fit.
        /// </summary>
        private ArrayList GetTimeEntries()
        {
            ArrayList timeEntries = new ArrayList();

            foreach (ListViewItem lvi in lvTimeEntry.Items)
            {
                ManagedCfgTimeEntry origTimeEntry = (ManagedCfgTimeEntry)lvi.Tag;

                // Critical to distint between Calender and  "Weekly" base time entries when they are only 1 or more days in a year.
                if (origTimeEntry.CalendarBased)
                {
                    // Make a clone to space to set new fields for clone after we've splt the original into 1 or more year
                    // based entries.
                    ManagedCfgTimeEntry clonedTimeEntry = new ManagedCfgTimeEntry((DataRecord as ManagedCfgTimeProfile),origTimeEntry);
                    // We clone the original this way because if we just assigned then then we would change the reference and that would create a serious bug.

                    List<DateTime> thisyearDates = new List<DateTime>();
                    List<DateTime> nextYearDates = new List<DateTime>();

                    
                    if (origTimeEntry.Dates.Length > 0)
                    {
                        // Example: if the first date is in year N, the original gets Year N-2000
                        // and keeps every date of year N. The first date from another year M sets
                        // the clone's Year to M-2000, and every date not in N goes to the clone,
                        // in its original order.
                        int oldyear = origTimeEntry.Dates[0].Year;
                        origTimeEntry.Year = (byte)(oldyear - 2000);
                        int newerYear = 0;
                        foreach (DateTime d in origTimeEntry.Dates)
                        {
                            if (d.Year == oldyear)
                            {
                                thisyearDates.Add(d);
                            }
                            else
                            {
                                if (newerYear == 0)
                                {
                                    newerYear = d.Year;
                                    clonedTimeEntry.Year = (byte)(newerYear - 2000);
                                }
                              

                                nextYearDates.Add(d);
                            }

                        }

                        // Dates takes a DateTime[], so the list is copied element by element,
                        // keeping order.
                        DateTime[] New = new DateTime[thisyearDates.Count];
                        for(int i = 0; i < thisyearDates.Count; i++)
                        {
                            New[i] = thisyearDates[i];
                        }

                        origTimeEntry.Dates = New;
                        timeEntries.Add(origTimeEntry);


                        // The clone is added only when some date fell outside the first year;
                        // otherwise it is dropped.
                        if (nextYearDates.Count > 0)
                        {
                            DateTime[] New2 = new DateTime[nextYearDates.Count];
                            for (int i = 0; i < nextYearDates.Count; i++)
                            {
                                New2[i] = nextYearDates[i];
                            }

                            clonedTimeEntry.Dates = New2;

                            timeEntries.Add(clonedTimeEntry);
                        }
                    }
                    else
                    {
                        // A calendar entry with an empty date array is kept as is, and no Year is
                        // set on it here.
                        timeEntries.Add(lvi.Tag);
                    }
                }
                else
                {
                    timeEntries.Add(lvi.Tag);
                }
            }

            return timeEntries;
        }

        private void lvTimeEntry_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }


        
        /// <summary>
        /// Shared by all seven weekday boxes. It copies the box that changed into the matching day
        /// flag of the selected entry, refreshes the row text and marks the page dirty. With no
        /// selection nothing happens. Loading an entry in lvTimeEntry_SelectedIndexChanged also
        /// raises it, writing the same values back while IsIgnoreDirty is set.
        /// </summary>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            if (lvTimeEntry.SelectedItems.Count > 0)
            {
                ManagedCfgTimeEntry timeEntry = lvTimeEntry.SelectedItems[0].Tag as ManagedCfgTimeEntry;

                if (sender is CheckBox)
                {
                    CheckBox control = sender as CheckBox;

                    if (control == chkSunday) timeEntry.SundaySelected = control.Checked;
                    if (control == chkMonday) timeEntry.MondaySelected = control.Checked;
                    if (control == chkTuesday) timeEntry.TuesdaySelected = control.Checked;
                    if (control == chkWednesday) timeEntry.WednesdaySelected = control.Checked;
                    if (control == chkThursday) timeEntry.ThursdaySelected = control.Checked;
                    if (control == chkFriday) timeEntry.FridaySelected = control.Checked;
                    if (control == chkSaturday) timeEntry.SaturdaySelected = control.Checked;

                    UpdateListView();

                    // Page is dirty
                    IsDirty = true;
                }
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Shared by the start and end combos, which control.Name tells apart. Any text change,
        /// typed or picked, is parsed into date_and_time and written to the selected entry's
        /// StartTime or EndTime; the rows are then refreshed and the page marked dirty. Text that
        /// does not parse shows an inline error and leaves the entry unchanged. Exceptions are only
        /// written to the trace.
        /// </summary>
        private void cbTime_TextChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                if (lvTimeEntry.SelectedItems.Count > 0)
                {
                    ManagedCfgTimeEntry timeEntry = lvTimeEntry.SelectedItems[0].Tag as ManagedCfgTimeEntry;

                    ComboBox control = sender as ComboBox;

                    ClearErrorsForControl(control);
                    try
                    {
                        int saved_hr = 0;
                        int saved_mins = 0;
                        int saved_day = 0;
                        int saved_year = 0;
                        int saved_month = 0;
                        // For it-IT, the entry's current time is saved first so that
                        // CustomOperationForUnsupportedLocales can fall back to it when the text
                        // matches neither parser.
                        if (LocaleToBeHandleadSeparatelyForWindows7())
                        {
                            if (control.Name == "cbStartTime")
                            {
                                if (timeEntry.StartTime is DateTime)
                                    date_and_time = (DateTime)(timeEntry.StartTime as object);
                            }
                            else
                            {
                                if (timeEntry.EndTime is DateTime)
                                    date_and_time = (DateTime)(timeEntry.EndTime as object);
                            }

                            saved_hr = date_and_time.Hour;
                            saved_mins = date_and_time.Minute;
                            saved_day = date_and_time.Day;
                            saved_year = date_and_time.Year;
                            saved_month = date_and_time.Month;
                        }

                        // For it-IT this branch is taken whatever TryParse returned, and the
                        // custom parse or the saved time then replaces date_and_time. Example:
                        // text 9.30 becomes 09:30 on the current date, while text that fails both
                        // parsers keeps the entry's earlier time.
                        if (DateTime.TryParse(control.Text, out date_and_time) || LocaleToBeHandleadSeparatelyForWindows7())
                        {
                            //custom operation for windows7 to handle unsupported cultures.
                            if (LocaleToBeHandleadSeparatelyForWindows7())
                            {
                                CustomOperationForUnsupportedLocales(control, saved_hr, saved_mins, saved_day, saved_year, saved_month);
                            }

                            if (control.Name == "cbStartTime")
                            {
                                timeEntry.StartTime = date_and_time;
                            }
                            else
                            {
                                timeEntry.EndTime = date_and_time;

                            }

                            UpdateListView();

                            // Page is dirty
                            IsDirty = true;
                        }
                        else
                        {
                            DisplayError(control, "Invalid Time Format!");
                        }
                    }
                    catch (Exception exc)
                    {
                        System.Diagnostics.Trace.WriteLine(exc.Message);
                    }
                }
            }
        }
        /// <returns>true if unsupported translation detected,false otherwise</returns>
        static bool LocaleToBeHandleadSeparatelyForWindows7()
        {
            // Matches only the Italian (Italy) culture name, exactly and case-sensitively.
            return CultureInfo.CurrentCulture.Name == "it-IT";
        }
        /// <summary>
        /// Parses the combo text exactly as H.mm in the invariant culture: an hour of 0 to 23
        /// without a required leading zero, a dot, then two-digit minutes. If that fails, it
        /// rebuilds the saved date and time with seconds set to zero. The saved values are non-zero
        /// only when cbTime_TextChanged runs under it-IT, which is the only case in which it calls
        /// this method.
        /// </summary>
        private void CustomOperationForUnsupportedLocales(ComboBox cb, int hr, int mins, int day, int year, int month)
        {
            date_and_time = new DateTime();
            if (!(DateTime.TryParseExact(cb.Text, "H.mm",
                CultureInfo.InvariantCulture,
                DateTimeStyles.None, out date_and_time)))
            {
                date_and_time = new DateTime(year, month, day, hr, mins, 0);
            }
        }

        /// <summary>
        /// Loads the selected entry into the editing controls, with IsIgnoreDirty set to true
        /// during loading and reset afterwards. A calendar entry shows the calendar with its dates
        /// bolded, opens on the first date's month and selects its year in cb_year. A weekly entry
        /// shows the weekday boxes instead. The start and end combos are set last. With no
        /// selection, the recurrence controls are disabled and cleared.
        /// </summary>
        private void lvTimeEntry_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (lvTimeEntry.SelectedItems.Count > 0)
            {
              ManagedCfgTimeEntry timeEntry = lvTimeEntry.SelectedItems[0].Tag as ManagedCfgTimeEntry;

              IsIgnoreDirty = true;

              EnableRecurrencePatternPanel(true);
              btnRemove.Enabled = true;

                if (timeEntry.CalendarBased)
                {
                    tableRecurranceLayout.Visible = false;
                    pnlCalendar.Visible = true;

                    userCalendar.BoldedDates = timeEntry.Dates;

                    DateTime d;
                    if (userCalendar.BoldedDates.Length > 0)
                    {
                        d = userCalendar.BoldedDates[0];
                        userCalendar.ShowMonth(d);
                    }

                    // YearAsString must exactly match one of the two cb_year items; a year that is
                    // neither current nor next leaves cb_year as it is. Setting an index that is
                    // already selected raises no SelectedIndexChanged, so YearChanged is called
                    // directly to still run ChangeYear.
                    int YearIndex = cb_year.FindStringExact(timeEntry.YearAsString);

                    if (YearIndex != -1)
                    {
                        bool alt = (cb_year.SelectedIndex == YearIndex);
                        cb_year.SelectedIndex = YearIndex;

                        if (alt)
                        {
                            YearChanged(cb_year,new EventArgs());
                        }
                    }
                }
                else
                {
                    pnlCalendar.Visible = false;
                    tableRecurranceLayout.Visible = true;

                    chkSunday.Checked = timeEntry.SundaySelected;
                    chkMonday.Checked = timeEntry.MondaySelected;
                    chkTuesday.Checked = timeEntry.TuesdaySelected;
                    chkWednesday.Checked = timeEntry.WednesdaySelected;
                    chkThursday.Checked = timeEntry.ThursdaySelected;
                    chkFriday.Checked = timeEntry.FridaySelected;
                    chkSaturday.Checked = timeEntry.SaturdaySelected;
                }

              cbStartTime.Text = ToTimeString(timeEntry.StartTime);
              cbEndTime.Text = ToTimeString(timeEntry.EndTime);

              IsIgnoreDirty = false;
            }
            else
            {
                EnableRecurrencePatternPanel(false);
                btnRemove.Enabled = false;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Occurs when a user clicks the Add In Calendar Menu Option of the Time Entry Right Click Menu
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void addCalendarTimeEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // btnAddCalendarTP's Click is wired to this handler as well.
            AddCalendarBaseTE();
        }

        /// <summary>
        /// Handles time profile userCalendar event.
        /// </summary>
        /// <param name="sender">User Calendar</param>
        /// <param name="e">Event Arguments</param>
        private void TimeProfile_efireBoldedChanged(object sender, BoldedChangedEventArgs e)
        {
            // Copies the calendar's bolded dates into the selected entry and stamps its Year from
            // cb_year, using the current year when the text is not a number. It then calls
            // SetXXXDaysInYearSelected on the entry and marks the page dirty.
            if (lvTimeEntry.SelectedItems.Count > 0)
            {
                ManagedCfgTimeEntry timeEntry = lvTimeEntry.SelectedItems[0].Tag as ManagedCfgTimeEntry;

                int year = 0;
              
                if (!int.TryParse(cb_year.Text, out year))
                {
                   year = System.DateTime.Now.Year;
                }

                timeEntry.Year = (byte)(year - 2000);
                timeEntry.Dates = userCalendar.BoldedDates;
                timeEntry.SetXXXDaysInYearSelected();

                // Page is dirty
                IsDirty = true;
            }
        }

        /// <summary>
        /// cb_year's SelectedIndexChanged handler, also called directly from
        /// lvTimeEntry_SelectedIndexChanged.
        /// </summary>
        private void YearChanged(object sender, EventArgs e)
        {
            ChangeYear();
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it sets the selected entry's Year to
        /// cb_year's year minus 2000 and limits the calendar to one whole year: the current year,
        /// or the next year for any other value. For example, picking N+1 in year N gives Year
        /// N+1-2000 and a range from 1 Jan to 31 Dec of N+1. The calendar selection is then
        /// cleared.
        /// </summary>
        private void ChangeYear()
        {
            if (lvTimeEntry.SelectedItems.Count == 0)
            {
                return;
            }
           
            int CurrentYear = System.DateTime.Now.Year;
            int year = 0;
            if (!int.TryParse(cb_year.Text, out year))
            {
                year = CurrentYear;
            }

            ManagedCfgTimeEntry timeEntry = lvTimeEntry.SelectedItems[0].Tag as ManagedCfgTimeEntry;
            timeEntry.Year = (byte)(year - 2000);
            // The order of the two assignments keeps MinDate no later than MaxDate at each step,
            // whether the range moves forward to next year or back to this one.
            if (year != CurrentYear)
            {
                userCalendar.MaxDate = new DateTime(CurrentYear + 1, 12, 31);
                userCalendar.MinDate = new DateTime(CurrentYear + 1, 1, 1);
            }
            else
            {
                userCalendar.MinDate = new DateTime(CurrentYear, 1, 1);
                userCalendar.MaxDate = new DateTime(CurrentYear, 12, 31);
            }


            userCalendar.ClearSelection();

            if (lvTimeEntry.SelectedItems.Count == 0)
            {
                userCalendar.MaxDate = new DateTime(CurrentYear + 1, 12, 31);
                userCalendar.MinDate = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Shorthand for the bound clone. It is null while the binding source holds something else,
        /// such as the type set in InitializeComponent before any record is bound.
        /// </summary>
        private ManagedCfgTimeProfile TP()
        {
            return (DataRecord as ManagedCfgTimeProfile);
        }

        /// <summary>
        /// Delete is enabled only while a row is selected; the two add items are left as they are.
        /// </summary>
        private void PopupMenu1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
            if (this.lvTimeEntry.SelectedItems.Count == 0)
            {
                DeleteTENT.Enabled = false;
                return;
            }

            DeleteTENT.Enabled = true;
        }

        /// <summary>
        /// The override radios and check box have AutoCheck off and are bound to profile flags, so
        /// checking happens here: the clicked radio is checked, and the override box is ticked if
        /// it was not already.
        /// </summary>
        private void OverrideRadioClicked(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null)
            {
                // RadioButton which was clicked on will be checked
                rb.Checked = true;

                // If Override is not checked then the radio button will be checked and then 'Override Checkbox' is checked.
                if (!chkbOverride.Checked)
                {
                    chkbOverride.Checked = true;
                }
            }
        }

        /// <summary>
        /// Clicking the box can only clear it. A ticked box is unticked along with all four radios,
        /// and clicking an unticked box does nothing because AutoCheck is off.
        /// </summary>
        private void OverrideCheckBoxClicked(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb != null && cb.Checked == true)
            {
                // If clicked on, it should never be checked
                cb.Checked = false;

                // Uncheck all radio buttons
                rbActiveTillNextInactive.Checked = false;
                rbInactiveTillNextActive.Checked = false;
                rbLatchActive.Checked = false;
                rbLatchInactive.Checked = false;
            }
        }

        #region Partial Config Template Methods

        /// <summary>
        /// In partial-template mode, marks the selected tab's group as modified now (ticked) or not
        /// at all (unticked), then repaints the tabs so PageTimeProfile_DrawItem shows the matching
        /// colour. Tabs without a group detail are ignored.
        /// </summary>
        public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                CheckBox cb = sender as CheckBox;

                TabPage currTabPage = PageTimeProfile.SelectedTab;

                if (currTabPage != null)
                {
                    if (PartialGroupDetails.ContainsKey(currTabPage.Name))
                    {
                        clsGroupDetail groupDetail = null;
                        PartialGroupDetails.TryGetValue(currTabPage.Name, out groupDetail);

                        if (groupDetail != null)
                        {
                            if (cb.Checked)
                            {
                                groupDetail.Modified = clsGroupDetail.ModificationType.Current;
                            }
                            else
                            {
                                groupDetail.Modified = clsGroupDetail.ModificationType.None;
                            }

                            // Update the tab colors
                            PageTimeProfile.Invalidate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the single group, for TabSheet1, which covers the members and weekday template
        /// flags; PartialTemplateGroupCheck gives its starting state. Owner drawing is switched on
        /// only in partial-template mode, and PageTimeProfile_DrawItem is raised only while it is
        /// on.
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                PartialGroupDetails.Clear();

                List<PartialSysTemplate> TimeProfileGroupList = new List<PartialSysTemplate>() { PartialSysTemplate.TimeProfileMembers,PartialSysTemplate.TimeProfileWeekday};
                PartialGroupDetails.Add(TabSheet1.Name, new clsGroupDetail(TabSheet1, PartialTemplateGroupCheck(TimeProfileGroupList), TimeProfileGroupList));

                // Update the tab colors
                PageTimeProfile.DrawMode = TabDrawMode.OwnerDrawFixed;
                PageTimeProfile.Invalidate();
            }
            else
            {
                PageTimeProfile.DrawMode = TabDrawMode.Normal;
            }
        }

        /// <summary>
        /// Returns Previous as soon as the current record has any listed flag set, otherwise None.
        /// It also returns None outside partial-template mode or when no record is bound.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                if (_currentRecord != null)
                {
                    // Determine if any of the passed flags are set on the selected record
                    foreach (PartialSysTemplate item in _GroupList)
                    {
                        if (_currentRecord.CheckGroupTemplateFlags(item) == true)
                        {
                            return clsGroupDetail.ModificationType.Previous;
                        }
                    }
                }
            }

            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Paints one tab. For a partial template, it fills the tab with its group's previous- or
        /// current-modification colour. For the selected tab it also sets the shared
        /// partial-template check box and enables or disables the group's page to match, with
        /// PartialTemplateCBEvent called with true before and false after. The text is then drawn
        /// by hand, two pixels higher when the state is exactly Selected and one lower otherwise.
        /// </summary>
        private void PageTimeProfile_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabctrl = sender as TabControl;

            TabPage currTabPage = null;

            if (tabctrl.TabPages.Count > e.Index)
            {   // check this in case of DesignMode
                currTabPage = tabctrl.TabPages[e.Index];
            }

            // If this is a Partial Template then paint the Tab Fore Color
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                clsGroupDetail groupDetail = null;

                if (currTabPage != null)
                {
                    if (PartialGroupDetails.ContainsKey(currTabPage.Name))
                    {
                        PartialGroupDetails.TryGetValue(currTabPage.Name, out groupDetail);

                        if (groupDetail != null)
                        {
                            if (groupDetail.Modified == clsGroupDetail.ModificationType.Previous)
                            {
                                // Fill tab colror
                                e.Graphics.FillRectangle(new SolidBrush(groupDetail.PreviousModColor), e.Bounds);
                            }
                            else if (groupDetail.Modified == clsGroupDetail.ModificationType.Current)
                            {
                                // Fill tab colror
                                e.Graphics.FillRectangle(new SolidBrush(groupDetail.CurrentModColor), e.Bounds);
                            }
                        }
                    }
                }

                PartialTemplateCBEvent(true);
                if (currTabPage != null && tabctrl.SelectedIndex == e.Index)
                {
                    if (groupDetail != null && (groupDetail.Modified == clsGroupDetail.ModificationType.Current || groupDetail.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        PartialTemplateCheckBox.Checked = true;
                        EnablePage(groupDetail.TemplateTabPage, true);
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                        if (groupDetail != null)
                        {
                            EnablePage(groupDetail.TemplateTabPage, false);
                        }
                    }
                }
                PartialTemplateCBEvent(false);
            }

            // If we have any tabs open then draw the tabs with the settings in tpp, otherwise do nothing
            if (ManagedCfgSystem.PartialTemplateMode && currTabPage != null)
            {
                Rectangle r = e.Bounds;
                int YPos = (e.State == DrawItemState.Selected) ? -2 : 1;
                r.Offset(1, YPos);
                TextRenderer.DrawText(e.Graphics, currTabPage.Text, Font, r, currTabPage.ForeColor);
            }
        }

        /// <summary>
        /// For a partial template, clears the flags of every group that needs an update but is no
        /// longer marked modified. The flags are cleared on _origDataRecord, not on the edited
        /// record.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                ManagedCfgTimeProfile origTP = _origDataRecord as ManagedCfgTimeProfile;

                if (origTP != null)
                {
                    foreach (KeyValuePair<string, clsGroupDetail> kvp in PartialGroupDetails)
                    {
                        clsGroupDetail groupDetail = kvp.Value;

                        if (groupDetail.UpdateRequired && groupDetail.Modified == clsGroupDetail.ModificationType.None)
                        {
                            foreach (PartialSysTemplate fTemplate in groupDetail.PartialGroupIdList)
                            {
                                origTP.ClearGroupTemplateFlags(fTemplate);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Writes the chosen state into the bound clone's TPState and marks the page dirty.
        /// </summary>
        private void cmbManualOverride_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedCfgTimeProfile timeProfile = DataRecord as ManagedCfgTimeProfile;
            timeProfile.TPState = cmbManualOverride.SelectedItem as ManagedTimeProfileStatesInfo;

            IsDirty = true;
        }

        private delegate void lcHandler(object sender, ListChangedEventArgs e);

        #region Component Designer generated code

        /// <summary>
        /// Container passed to the context menu and both binding sources in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl PageTimeProfile;
        private System.Windows.Forms.TabPage TabSheet1;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.ContextMenuStrip PopupMenu1;
        private System.Windows.Forms.ToolStripMenuItem AddTENT;
        private System.Windows.Forms.ToolStripMenuItem DeleteTENT;
        /// <summary>
        /// Single-select, full-row details list; each item's Tag is the ManagedCfgTimeEntry being
        /// edited.
        /// </summary>
        private UpgdWiz.ListViewEX lvTimeEntry;
        private System.Windows.Forms.TableLayoutPanel tableRecurranceCalendar;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.Label lbEndTime;
        private System.Windows.Forms.ComboBox cbStartTime;
        private System.Windows.Forms.ComboBox cbEndTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox gbRecurrencePattern;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Holds the clone set by DataRecord. The name box, the override controls and the
        /// manual-override combo bind to its properties with OnPropertyChanged updates.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgTimeProfileBindingSource;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.Button btnAddCalendarTP;
        private System.Windows.Forms.ToolStripMenuItem addCalendarTimeEntryToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableRecurranceLayout;
        /// <summary>
        /// Shows a calendar entry's dates as bolded days; it is read-only as built here and made
        /// editable by Init.
        /// </summary>
        private Galdevia.IPOffice.Manager.UserControls.UserCalender userCalendar;
        private System.Windows.Forms.Panel pnlCalendar;
        /// <summary>
        /// A drop-down list, so its text is one of the two years Init adds, or empty before they
        /// exist.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_year;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbSharedTimeProfile;
        private System.Windows.Forms.GroupBox gbOverride;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.RadioButton rbLatchInactive;
        private System.Windows.Forms.RadioButton rbLatchActive;
        private System.Windows.Forms.RadioButton rbInactiveTillNextActive;
        private System.Windows.Forms.RadioButton rbActiveTillNextInactive;
        /// <summary>
        /// Bound to IsTimedOperation through CheckState, with AutoCheck off so that only
        /// OverrideCheckBoxClicked changes it on a click.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbOverride;
        private System.Windows.Forms.Label lblManualOverride;
        private System.Windows.Forms.ComboBox cmbManualOverride;

        /// <summary>
        /// Creates, lays out and wires the controls. Both time combos share cbTime_TextChanged, all
        /// weekday boxes share CheckStateChanged, each add/remove button shares its handler with a
        /// context-menu item, and cb_year's selection runs YearChanged. Most sizes and texts come
        /// from the resource file, and layout stays suspended until everything is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeProfilePages));
            this.PageTimeProfile = new System.Windows.Forms.TabControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lvTimeEntry = new UpgdWiz.ListViewEX();
            this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddTENT = new System.Windows.Forms.ToolStripMenuItem();
            this.addCalendarTimeEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteTENT = new System.Windows.Forms.ToolStripMenuItem();
            this.gbRecurrencePattern = new System.Windows.Forms.GroupBox();
            this.tableRecurranceCalendar = new System.Windows.Forms.TableLayoutPanel();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.cbStartTime = new System.Windows.Forms.ComboBox();
            this.cbEndTime = new System.Windows.Forms.ComboBox();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.userCalendar = new Galdevia.IPOffice.Manager.UserControls.UserCalender();
            this.cb_year = new System.Windows.Forms.ComboBox();
            this.tableRecurranceLayout = new System.Windows.Forms.TableLayoutPanel();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddCalendarTP = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.managedCfgTimeProfileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbOverride = new System.Windows.Forms.GroupBox();
            this.chkbOverride = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            this.rbLatchInactive = new System.Windows.Forms.RadioButton();
            this.rbLatchActive = new System.Windows.Forms.RadioButton();
            this.rbInactiveTillNextActive = new System.Windows.Forms.RadioButton();
            this.rbActiveTillNextInactive = new System.Windows.Forms.RadioButton();
            this.lbSharedTimeProfile = new System.Windows.Forms.Label();
            this.lblManualOverride = new System.Windows.Forms.Label();
            this.cmbManualOverride = new System.Windows.Forms.ComboBox();
            this.PageTimeProfile.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.PopupMenu1.SuspendLayout();
            this.gbRecurrencePattern.SuspendLayout();
            this.tableRecurranceCalendar.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableRecurranceLayout.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTimeProfileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.gbOverride.SuspendLayout();
            this.tableLayoutPanel35.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageTimeProfile
            // 
            this.PageTimeProfile.Controls.Add(this.TabSheet1);
            resources.ApplyResources(this.PageTimeProfile, "PageTimeProfile");
            this.PageTimeProfile.Name = "PageTimeProfile";
            this.PageTimeProfile.SelectedIndex = 0;
            this.PageTimeProfile.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.PageTimeProfile_DrawItem);
            // 
            // TabSheet1
            // 
            resources.ApplyResources(this.TabSheet1, "TabSheet1");
            this.TabSheet1.Controls.Add(this.tableLayoutPanel3);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbName, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbOverride, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lbSharedTimeProfile, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblManualOverride, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbManualOverride, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.tableLayoutPanel3.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.lvTimeEntry, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.gbRecurrencePattern, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // lvTimeEntry
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.lvTimeEntry, 3);
            this.lvTimeEntry.ContextMenuStrip = this.PopupMenu1;
            resources.ApplyResources(this.lvTimeEntry, "lvTimeEntry");
            this.lvTimeEntry.FillLastColumn = false;
            this.lvTimeEntry.FullRowSelect = true;
            this.lvTimeEntry.HideSelection = false;
            this.lvTimeEntry.MultiSelect = false;
            this.lvTimeEntry.Name = "lvTimeEntry";
            this.lvTimeEntry.UseCompatibleStateImageBehavior = false;
            this.lvTimeEntry.View = System.Windows.Forms.View.Details;
            this.lvTimeEntry.SelectedIndexChanged += new System.EventHandler(this.lvTimeEntry_SelectedIndexChanged);
            // 
            // PopupMenu1
            // 
            this.PopupMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddTENT,
            this.addCalendarTimeEntryToolStripMenuItem,
            this.DeleteTENT});
            this.PopupMenu1.Name = "PopupMenu1";
            resources.ApplyResources(this.PopupMenu1, "PopupMenu1");
            this.PopupMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.PopupMenu1_Opening);
            // 
            // AddTENT
            // 
            this.AddTENT.Name = "AddTENT";
            resources.ApplyResources(this.AddTENT, "AddTENT");
            this.AddTENT.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // addCalendarTimeEntryToolStripMenuItem
            // 
            this.addCalendarTimeEntryToolStripMenuItem.Name = "addCalendarTimeEntryToolStripMenuItem";
            resources.ApplyResources(this.addCalendarTimeEntryToolStripMenuItem, "addCalendarTimeEntryToolStripMenuItem");
            this.addCalendarTimeEntryToolStripMenuItem.Click += new System.EventHandler(this.addCalendarTimeEntryToolStripMenuItem_Click);
            // 
            // DeleteTENT
            // 
            this.DeleteTENT.Name = "DeleteTENT";
            resources.ApplyResources(this.DeleteTENT, "DeleteTENT");
            this.DeleteTENT.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // gbRecurrencePattern
            // 
            resources.ApplyResources(this.gbRecurrencePattern, "gbRecurrencePattern");
            this.gbRecurrencePattern.Controls.Add(this.tableRecurranceCalendar);
            this.gbRecurrencePattern.Name = "gbRecurrencePattern";
            this.gbRecurrencePattern.TabStop = false;
            // 
            // tableRecurranceCalendar
            // 
            resources.ApplyResources(this.tableRecurranceCalendar, "tableRecurranceCalendar", System.Globalization.CultureInfo.InvariantCulture);
            this.tableRecurranceCalendar.Controls.Add(this.lbEndTime, 0, 2);
            this.tableRecurranceCalendar.Controls.Add(this.cbStartTime, 0, 1);
            this.tableRecurranceCalendar.Controls.Add(this.cbEndTime, 0, 3);
            this.tableRecurranceCalendar.Controls.Add(this.lbStartTime, 0, 0);
            this.tableRecurranceCalendar.Controls.Add(this.pnlCalendar, 0, 5);
            this.tableRecurranceCalendar.Controls.Add(this.tableRecurranceLayout, 0, 4);
            this.tableRecurranceCalendar.Name = "tableRecurranceCalendar";
            // 
            // lbEndTime
            // 
            resources.ApplyResources(this.lbEndTime, "lbEndTime");
            this.lbEndTime.Name = "lbEndTime";
            // 
            // cbStartTime
            // 
            resources.ApplyResources(this.cbStartTime, "cbStartTime");
            this.cbStartTime.FormattingEnabled = true;
            this.cbStartTime.Name = "cbStartTime";
            this.cbStartTime.TextChanged += new System.EventHandler(this.cbTime_TextChanged);
            // 
            // cbEndTime
            // 
            resources.ApplyResources(this.cbEndTime, "cbEndTime");
            this.cbEndTime.FormattingEnabled = true;
            this.cbEndTime.Name = "cbEndTime";
            this.cbEndTime.TextChanged += new System.EventHandler(this.cbTime_TextChanged);
            // 
            // lbStartTime
            // 
            resources.ApplyResources(this.lbStartTime, "lbStartTime");
            this.lbStartTime.Name = "lbStartTime";
            // 
            // pnlCalendar
            // 
            resources.ApplyResources(this.pnlCalendar, "pnlCalendar");
            this.pnlCalendar.Controls.Add(this.tableLayoutPanel2);
            this.pnlCalendar.Name = "pnlCalendar";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.userCalendar, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cb_year, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // userCalendar
            // 
            resources.ApplyResources(this.userCalendar, "userCalendar");
            this.userCalendar.BoldedDates = new System.DateTime[0];
            this.tableLayoutPanel2.SetColumnSpan(this.userCalendar, 2);
            this.userCalendar.ManagedTimeProfileColours = ((System.Collections.ArrayList)(resources.GetObject("userCalendar.ManagedTimeProfileColours")));
            this.userCalendar.ManagedTimeProfiles = ((System.Collections.ArrayList)(resources.GetObject("userCalendar.ManagedTimeProfiles")));
            this.userCalendar.MaxDate = this.userCalendar.MaxDate;
            this.userCalendar.MinDate = this.userCalendar.MinDate;
            this.userCalendar.Name = "userCalendar";
            this.userCalendar.ReadOnly = true;
            // 
            // cb_year
            // 
            resources.ApplyResources(this.cb_year, "cb_year");
            this.cb_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_year.FormattingEnabled = true;
            this.cb_year.Name = "cb_year";
            this.cb_year.SelectedIndexChanged += new System.EventHandler(this.YearChanged);
            // 
            // tableRecurranceLayout
            // 
            resources.ApplyResources(this.tableRecurranceLayout, "tableRecurranceLayout", System.Globalization.CultureInfo.InvariantCulture);
            this.tableRecurranceLayout.Controls.Add(this.chkSaturday, 0, 5);
            this.tableRecurranceLayout.Controls.Add(this.chkFriday, 0, 4);
            this.tableRecurranceLayout.Controls.Add(this.chkTuesday, 0, 1);
            this.tableRecurranceLayout.Controls.Add(this.chkThursday, 0, 3);
            this.tableRecurranceLayout.Controls.Add(this.chkWednesday, 0, 2);
            this.tableRecurranceLayout.Controls.Add(this.chkMonday, 0, 0);
            this.tableRecurranceLayout.Controls.Add(this.chkSunday, 0, 6);
            this.tableRecurranceLayout.Name = "tableRecurranceLayout";
            // 
            // chkSaturday
            // 
            resources.ApplyResources(this.chkSaturday, "chkSaturday");
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.UseVisualStyleBackColor = true;
            this.chkSaturday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkFriday
            // 
            resources.ApplyResources(this.chkFriday, "chkFriday");
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.UseVisualStyleBackColor = true;
            this.chkFriday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkTuesday
            // 
            resources.ApplyResources(this.chkTuesday, "chkTuesday");
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.UseVisualStyleBackColor = true;
            this.chkTuesday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkThursday
            // 
            resources.ApplyResources(this.chkThursday, "chkThursday");
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.UseVisualStyleBackColor = true;
            this.chkThursday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkWednesday
            // 
            resources.ApplyResources(this.chkWednesday, "chkWednesday");
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.UseVisualStyleBackColor = true;
            this.chkWednesday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkMonday
            // 
            resources.ApplyResources(this.chkMonday, "chkMonday");
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.UseVisualStyleBackColor = true;
            this.chkMonday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // chkSunday
            // 
            resources.ApplyResources(this.chkSunday, "chkSunday");
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.UseVisualStyleBackColor = true;
            this.chkSunday.CheckStateChanged += new System.EventHandler(this.CheckStateChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnAddCalendarTP, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRemove, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnAddCalendarTP
            // 
            resources.ApplyResources(this.btnAddCalendarTP, "btnAddCalendarTP");
            this.btnAddCalendarTP.Name = "btnAddCalendarTP";
            this.btnAddCalendarTP.UseVisualStyleBackColor = true;
            this.btnAddCalendarTP.Click += new System.EventHandler(this.addCalendarTimeEntryToolStripMenuItem_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbName
            // 
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.Name = "lbName";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTimeProfileBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTimeProfileLen", true));
            this.tbName.Name = "tbName";
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // managedCfgTimeProfileBindingSource
            // 
            this.managedCfgTimeProfileBindingSource.DataSource = typeof(ManagedCfgTimeProfile);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // gbOverride
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.gbOverride, 2);
            this.gbOverride.Controls.Add(this.chkbOverride);
            this.gbOverride.Controls.Add(this.tableLayoutPanel35);
            resources.ApplyResources(this.gbOverride, "gbOverride");
            this.gbOverride.Name = "gbOverride";
            this.gbOverride.TabStop = false;
            // 
            // chkbOverride
            // 
            this.chkbOverride.AutoCheck = false;
            resources.ApplyResources(this.chkbOverride, "chkbOverride");
            this.chkbOverride.BackColor = System.Drawing.Color.White;
            this.chkbOverride.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgTimeProfileBindingSource, "IsTimedOperation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkbOverride.Name = "chkbOverride";
            this.chkbOverride.UseVisualStyleBackColor = false;
            this.chkbOverride.Click += new System.EventHandler(this.OverrideCheckBoxClicked);
            // 
            // tableLayoutPanel35
            // 
            resources.ApplyResources(this.tableLayoutPanel35, "tableLayoutPanel35", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel35.Controls.Add(this.rbLatchInactive, 1, 1);
            this.tableLayoutPanel35.Controls.Add(this.rbLatchActive, 1, 0);
            this.tableLayoutPanel35.Controls.Add(this.rbInactiveTillNextActive, 0, 1);
            this.tableLayoutPanel35.Controls.Add(this.rbActiveTillNextInactive, 0, 0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            // 
            // rbLatchInactive
            // 
            this.rbLatchInactive.AutoCheck = false;
            resources.ApplyResources(this.rbLatchInactive, "rbLatchInactive");
            this.rbLatchInactive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTimeProfileBindingSource, "IsLatchInActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbLatchInactive.Name = "rbLatchInactive";
            this.rbLatchInactive.UseVisualStyleBackColor = true;
            this.rbLatchInactive.Click += new System.EventHandler(this.OverrideRadioClicked);
            // 
            // rbLatchActive
            // 
            this.rbLatchActive.AutoCheck = false;
            resources.ApplyResources(this.rbLatchActive, "rbLatchActive");
            this.rbLatchActive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTimeProfileBindingSource, "IsLatchActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbLatchActive.Name = "rbLatchActive";
            this.rbLatchActive.UseVisualStyleBackColor = true;
            this.rbLatchActive.Click += new System.EventHandler(this.OverrideRadioClicked);
            // 
            // rbInactiveTillNextActive
            // 
            this.rbInactiveTillNextActive.AutoCheck = false;
            resources.ApplyResources(this.rbInactiveTillNextActive, "rbInactiveTillNextActive");
            this.rbInactiveTillNextActive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTimeProfileBindingSource, "IsInActiveTillNextActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbInactiveTillNextActive.Name = "rbInactiveTillNextActive";
            this.rbInactiveTillNextActive.UseVisualStyleBackColor = true;
            this.rbInactiveTillNextActive.Click += new System.EventHandler(this.OverrideRadioClicked);
            // 
            // rbActiveTillNextInactive
            // 
            this.rbActiveTillNextInactive.AutoCheck = false;
            resources.ApplyResources(this.rbActiveTillNextInactive, "rbActiveTillNextInactive");
            this.rbActiveTillNextInactive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTimeProfileBindingSource, "IsActiveTillNextInactive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbActiveTillNextInactive.Name = "rbActiveTillNextInactive";
            this.rbActiveTillNextInactive.UseVisualStyleBackColor = true;
            this.rbActiveTillNextInactive.Click += new System.EventHandler(this.OverrideRadioClicked);
            // 
            // lbSharedTimeProfile
            // 
            resources.ApplyResources(this.lbSharedTimeProfile, "lbSharedTimeProfile");
            this.lbSharedTimeProfile.ForeColor = System.Drawing.Color.Red;
            this.lbSharedTimeProfile.Name = "lbSharedTimeProfile";
            // 
            // lblManualOverride
            // 
            resources.ApplyResources(this.lblManualOverride, "lblManualOverride");
            this.lblManualOverride.Name = "lblManualOverride";
            // 
            // cmbManualOverride
            // 
            resources.ApplyResources(this.cmbManualOverride, "cmbManualOverride");
            this.cmbManualOverride.CausesValidation = false;
            this.cmbManualOverride.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTimeProfileBindingSource, "TPState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbManualOverride.FormattingEnabled = true;
            this.cmbManualOverride.Name = "cmbManualOverride";
            this.cmbManualOverride.SelectedIndexChanged += new System.EventHandler(this.cmbManualOverride_SelectedIndexChanged);
            // 
            // TimeProfilePages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.PageTimeProfile);
            this.Name = "TimeProfilePages";
            this.PageTimeProfile.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.PopupMenu1.ResumeLayout(false);
            this.gbRecurrencePattern.ResumeLayout(false);
            this.gbRecurrencePattern.PerformLayout();
            this.tableRecurranceCalendar.ResumeLayout(false);
            this.tableRecurranceCalendar.PerformLayout();
            this.pnlCalendar.ResumeLayout(false);
            this.pnlCalendar.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableRecurranceLayout.ResumeLayout(false);
            this.tableRecurranceLayout.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTimeProfileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.gbOverride.ResumeLayout(false);
            this.gbOverride.PerformLayout();
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
