/*
 * Sets up and drives a user record's details pane with its many tab pages. The main constructor
 * fills the locale list, sets the after-call-work minimum by system version, and binds the
 * hunt-group menu grid to hgmiBindingList. It calls Init only when a system is present, subscribes
 * the list editors and combo boxes to shared change handlers, builds the hunt-group grid columns
 * and leaves the page disabled. When short codes change, the three forwarding combo boxes are
 * rebuilt from "*FWD" short codes and matched against the forwarding numbers of _currentRecord.
 * HelpContext maps the selected tab and sub-tab to a help topic.
 */
using Galdevia.IPOffice.Help;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserPages : DetailsPaneControl
    {
        /// <summary>
        /// Rows for the hunt-group menu programming grid; the constructor makes it the data source
        /// of HGMIListBindingSource, so items added here appear in HGMenuProgramming_dgv.
        /// </summary>
        public BindingList<BoundHGMI> hgmiBindingList = new BindingList<BoundHGMI>();

        /// <summary>
        /// Only stores the delegate and builds the components; the bindings, event subscriptions
        /// and grid columns set up by the other constructor are not done here.
        /// </summary>
        public UserPages()
        {
            urcTextChangedEvent = UserRightsComboBox_TextChanged; // Stored here to avoid repeated instance creation as it is continuously linked/unlinked again.
            InitializeComponent();
        }

        /// <summary>
        /// Passes the User record type to the base pane; everything after InitializeComponent
        /// depends on the designer controls already existing.
        /// </summary>
        public UserPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.User, mSystem)
        {
            urcTextChangedEvent = UserRightsComboBox_TextChanged; // Stored here to avoid repeated instance creation as it is continuously linked/unlinked again.

            this.InitializeComponent();
            LocaleComboBox.Items.AddRange(mSystem.SupportedLocales(true, true, true));

            // Version 10.1 and later get an after-call-work minimum of 9; older systems, or no
            // system, allow down to -1.
            if (    (_mySystem != null) 
                 &&(((ManagedRecord)_mySystem).Version10p1AndHigher) )
            {
                this.numACWTime.Minimum = 9;
            }
            else
            {
                this.numACWTime.Minimum = -1;
            }

            // With auto generation off, the grid shows only its designer-defined columns rather
            // than one column per BoundHGMI property.
            this.HGMenuProgramming_dgv.AutoGenerateColumns = false;

            // AllowNew is false, so rows reach the grid only through hgmiBindingList, not by
            // adding through the binding source.
            this.HGMIListBindingSource.AllowNew = false;
            this.HGMIListBindingSource.DataSource = hgmiBindingList;
            this.HGMenuProgramming_dgv.DataSource = this.HGMIListBindingSource;

            // Init runs only with a managed system; without one, the page gets its controls and
            // handlers but no system-specific setup.
            if (_mySystem != null) Init();


            controlLimitsBindingSource.DataSource = new ControlLimits();

            // Record list changes go to lcCallback, and edits in most list views go to icCallback.
            // Short code edits go to lvShortCodes_ItemChanged, which rebuilds the forwarding
            // aliases before calling icCallback itself.
            managedCfgUserBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            lvDNDExceptions.ItemChanged += new EventHandler(icCallback);
            lvDNDExceptions.EditingChanged += new EventHandler(icCallback);
            lvShortCodes.ItemChanged += new EventHandler(lvShortCodes_ItemChanged);
            lvShortCodes.EditingChanged += new EventHandler(lvShortCodes_ItemChanged);
            lvSourceNumbers.ItemChanged += new EventHandler(icCallback);
            lvSourceNumbers.EditingChanged += new EventHandler(icCallback);
            lvCoverage.ItemChanged += new EventHandler(icCallback);
            lvCoverage.EditingChanged += new EventHandler(icCallback);
            this.listViewButtonProgrammingEdit1.ItemChanged += new EventHandler(icCallback);
            this.listViewButtonProgrammingEdit1.EditingChanged += new EventHandler(icCallback);
            this.listViewMenuProgrammingEdit1.ItemChanged += new EventHandler(icCallback);
            this.listViewMenuProgrammingEdit1.EditingChanged += new EventHandler(icCallback);
            this.listViewT3DirectoryEdit1.ItemChanged += new EventHandler(icCallback);
            this.listViewT3DirectoryEdit1.EditingChanged += new EventHandler(icCallback);
            this.listViewPersonalDirectoryEdit1.ItemChanged += new EventHandler(icCallback);
            this.listViewPersonalDirectoryEdit1.EditingChanged += new EventHandler(icCallback);
            // Only the unconditional forward combo reports text changes to ForwardOptionChanged;
            // the twinned number combo reports selection changes to DataChanged.
            ForwardUncondNumberComboBox.TextChanged += new EventHandler(ForwardOptionChanged);
            TwinnedNumberComboBox.SelectedIndexChanged += new EventHandler(DataChanged);
            ((Control)textBox5).KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            // The top-level tab control and the T3 options tab control share one Selecting
            // handler.
            UserTab.Selecting += new TabControlCancelEventHandler(Tab_Selecting_Callback);
            T3Options_tabcontrol.Selecting += new TabControlCancelEventHandler(Tab_Selecting_Callback);
            // The device image label draws from MainView._deviceList rather than an image list of
            // its own.
            this.DeviceImageLabel.ImageList = MainView._deviceList; 
            this.ForwardUncondNumberComboBox.Click += new EventHandler(ComboBox_Click);
            this.ForwardBusyNoAnsNumberComboBox.Click += new EventHandler(ComboBox_Click);
            this.FollowMeNumberComboBox.Click += new EventHandler(ComboBox_Click);
            this.UserTab.SystemColorsChanged += new EventHandler(PageSystemColorsChanged);
            // Called once with null arguments so the page colours are applied at construction
            // instead of waiting for the first colour change event.
            this.PageSystemColorsChanged(null, null);

            numTransferReturnTime.OffEntry = IPOffice.Manager.Properties.Resources.OFF;     // Due to designer not saving the string.

            if (_mySystem != null)
            {
                // The DTMF breakout editor is hooked up only on Branch Edition at version 8 or
                // later, or on any system at version 9 or later. For example, a version 8 system
                // that is not Branch Edition gets no subscription.
                if ((((ManagedRecord)_mySystem).Version8AndHigher && _mySystem.IsBranchEdition())
                    || ((ManagedRecord)_mySystem).Version9AndHigher)
                {
                    PageNParkDTMFBreakout.ItemChanged += new EventHandler(icCallback);
                }
            }

            // The page starts disabled after all wiring is done.
            EnablePage(this, false);

            // All four hunt-group grids get Name, Extn, ProfileName and SystemName columns. Only
            // the grid named "dgvMemberedHG" also gets the Enabled check box column, so the web
            // self-admin member grid has none.
            AddColumnsToGrid(dgvMemberedHG);
            AddColumnsToGrid(dgvAvailableHG);
            AddColumnsToGrid(dgvMemberedHGWebSelfAdmin);
            AddColumnsToGrid(dgvAvailableHGWebSelfAdmin);
            AddColumnsToGridHGMonitor(dgHuntGroupMonitoring);

        }

        /// <summary>
        /// Sets cell 0 of every monitoring row to On or Off to match the header check box. This
        /// relies on the check box column being the first column, as AddColumnsToGridHGMonitor adds
        /// it. BeginEdit and EndEdit bracket the bulk change.
        /// </summary>
        private void checkheader_OnCheckBoxHeaderClick(CheckBoxHeaderCellEventArgs e)
        {
            this.dgHuntGroupMonitoring.BeginEdit(true);

            foreach (DataGridViewRow row in dgHuntGroupMonitoring.Rows)
            {
                if (e.IsChecked)
                    row.Cells[0].Value = MemberEnabledStatus.On;
                else
                    row.Cells[0].Value = MemberEnabledStatus.Off;
            }

            this.dgHuntGroupMonitoring.EndEdit();
        }


        /// <summary>
        /// Replaces any existing columns with an optional check box column and a Name column that
        /// fills the remaining width.
        /// </summary>
        private void AddColumnsToGridHGMonitor(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.Clear();

            // The check box column depends on the control's Name. If the grid is renamed, the
            // check box is dropped and cell 0 in the header-click handler would then be the Name
            // column.
            if (dgv.Name == "dgHuntGroupMonitoring")
            {
                DataGridViewCheckBoxColumn cbc = new DataGridViewCheckBoxColumn();
                // The custom header cell carries the select-all check box; its click event drives
                // checkheader_OnCheckBoxHeaderClick.
                CheckBoxHeaderCell chk = new CheckBoxHeaderCell();
                chk.OnCheckBoxHeaderClick += new CheckBoxHeaderClickHandler(checkheader_OnCheckBoxHeaderClick);
                cbc.HeaderCell = chk;
                cbc.DataPropertyName = "IsMemberEnabled";
                cbc.ReadOnly = false;
                // The check box maps MemberEnabledStatus.On and Off to checked and unchecked.
                // Intermediate is set as the indeterminate value, but with ThreeState false the
                // user can only toggle between On and Off.
                cbc.ThreeState = false;
                cbc.TrueValue = MemberEnabledStatus.On;
                cbc.FalseValue = MemberEnabledStatus.Off;
                cbc.IndeterminateValue = MemberEnabledStatus.Intermediate;
                cbc.ValueType = typeof(MemberEnabledStatus);
                dgv.Columns.Add(cbc);
            }


            DataGridViewTextBoxColumn tc = new DataGridViewTextBoxColumn();

            tc.Name = "Name";
            tc.HeaderText = IPOffice.Manager.Properties.Resources.USER_SETUP_GRID_NAME;
            tc.DataPropertyName = "Name";
            tc.ReadOnly = true;
            tc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns.Add(tc);
        }
        /// <summary>
        /// Clears and rebuilds the columns of a hunt-group grid. Each DataPropertyName must match a
        /// property of the bound items for the column to show data.
        /// </summary>
        private void AddColumnsToGrid(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.Clear();

            if (dgv.Name == "dgvMemberedHG")
            {
                DataGridViewCheckBoxColumn cbc = new DataGridViewCheckBoxColumn();
                cbc.Name = "IsMemberEnabled";
                cbc.HeaderText = IPOffice.Manager.Properties.Resources.ENABLED;
                cbc.DataPropertyName = "IsMemberEnabled";
                cbc.ReadOnly = false;
                cbc.ThreeState = false;
                cbc.TrueValue = MemberEnabledStatus.On;
                cbc.FalseValue = MemberEnabledStatus.Off;
                cbc.IndeterminateValue = MemberEnabledStatus.Intermediate;
                cbc.ValueType = typeof(MemberEnabledStatus);
                dgv.Columns.Add(cbc);

            }

            // Only the check box column is editable; the grid itself stays editable so that column
            // can be changed.
            DataGridViewTextBoxColumn tc = new DataGridViewTextBoxColumn();
            tc.Name = "Name";
            tc.HeaderText = IPOffice.Manager.Properties.Resources.USER_SETUP_GRID_NAME;
            tc.DataPropertyName = "Name";
            tc.ReadOnly = true;
            tc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgv.Columns.Add(tc);

            tc = new DataGridViewTextBoxColumn();
            tc.Name = "Extn";
            tc.HeaderText = IPOffice.Manager.Properties.Resources.ENFORCEEXTN;
            tc.DataPropertyName = "Extn";
            tc.ReadOnly = true;
            dgv.Columns.Add(tc);

            tc = new DataGridViewTextBoxColumn();
            tc.Name = "ProfileName";
            tc.HeaderText = IPOffice.Manager.Properties.Resources.ASSIGNEDPACKAGE;
            tc.DataPropertyName = "ProfileName";
            tc.ReadOnly = true;
            tc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgv.Columns.Add(tc);

            tc = new DataGridViewTextBoxColumn();
            tc.Name = "SystemName";
            tc.HeaderText = IPOffice.Manager.Properties.Resources.USR_PBX_NAME;
            tc.DataPropertyName = "SystemName";
            tc.ReadOnly = true;
            // SystemName fills the remaining width but never shrinks below 100 pixels; Name and
            // ProfileName size to their content.
            tc.MinimumWidth = 100;
            tc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns.Add(tc);
        }

        /// <summary>
        /// Public wrapper that lets outside callers reach the base pane's DisplayError for a given
        /// control.
        /// </summary>
        public void DisplayErr(Control c, string str)
        {
            DisplayError(c, str);
        }

        /// <summary>
        /// Rebuilds the alias lists of the three forwarding combo boxes from the current short
        /// codes. Their text is cleared first, so a stale selection cannot survive the rebuild.
        /// </summary>
        private void lvShortCodes_ItemChanged(object sender, EventArgs e)
        {
            ForwardBusyNoAnsNumberComboBox.Items.Clear();
            ForwardUncondNumberComboBox.Items.Clear();
            FollowMeNumberComboBox.Items.Clear();
            ForwardBusyNoAnsNumberComboBox.Text = "";
            ForwardUncondNumberComboBox.Text = "";
            FollowMeNumberComboBox.Text = "";

            Match match;
            foreach (ManagedCfgShortCode shortCode in lvShortCodes.ShortCodes)
            {
                // The pattern is unanchored, so any code containing "*FWD" followed by digits
                // qualifies; other short codes are skipped.
                match = Regex.Match(shortCode.Code, "\\*FWD(?<index>\\d+)");
                if (!match.Success)
                    continue;

                // The telephone number must hold digits, "=", then an alias. For example,
                // "2001=Office" gives number "2001" and alias "Office". The alias runs to the end,
                // so any further "=" stays part of it.
                match = Regex.Match(shortCode.TelephoneNumber, "(?<number>\\d+)=(?<alias>.+)");
                if (!match.Success)
                    continue;

                string alias = match.Groups["alias"].ToString();
                string number = match.Groups["number"].ToString();

                ForwardBusyNoAnsNumberComboBox.Items.Add(alias);
                ForwardUncondNumberComboBox.Items.Add(alias);
                FollowMeNumberComboBox.Items.Add(alias);

                // Each combo shows the alias whose number equals the record's matching forward
                // number. If several short codes share that number, the last one in the list wins.
                if (_currentRecord.ForwardNumber == number)
                    ForwardUncondNumberComboBox.Text = alias;
                if (_currentRecord.FollowMeNumber == number)
                    FollowMeNumberComboBox.Text = alias;
                if (_currentRecord.ForwardBusyNumber == number)
                    ForwardBusyNoAnsNumberComboBox.Text = alias;
            }

            // Any combo text that is not one of the listed aliases is blanked, so only a real
            // alias stays displayed.
            if (!ForwardBusyNoAnsNumberComboBox.Items.Contains(ForwardBusyNoAnsNumberComboBox.Text))
                ForwardBusyNoAnsNumberComboBox.Text = string.Empty;
            if (!ForwardUncondNumberComboBox.Items.Contains(ForwardUncondNumberComboBox.Text))
                ForwardUncondNumberComboBox.Text = string.Empty;
            if (!FollowMeNumberComboBox.Items.Contains(FollowMeNumberComboBox.Text))
                FollowMeNumberComboBox.Text = string.Empty;

            // After the aliases are rebuilt, the change is passed on to the same icCallback used
            // by the other list editors.
            icCallback(sender, e);
        }

        /// <summary>
        /// Exposes the user rights ErrorProvider so other code can set or clear validation errors
        /// on this page.
        /// </summary>
        public ErrorProvider RightsProvider
        {
            get
            {
                return UserRightsProvider;
            }
        }

        /// <summary>
        /// Starts from the general user topic and narrows it by the selected tab. Any tab not
        /// listed, or a Telephony sub-tab not listed, keeps that default.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                HelpContextEnum pageHelp = HelpContextEnum.USER_USE_T7THM;

                if (this.UserTab.SelectedTab == this.PageUser)
                {
                    pageHelp = HelpContextEnum.USER_USE_T7THM;
                }
                else if (this.UserTab.SelectedTab == this.PageVoicemail)
                {
                    pageHelp = HelpContextEnum.USER_USE_T7_VOICE;
                }
                else if (this.UserTab.SelectedTab == this.PageDND)
                {
                    pageHelp = HelpContextEnum.USER_DND;
                }
                else if (this.UserTab.SelectedTab == this.PageShortCodes)
                {
                    pageHelp = HelpContextEnum.USER_SHORT_CODES;
                }
                else if (this.UserTab.SelectedTab == this.PageSourceNumbers)
                {
                    pageHelp = HelpContextEnum.USER_SOURCE_NUMBERS;
                }
                else if (this.UserTab.SelectedTab == PageTelephony)
                {
                    // Telephony has its own sub-tabs. For example, Telephony with CallLogTab
                    // selected gives USER_CALL_LOG, not a Telephony topic.
                    if (this.TelephonySubTab.SelectedTab == tabPage4)
                    {
                        pageHelp = HelpContextEnum.USER_TELEPHONY_USER;
                    }
                    else if (this.TelephonySubTab.SelectedTab == UserSuperVisorSettings_TABPAGE)
                    {
                        pageHelp = HelpContextEnum.USER_TELEPHONY_SUPERVISOR;
                    }
                    else if (this.TelephonySubTab.SelectedTab == tabPage6) // Call Settings
                    {
                        pageHelp = HelpContextEnum.USER_TELEPHONY_CALL_SETTINGS;
                    }
                    else if (this.TelephonySubTab.SelectedTab == CallLogTab)
                    {
                        pageHelp = HelpContextEnum.USER_CALL_LOG;
                    }
                    else if(this.TelephonySubTab.SelectedTab == TUITab)
                    {
                        pageHelp = HelpContextEnum.USER_TELEPHONY_TUI;
                    }
                }
                else if (this.UserTab.SelectedTab == PageForwarding)
                {
                    pageHelp = HelpContextEnum.USER_FORWARD;
                }
                else if (this.UserTab.SelectedTab == PageDialIn)
                {
                    pageHelp = HelpContextEnum.USER_DIAL_IN;
                }
                else if (this.UserTab.SelectedTab == PageRecording)
                {
                    pageHelp = HelpContextEnum.USER_RECORDING;
                }
                else if (this.UserTab.SelectedTab == PageDigitalTelephony)
                {
                    pageHelp = HelpContextEnum.USER_DIGITAL_TELEPHONY;
                }
                else if (this.UserTab.SelectedTab == PageTwinning)
                {
                    pageHelp = HelpContextEnum.ID_USR_MOB_TWIN;
                }
                else if (this.UserTab.SelectedTab == PageT3Options)
                {
                    pageHelp = HelpContextEnum.ID_USR_ADV_T3_OPT;
                }
                else if (this.UserTab.SelectedTab == PageHuntGroupMembership)
                {
                    pageHelp = HelpContextEnum.USER_HUNT_GROUP;
                }
                else if (this.UserTab.SelectedTab == PagePhoneManagerOptions)
                {
                    pageHelp = HelpContextEnum.USER_PHONE_MANAGER_OPTIONS;
                }
                else if (this.UserTab.SelectedTab == PageMenuProgramming)
                {
                    pageHelp = HelpContextEnum.USER_MENU_PROGRAMMING;
                    // Menu programming sub-tabs are checked only while that tab control is
                    // visible; otherwise the general menu programming topic is used.
                    if (this.MenuProgramming_tabcontrol.Visible)
                    {
                        if (this.MenuProgramming_tabcontrol.SelectedTab == this.T3TelephonyMenu_tab)
                        {
                            pageHelp = HelpContextEnum.ID_USR_ADV_T3_OPT;
                        }
                        else if (this.MenuProgramming_tabcontrol.SelectedTab == this.HuntgroupMenu_TAB)
                        {
                            pageHelp = HelpContextEnum.USER_MENU_PROGRAMMING_HUNTGROUP;
                        }
                        else if (this.MenuProgramming_tabcontrol.SelectedTab == this.SAGEMenu_tab)
                        {
                            pageHelp = HelpContextEnum.USER_MENU_PROGRAMMING_SAGE;
                        }
                        else if (this.MenuProgramming_tabcontrol.SelectedTab == this.DS64_44_Menu_tab)
                        {
                            // The DS64/44 sub-tab maps to the same topic as the parent menu
                            // programming page.
                            pageHelp = HelpContextEnum.USER_MENU_PROGRAMMING;
                        }
                    }
                }
                else if (this.UserTab.SelectedTab == this.SIPPage)
                {
                    pageHelp = HelpContextEnum.USER_SIP_PAGE;
                }

                else if (this.UserTab.SelectedTab == this.AnnTab)
                {
                    pageHelp = HelpContextEnum.USER_ANN;
                }
                else if (this.UserTab.SelectedTab == this.Directory_TabPage)
                {
                    pageHelp = HelpContextEnum.USER_DIRECTORY;
                }
                else if (this.UserTab.SelectedTab == this.tpSelfAdministration)
                {
                    pageHelp = HelpContextEnum.USER_MISC;
                }

                return pageHelp;
            }
        }

        /// <summary>
        /// Starts at the time the page is constructed.
        /// </summary>
        DateTime _LastClick = System.DateTime.Now;
        bool _drawArrows = true;
        /// <summary>
        /// Available hunt groups use a SortableBindingList, while member lists are plain lists. The
        /// web self-admin pane keeps its own parallel lists and binding sources.
        /// </summary>
        private SortableBindingList<HuntGroupInfo> listAvailableGroup = new SortableBindingList<HuntGroupInfo>();
        private List<HuntGroupInfo> listMemberGroup = new List<HuntGroupInfo>();
        private List<HuntGroupInfo> listAvailableGroup_WebSelfAdmin = new List<HuntGroupInfo>();
        private List<HuntGroupInfo> listMemberGroup_WebSelfAdmin = new List<HuntGroupInfo>();
        /// <summary>
        /// Untyped list, unlike the typed HuntGroupInfo lists around it.
        /// </summary>
        private ArrayList listManagedHG_WebSelfAdmin = new ArrayList();
        BindingSource binAvlSrc = new BindingSource();
        BindingSource binMemSrc = new BindingSource();
        BindingSource binAvlSrc_WebSelfAdmin = new BindingSource();
        BindingSource binMemSrc_WebSelfAdmin = new BindingSource();
        private List<HuntGroupInfo> listCCMemberGroup = new List<HuntGroupInfo>();
        /// <summary>
        /// Also an untyped list; binCCMemSrc below is a separate binding source from the member and
        /// available ones.
        /// </summary>
        private ArrayList listHGSupMonitor = new ArrayList();
        BindingSource binCCMemSrc = new BindingSource();

        //dictionary that stores all settings to advertise state information to callers where the key is user name and the value is
        // state to advertise (see enum for available settings)
        private Dictionary<string, AdvertiseMyStateToCallerSetting> dAdvertiseMyStateToCaller = new Dictionary<string, AdvertiseMyStateToCallerSetting>();
    }
}
