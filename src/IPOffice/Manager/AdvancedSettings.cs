/*
 * Edits the advanced per-user settings of a telephone system on working clones of its users and
 * extensions. Initialize clones the system's users and extensions. It fills the fixed choice lists
 * once, then SetBindingSources builds the user dropdown and each partner user's line appearance
 * list and selects a user. SetDataBindingForUser copies that user's values into the controls,
 * mostly with their change handlers detached. Each change handler then marks the pane dirty and
 * writes the new value into selectedUser, its PartnerUser or its extension clone. Save calls
 * Update on every clone and on the system, then reruns Initialize so the same extension is
 * reselected; Cancel discards the clones and reruns it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using UpgdWiz;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    public partial class AdvancedSettings : TaskControl
    {
        /// <summary>
        /// Source of CurrentSystem; Initialize reads it again on every call, so a system change is
        /// picked up on the next Initialize.
        /// </summary>
        private ITaskController taskController;
        /// <summary>
        /// Pane that owns this control; it receives the caption, the dirty flag and every error
        /// display or removal made here.
        /// </summary>
        private TaskPane parent;
        /// <summary>
        /// Replaced on each Initialize and by UpdateSystem; Save calls its Update after the clones,
        /// and most lookups (extensions, lines, locale, dial plan) read it.
        /// </summary>
        private ManagedCfgSystem system;
        /// <summary>
        /// The ring pattern, counted from 1, that is shown with a trailing "*" as the default in
        /// comboBoxRingPattern; comparisons go through ToString, so 1U matches the item "1*".
        /// </summary>
        private const uint DEFAULT_RING_PATTERN = 1U;
        /// <summary>
        /// Working copies of the system's users that every handler edits until Save;
        /// CreateClonedUsers replaces the list only when system.Users() is not null.
        /// </summary>
        private ArrayList clonedUsers;
        /// <summary>
        /// Working copies of the system's extensions; equipment type, caller display, lamp and
        /// flash-hook edits go here, and GetExtensionForUser searches this list rather than the
        /// system.
        /// </summary>
        private ArrayList clonedExtensions;
        /// <summary>
        /// Copied from the static ManagedCfgSystem.PartnerSystem; when true, only users with
        /// IsRealUser are listed and only they get line appearance rows.
        /// </summary>
        private bool IsPartnerSystem;
        /// <summary>
        /// Set after the first InitializeControls run so list items and grid columns, which are
        /// appended rather than replaced, are added once even though Initialize reruns after every
        /// Save and Cancel.
        /// </summary>
        private bool isInitialized = false;
        /// <summary>
        /// Scratch list rebuilt for each user inside SetBindingSources and read by
        /// SortLineAppearances; after that loop it holds the last user's channels, which
        /// CellEndEdit uses when selectedUser has no mapping.
        /// </summary>
        private List<BindableChannel> bindableChannels ;
        /// <summary>
        /// Sorted line appearances per real partner user, keyed by the clone object itself;
        /// SetBindingSources clears it, so the keys always belong to the current clone set.
        /// </summary>
        private Dictionary<ManagedCfgUser, List<BindableChannel>> userTrunkMappings = new Dictionary<ManagedCfgUser, List<BindableChannel>>();

        /// <summary>
        /// The clone that all change handlers write to; null until a dropdown entry has been
        /// loaded, and every handler checks for that before writing.
        /// </summary>
        private ManagedCfgUser selectedUser = null;
        /// <summary>
        /// Cached from the system in Initialize; it shows the 6.1-only controls, allows a no-answer
        /// time of 0, and turns on the "#" prefix for users without an extension.
        /// </summary>
        private bool Version61AndHigher = false;
        /// <summary>
        /// Cached from the system; only when true is the analog phone group kept in the layout and
        /// filled from the user's analog extension.
        /// </summary>
        private bool isNorstar = false;
        /// <summary>
        /// True only while SetDataBindingForUser fills the controls; the equipment type and email
        /// mode radio handlers, which are not all detached during that fill, check it to avoid
        /// marking the pane dirty.
        /// </summary>
        private bool isInitialUserSelection = false;
        /// <summary>
        /// Set by Save and cleared by Cancel and OnPageleave; SetBindingSources matches it by
        /// extension number against the dropdown entries, because after Initialize the clones are
        /// new objects.
        /// </summary>
        private ManagedCfgUser lastSelectedUser = null; // to keep track of last selected user before clone

        /// <summary>
        /// Shared buffer that LoadChannels clears and refills on every call, so a caller must
        /// finish with one result before loading the next line.
        /// </summary>
        ArrayList channels = new ArrayList();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AdvancedSettings()
        {
            // Leaves parent and taskController unset, so Initialize and the change handlers, which
            // all use parent, need the two-argument constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentCtrl"></param>
        /// <param name="taskCtrl"></param>
        public AdvancedSettings(TaskPane parentCtrl, ITaskController taskCtrl)
            : base(parentCtrl, taskCtrl)
        {
            InitializeComponent();
            parent = parentCtrl;
            taskController = taskCtrl;
            // Replaces the type-only data source set in InitializeComponent with an instance, so
            // the MaxLength bindings on the code, email and reception boxes read actual values
            // from ControlLimits.
            controlLimitsBindingSource.DataSource = new ControlLimits();
        }

        /// <summary>
        /// Returns the help context for the currently active help page.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            // The same help page is returned whatever user or system type is shown.
            get { return HelpContextEnum.VOICEMAIL_USERS_CHANGE_USER_LEVEL_ADV_SETTINGS; }
        }

        /// <summary>
        /// This method is called when the task control is displayed on the task pane.
        /// It initialises the fields on the task control with information from the configuration.
        /// </summary>
        public override void Initialize()
        {
            // Layout stays suspended until the ResumeLayout at the end, so removing the analog
            // group and resizing do not relayout halfway through.
            SuspendLayout();
            // Cleared before repopulating; handlers left attached during the fill can still set it
            // again.
            parent.IsDirty = false;
            UpdateCaption();
            IsPartnerSystem = ManagedCfgSystem.PartnerSystem;
            // assign local system to system settings in control
            system = taskController.CurrentSystem;
            Version61AndHigher = system.Version61AndHigher;
            isNorstar = system.NorstarSystem;
            // Systems that are not Norstar lose the analog phone group from the layout and get a
            // fixed size of 803 by 526.
            if (!isNorstar)
            {
                tableLayoutPanelUserAdvSettings.Controls.Remove(groupBoxAlogPhoneSettings);
                Size = new Size(803, 526);
            }
            // Order matters: the clones must exist before SetBindingSources reads clonedUsers and,
            // through GetExtensionForUser, clonedExtensions.
            CreateClonedUsers();
            CreateClonedExtensions();
            // Must precede SetBindingSources, since selecting a user assigns SelectedItem values
            // that only match once these list items exist.
            InitializeControls();
            SetBindingSources();
            // Runs last so stored errors are attached to controls that already show the selected
            // user's values.
            DisplayErrors();
            ResumeLayout();
        }

        /// <summary>
        /// Updates the caption of the pane
        /// </summary>
        public override void UpdateCaption()
        {
            // Two localised captions joined with " - "; it is rebuilt on each Initialize.
            parent.Caption = LocalisedString.GetString("USER_SETUP_CAPTION") + " - " + LocalisedString.GetString("ADVANCED_SETTINGS_CAPTION");
        }

        /// <summary>
        /// This method is called just before moving to another task control
        /// </summary>
        public override void OnPageleave()
        {
            // Forgetting the selection makes the next Initialize select the first dropdown entry
            // instead.
            lastSelectedUser = null;
            // Clears markers tied to the confirm code and email boxes so they do not linger after
            // leaving the page.
            TaskController.Instance.TaskPane.ClearErrorsForControl(txtConfVMCode);
            TaskController.Instance.TaskPane.ClearErrorsForControl(txtVoicemailEmail);
        }

        /// <summary>
        /// Replaces the system used by the task control.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            // Only the reference is swapped; the clones, dropdown and line mappings keep the old
            // system's data until Initialize runs again.
            system = sys;
        }

        /// <summary>
        /// Saves changes made on the task control to configuration.
        /// </summary>
        public override void Save()
        {
            // Each clone's Update pushes its edits back; users go first, then extensions, then the
            // system itself.
            foreach (ManagedCfgUser _user in clonedUsers)
            {
                _user.Update();
            }
            foreach (ManagedCfgExtn _extension in clonedExtensions)
            {
                _extension.Update();
            }
            system.Update();
            // Remembered so the Initialize below reselects the same extension among the freshly
            // cloned users.
            if (selectedUser != null)
                lastSelectedUser = selectedUser;

            TaskController.Instance.TaskPane.ClearErrorsForControl(txtConfVMCode);
            TaskController.Instance.TaskPane.ClearErrorsForControl(txtVoicemailEmail);
            // Re-clones from the now updated system and rebuilds the whole page.
            Initialize();
        }

        /// <summary>
        /// Cancels any changes that have been made on the task control.
        /// </summary>
        public override void Cancel()
        {
            // Fresh lists drop every unsaved edit held in the old clones.
            clonedUsers = new ArrayList();
            clonedExtensions = new ArrayList();
            if (system.Users() != null)
            {
                ManagedCfgUser _user;
                foreach (ManagedCfgUser user in system.Users())
                {
                    _user = (ManagedCfgUser)user.Clone();
                    clonedUsers.Add(_user);
                    // Each new clone is loaded into the controls in turn; the Initialize below
                    // then chooses which user stays shown.
                    SetDataBindingForUser(_user);
                }
            }
            // With no remembered user, Initialize selects the first dropdown entry.
            lastSelectedUser = null;
            // Removes error entries and markers left over from the discarded edits before the page
            // is rebuilt.
            ClearErrors();
            Initialize();
        }

        /// <summary>
        /// Removes the selected user's voicemail code and email errors from the pane, then clears
        /// the markers on the three voicemail boxes; does nothing when there is no parent.
        /// </summary>
        private void ClearErrors()
        {
            if (parent != null)
            {
                if (selectedUser != null)
                {
                    // Errors are keyed by system key, record type, the label's visible text and
                    // the user key, so the label text must match what was used when the error was
                    // added.
                    parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.User, ValidationErrorType.Undefined, lblVoicemailCode.Text, selectedUser.GetKey());
                    parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.User, ValidationErrorType.Undefined, lblVoicemailEmail.Text, selectedUser.GetKey());
                }
                parent.ClearErrorsForControl(txtVMCode);
                parent.ClearErrorsForControl(txtConfVMCode);
                parent.ClearErrorsForControl(txtVoicemailEmail);
            }
        }

        /// <summary>
        /// Asks the pane to show the stored errors for each of the system's users on this control;
        /// it reads the live users, not the clones, to get the keys.
        /// </summary>
        private void DisplayErrors()
        {
            if (system.Users() != null)
            {
                foreach (ManagedCfgUser user in system.Users())
                {
                    parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.User, this, user.GetKey());
                }
            }
        }

        /// <summary>
        /// This method is called to initialise the controls on the Partner System Setup
        /// </summary>
        private void InitializeControls()
        {
            // The lists are filled with AddRange and the grid columns with Add, so running this
            // body a second time would duplicate them.
            if (!isInitialized)
            {
                // A trailing "*" marks the default choice; the handlers compare SelectedItem with
                // these exact strings, asterisk included, so text and handler must change
                // together.
                comboBoxAbbreviatedRinging.Items.AddRange(new string[] { LocalisedString.GetString("ACTIVE") + "*", LocalisedString.GetString("NOTACTIVE") });
                // Here the default is the second item, so the handler tests the plain ACTIVE text
                // for true.
                comboBoxOverrideLineRinging.Items.AddRange(new string[] { LocalisedString.GetString("ACTIVE"), LocalisedString.GetString("NOTACTIVE") + "*" });
                comboBoxDistinctiveRing.Items.AddRange(new string[] { LocalisedString.GetString("ACTIVE") + "*", LocalisedString.GetString("NOTACTIVE") });
                // Call waiting defaults to NOTASSIGNED*, and its handler treats the plain ASSIGNED
                // text as on.
                comboBoxCallWaitingExtension.Items.AddRange(new string[] { LocalisedString.GetString("ASSIGNED"), LocalisedString.GetString("NOTASSIGNED") + "*" });
                // Automatic voicemail cover defaults to ASSIGNED*, and its handler compares
                // against that starred text.
                comboBoxAutomaticVMSCover.Items.AddRange(new string[] { LocalisedString.GetString("ASSIGNED") + "*", LocalisedString.GetString("NOTASSIGNED") });
                // REGULAR* is the default; the handler sets machine dial tone only for the plain
                // MACHINE text.
                comboBoxIntercomDialTone.Items.AddRange(new string[] { LocalisedString.GetString("REGULAR") + "*", LocalisedString.GetString("MACHINE") });
                // The three items, in order, stand for outgoing call bar values 0, 1 and 2 in
                // SetDataBindingForUser and in the restriction handler.
                comboBoxOutgoingCallRestrictions.Items.AddRange(new string[] { LocalisedString.GetString("NORESTRICTION") + "*", LocalisedString.GetString("INSIDEONLY"), LocalisedString.GetString("LOCALONLY") });
                // Adds the eight items "1*", "2" … "8"; for example _i = 1 equals
                // DEFAULT_RING_PATTERN and gets the asterisk, _i = 2 does not.
                for (int _i = 1; _i < 9; _i++)
                {
                    if (_i == DEFAULT_RING_PATTERN)
                    {
                        comboBoxRingPattern.Items.Add(_i.ToString() + "*");
                    }
                    else
                    {
                        comboBoxRingPattern.Items.Add(_i.ToString());
                    }
                }
                // Without this the grid would add a column for each public property of the bound
                // items instead of only the two columns below.
                dataGridViewTrunkSpecificSettings.AutoGenerateColumns = false;
                // Trunks dataGridview
                DataGridViewTextBoxColumn trunkTextbox = new DataGridViewTextBoxColumn();
                // CellEndEdit reads each row's channel text through the column name "Trunk", so
                // renaming it breaks restriction edits.
                trunkTextbox.Name = "Trunk";
                trunkTextbox.DataPropertyName = "ChannelInfo";
                trunkTextbox.HeaderText = "Line Appearances";
                trunkTextbox.Width = 205;
                trunkTextbox.ReadOnly = true;
                trunkTextbox.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                trunkTextbox.Resizable = DataGridViewTriState.False;
                dataGridViewTrunkSpecificSettings.Columns.Add(trunkTextbox);

                // The four localised strings offered in each row's combo cell; CellEndEdit
                // compares the edited value with the same strings, so the bound Restriction value
                // has to be one of them.
                ArrayList enumValues = new ArrayList(new string[] { LocalisedString.GetString("NORESTRICTION"), LocalisedString.GetString("OUTONLY"), LocalisedString.GetString("INONLY"), LocalisedString.GetString("NOACCESS") });
                DataGridViewComboBoxColumn c1 = new DataGridViewComboBoxColumn();
                c1.DataSource = enumValues;
                c1.DataPropertyName = "Restriction";
                // CellEndEdit recognises this column by its HeaderText, so header and check must
                // stay identical.
                c1.Name = "Access Restriction";
                c1.HeaderText = "Access Restriction";
                c1.Width = 205;
                c1.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                c1.SortMode = DataGridViewColumnSortMode.Automatic;
                c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                c1.Resizable = DataGridViewTriState.False;

                dataGridViewTrunkSpecificSettings.Columns.Add(c1);
                // On 6.1 and later a no-answer time of 0 becomes allowed, and the transfer return
                // extension, override line ring check box and phantom equipment option are shown.
                if (Version61AndHigher)
                {
                    numNoAnswerTime.Minimum = 0;
                    lblTransferReturnExtn.Visible = true;
                    comboBoxTransferReturnExtn.Visible = true;
                    lblOverrideLinePaging.Visible = true;
                    checkBoxOverrideLineRinging.Visible = true;
                    radioBtnPhantom.Visible = true;
                }

                CallerDisplayTypeInfo _callerDisplayTypeInfo = new CallerDisplayTypeInfo();
                comboBoxCallerDisplayType.Items.Clear();
                // The items are CallerDisplayTypeInfo objects, not strings; the handler casts
                // SelectedItem back, and SetDataBindingForUser selects by assigning the
                // extension's object, which ComboBox finds through Equals.
                comboBoxCallerDisplayType.Items.AddRange(_callerDisplayTypeInfo.Values(true));
                _callerDisplayTypeInfo = null;

                MessageLampTypeInfo _messageLampTypeInfo = new MessageLampTypeInfo();
                comboBoxMsgWaitingLamp.Items.Clear();
                // Same pattern for lamp types: object items, cast back in
                // comboBoxMsgWaitingLamp_SelectedIndexChanged.
                comboBoxMsgWaitingLamp.Items.AddRange(_messageLampTypeInfo.Values(true));
                _messageLampTypeInfo = null;
                
                isInitialized = true;
            }
        }

        /// <summary>
        /// Rebuilds the user dropdown as "Extn::FullName" entries, builds each real partner user's
        /// sorted line appearances, adjusts the reception breakout labels for the voicemail mode,
        /// and finally loads one user.
        /// </summary>
        private void SetBindingSources()
        {
            // A ComboBox with a DataSource does not allow its Items to be edited, so the source is
            // dropped before the Items.Clear below.
            comboBoxSelectUser.DataSource = null;
            userTrunkMappings.Clear();

            ArrayList _realUsers = new ArrayList();

            foreach (ManagedCfgUser user in clonedUsers)
            {
                // On systems that are not partner systems this list stays empty and the other
                // branch below lists every clone.
                if (IsPartnerSystem && user.IsRealUser)
                {
                    _realUsers.Add(user);
                }
            }
            ArrayList userNames = new ArrayList();
            comboBoxSelectUser.Items.Clear();
            if (IsPartnerSystem)
            {
                foreach (ManagedCfgUser user in _realUsers)
                {
                    // Entries are de-duplicated on extension plus name; two clones "201" named
                    // "Reception" give a single "201::Reception" entry.
                    if (!userNames.Contains(user.Extn + "::" + user.FullName))
                    {
                        userNames.Add(user.Extn + "::" + user.FullName);
                    }
                }
                // The whole entry is sorted as a string, so "1000::A" comes before "201::B".
                userNames.Sort();
                foreach (string _username in userNames)
                {
                    bool hasExtn = false;
                    foreach (ManagedCfgExtn _extn in system.Extensions())
                    {
                        // Compares the part before "::" with each system extension number; for
                        // "205::Door" that is "205".
                        if (_username.Substring(0, _username.IndexOf("::")) == _extn.Extn)
                        {
                            hasExtn = true;
                            break;
                        }
                    }
                    // On 6.1 and later a user with no matching extension is prefixed with "#";
                    // that prefix later marks the user as phantom, disables some controls and
                    // checks the phantom radio.
                    if (!hasExtn && this.Version61AndHigher)
                    {
                        comboBoxSelectUser.Items.Add("#" + _username);
                    }
                    else
                    {
                        comboBoxSelectUser.Items.Add(_username);
                    }
                }
            }
            else
            {
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (!userNames.Contains(user.Extn + "::" + user.FullName))
                    {
                        userNames.Add(user.Extn + "::" + user.FullName);
                    }
                }
                userNames.Sort();
                foreach (string _username in userNames)
                {
                    // Other systems list every clone, with no "#" marking.
                    comboBoxSelectUser.Items.Add(_username);
                }
            }

            foreach (ManagedCfgUser user in clonedUsers)
            {
                // A new list for each user, so each mapping entry gets its own channel objects.
                bindableChannels = new List<BindableChannel>();
                // Only real partner users get line appearance rows; other users get no mapping, so
                // selecting them leaves the grid's data source untouched.
                if (IsPartnerSystem && user.IsRealUser)
                {
                    if (system.Lines() != null)
                    {
                        // Lines are copied into an ArrayList because TrunksHelper.SortLines takes
                        // one by ref.
                        ArrayList _sortedLines = new ArrayList();
                        foreach (ManagedCfgLine _managedLine in system.Lines())
                        {
                            _sortedLines.Add(_managedLine);
                        }
                        TrunksHelper.SortLines(ref _sortedLines);
                        foreach (ManagedCfgLine line in _sortedLines)
                        {
                            // An analog line contributes one row with no channel object, and the
                            // loop moves straight to the next line.
                            if (line.line_type.line_type == LineTypeInfo.Analog)
                            {
                                BindableChannel bindableChannel1 = new BindableChannel(user, line,null);
                                bindableChannels.Add(bindableChannel1);
                                continue;
                            }
                            // The returned list is the shared channels buffer, which is fully used
                            // before the next line reloads it.
                            ArrayList lineChannels = LoadChannels(line);
                            if (lineChannels != null)
                            {
                                ManagedLineSubTypeId _managedLineSubTypeId = new ManagedLineSubTypeId();
                                foreach (ManagedRecord _managedChannel in lineChannels)
                                {
                                    // TEI lines keep only T1 channels whose type text differs from
                                    // the localised OUTOFSERVICE text; subtypes are compared
                                    // through ToString of the translated id.
                                    if (line.line_subtype != null && line.line_subtype.ToString() == _managedLineSubTypeId.Translate2(LineSubType.TEI).ToString())
                                    {
                                        if (((ManagedT1Channel)_managedChannel).T1Type.ToString() != LocalisedString.GetString("OUTOFSERVICE"))
                                        {

                                            BindableChannel bindableChannel = new BindableChannel(user, line, _managedChannel);
                                            bindableChannels.Add(bindableChannel);
                                        }
                                    }
                                    else if (line.line_subtype != null && line.line_subtype.ToString() == _managedLineSubTypeId.Translate2(LineSubType.LE).ToString())
                                    {
                                        // LE lines keep only US PRI channels whose AdminState
                                        // equals the byte value 1.
                                        if (((ManagedUSPRIChannel)_managedChannel).AdminState.Equals(Convert.ToByte("1")))
                                        {
                                            BindableChannel bindableChannel = new BindableChannel(user, line, _managedChannel);
                                            bindableChannels.Add(bindableChannel);
                                        }
                                    }
                                    else if (line.line_type.line_type == LineTypeInfo.SIP)
                                    {
                                        Int32 _appearanceId = 0;
                                        // SIP channels are kept only when their AppearanceId
                                        // parses as an integer, for example "12" but not an empty
                                        // string.
                                        if (Int32.TryParse(((ManagedSIPChannel)_managedChannel).AppearanceId, out _appearanceId))
                                        {

                                            BindableChannel bindableChannel = new BindableChannel(user, line, _managedChannel);
                                            bindableChannels.Add(bindableChannel);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reduces this user's channels to one per positive line appearance id, in
                    // ascending id order.
                    List<BindableChannel> _sortedChannels = SortLineAppearances();
                    // The key is the clone object, so two clones sharing an extension still get
                    // separate entries.
                    if (!userTrunkMappings.ContainsKey(user))
                        userTrunkMappings.Add(user, _sortedChannels);
                }

                // Under local voicemail with DTMF prompts the breakout labels get "*" prefixes,
                // for example " 2" becomes " *2"; otherwise they are turned back. The code sits
                // inside the user loop, so with no clones the labels keep their resource text.
                if (system.Voice.VoicemailType.Value == mVoicemailType.GaldeviaVoicemail && system.Voice.LVMPromptMode == LVMPromptInterfaceMode.DTMF)
                {
                    lblReceptionBreakout1.Text = lblReceptionBreakout1.Text.Replace(" *0/0)", " *0)");
                    lblReceptionBreakout2.Text = lblReceptionBreakout2.Text.Replace(" 2", " *2");
                    lblReceptionBreakout3.Text = lblReceptionBreakout3.Text.Replace(" 3", " *3");
                }
                else
                {
                    lblReceptionBreakout1.Text = lblReceptionBreakout1.Text.Replace(" *0)", " *0/0)");
                    lblReceptionBreakout2.Text = lblReceptionBreakout2.Text.Replace(" *2", " 2");
                    lblReceptionBreakout3.Text = lblReceptionBreakout3.Text.Replace(" *3", " 3");
                }
            }
            // Mappings exist only for real users on partner systems, so on other systems no user
            // is selected here.
            if (userTrunkMappings.Count > 0)
            {
                if (lastSelectedUser != null)
                {
                    foreach (string _userName in comboBoxSelectUser.Items)
                    {
                        // Strips any "#" and keeps the extension: for "#205::Door" IndexOf("::")
                        // is 4, so Substring(1, 3) gives "205".
                        string _extn = _userName.StartsWith("#") ? _userName.Substring(1, _userName.IndexOf("::") - 1) : _userName.Substring(0, _userName.IndexOf("::"));
                        if (_extn == lastSelectedUser.Extn)
                        {
                            comboBoxSelectUser.SelectedItem = _userName;
                            // Calls the selection handler directly so the remembered user's values
                            // are loaded at this point.
                            comboBoxSelectUser_SelectedIndexChanged(comboBoxSelectUser, new EventArgs());
                            break;
                        }
                    }
                }
                else
                {
                    foreach (string strUserName in comboBoxSelectUser.Items)
                    {
                        // The handler is detached while SelectedItem is set so it runs exactly
                        // once, through the explicit call below; the break means only the first
                        // entry is ever used.
                        comboBoxSelectUser.SelectedIndexChanged -= new EventHandler(comboBoxSelectUser_SelectedIndexChanged);
                        comboBoxSelectUser.SelectedItem = strUserName;
                        comboBoxSelectUser.SelectedIndexChanged += new EventHandler(comboBoxSelectUser_SelectedIndexChanged);
                        comboBoxSelectUser_SelectedIndexChanged(comboBoxSelectUser, new EventArgs());
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the first channel seen for each line appearance id above 0 and returns them sorted
        /// by id; ids 3, 1, 3 and 0 give the channels for 1 and then the first 3.
        /// </summary>
        private List<BindableChannel> SortLineAppearances()
        {
            Hashtable _lineAppearanceTable = new Hashtable();
            ArrayList _sortedLineAppearance = new ArrayList();
            List<BindableChannel> _sortedBindableChannels = new List<BindableChannel>();
            foreach (BindableChannel _bindableChannel in bindableChannels)
            {
                if (_bindableChannel.LineAppearanceId > 0 && !_lineAppearanceTable.ContainsKey(_bindableChannel.LineAppearanceId))
                {
                    _sortedLineAppearance.Add(_bindableChannel.LineAppearanceId);
                    _lineAppearanceTable.Add(_bindableChannel.LineAppearanceId, _bindableChannel);
                }
            }
            if (_sortedLineAppearance.Count > 0)
            {
                // Sorting the ids and then reading the table by id yields channels in ascending
                // appearance order.
                _sortedLineAppearance.Sort();
                for (int i = 0; i < _sortedLineAppearance.Count; i++)
                {
                    _sortedBindableChannels.Add((BindableChannel)_lineAppearanceTable[_sortedLineAppearance[i]]);
                }
            }
            return _sortedBindableChannels;
        }

        /// <summary>
        /// Fills the shared channels buffer from a line according to its subtype or type and
        /// returns that same buffer; a line matching none of the cases yields an empty list.
        /// </summary>
        private ArrayList LoadChannels(ManagedCfgLine line)
        {
            channels.Clear();
            ManagedLineSubTypeId _managedLineSubTypeId = new ManagedLineSubTypeId();
            if (line.line_subtype != null && line.line_subtype.ToString() == _managedLineSubTypeId.Translate2(LineSubType.LE).ToString())
            {
                if (line.USPRIChannels != null && line.USPRIChannels.Count > 0)
                {
                    channels.AddRange(line.USPRIChannels);
                }
            }
            else if (line.line_subtype != null && line.line_subtype.ToString() == _managedLineSubTypeId.Translate2(LineSubType.TEI).ToString())
            {
                // Only a line whose exact runtime type is ManagedCfgUSPRILine supplies T1
                // channels; GetType equality does not accept derived types.
                if (line.GetType() == typeof(ManagedCfgUSPRILine))
                    if (((ManagedCfgUSPRILine)line).T1Channels != null && ((ManagedCfgUSPRILine)line).T1Channels.Count > 0)
                    {
                        channels.AddRange(((ManagedCfgUSPRILine)line).T1Channels);
                    }
            }
            else if (line.line_type.line_type == LineTypeInfo.SIP)
            {
                // Lines of SIP type are cast to ManagedCfgSIPLine to reach their Channels list.
                if (((ManagedCfgSIPLine)line).Channels != null && ((ManagedCfgSIPLine)line).Channels.Count > 0)
                {
                    channels.AddRange(((ManagedCfgSIPLine)line).Channels);
                }
            }
            return channels;
        }

        /// <summary>
        /// Set the data bindings
        /// </summary>
        private void SetDataBindingForUser(ManagedCfgUser user)
        {
            // Each block below detaches a control's change handler, sets the value from the user
            // and reattaches it, so loading a user neither writes back nor marks the pane dirty; a
            // null user is ignored.
            if (user != null)
            {
                // Covers the radio handlers that stay attached while their buttons are set further
                // down.
                isInitialUserSelection = true;
                comboBoxAbbreviatedRinging.SelectedIndexChanged -= new EventHandler(comboBoxAbbreviatedRinging_SelectedIndexChanged);
                if (user.AbbreviatedRing)
                {
                    comboBoxAbbreviatedRinging.SelectedItem = LocalisedString.GetString("ACTIVE") + "*";
                }
                else
                {
                    comboBoxAbbreviatedRinging.SelectedItem = LocalisedString.GetString("NOTACTIVE");
                }
                comboBoxAbbreviatedRinging.SelectedIndexChanged += new EventHandler(comboBoxAbbreviatedRinging_SelectedIndexChanged);

                numCoverageTime.ValueChanged -= new EventHandler(numCoverageTime_ValueChanged);
                // Stored coverage time is converted to rings by dividing by the locale's ring
                // cadence and clamped to the maximum of 9; with a cadence of 6, 20 gives 3, since
                // integer division truncates.
                if (user.CoverageTime > 0 && user.CoverageTime <= 45)
                {

                    int _coverageTime = user.CoverageTime / TrunksHelper.GetLocaleRingCadence(system.Telephony.Locale);
                    numCoverageTime.Value = (_coverageTime <= numCoverageTime.Maximum) ? _coverageTime : numCoverageTime.Maximum;
                }
                else
                {
                    numCoverageTime.Value = 0;
                }
                numCoverageTime.ValueChanged += new EventHandler(numCoverageTime_ValueChanged);

                comboBoxCallWaitingExtension.SelectedIndexChanged -= new EventHandler(comboBoxCallWaitingExtension_SelectedIndexChanged);
                if (user.CallWaitingOn)
                {
                    comboBoxCallWaitingExtension.SelectedItem = LocalisedString.GetString("ASSIGNED");
                }
                else
                {
                    comboBoxCallWaitingExtension.SelectedItem = LocalisedString.GetString("NOTASSIGNED") + "*";
                }
                comboBoxCallWaitingExtension.SelectedIndexChanged += new EventHandler(comboBoxCallWaitingExtension_SelectedIndexChanged);

                comboBoxAutomaticVMSCover.SelectedIndexChanged -= new EventHandler(comboBoxAutomaticVMSCover_SelectedIndexChanged);
                if (user.VoicemailOn)
                {
                    comboBoxAutomaticVMSCover.SelectedItem = LocalisedString.GetString("ASSIGNED") + "*";
                }
                else
                {
                    comboBoxAutomaticVMSCover.SelectedItem = LocalisedString.GetString("NOTASSIGNED");
                }
                comboBoxAutomaticVMSCover.SelectedIndexChanged += new EventHandler(comboBoxAutomaticVMSCover_SelectedIndexChanged);

                numNoAnswerTime.ValueChanged -= new EventHandler(numNoAnswerTime_ValueChanged);
                // The lower bound for a valid stored no-answer time: above 0 normally, or from 0
                // upward on 6.1 and later, matching the Minimum of 0 set in InitializeControls.
                int unRestrictedTime = 0;
                // if system version is 6.1 and higher set the minimum to allow entry of "0" seconds
                if (Version61AndHigher)
                {
                    unRestrictedTime = -1;
                }
                if ((int)user.ULNoAnswerTime > unRestrictedTime && (int)user.ULNoAnswerTime <= 45)
                {
                    // Same conversion as coverage time; with a cadence of 6, a stored 18 shows as
                    // 3 rings, and values beyond 9 rings show as 9.
                    int _noAnswerTime = (int)user.ULNoAnswerTime / TrunksHelper.GetLocaleRingCadence(system.Telephony.Locale);
                    numNoAnswerTime.Value = (_noAnswerTime <= numNoAnswerTime.Maximum) ? _noAnswerTime : numNoAnswerTime.Maximum;
                }
                else
                {
                    // Times outside the accepted range fall back to 3 rings.
                    numNoAnswerTime.Value = 3;
                }
                numNoAnswerTime.ValueChanged += new EventHandler(numNoAnswerTime_ValueChanged);

                checkBoxForcedAccountCodeEntry.CheckedChanged -= new EventHandler(checkBoxForcedAccountCodeEntry_CheckedChanged);
                checkBoxForcedAccountCodeEntry.Checked = user.ForceAccountCode;
                checkBoxForcedAccountCodeEntry.CheckedChanged += new EventHandler(checkBoxForcedAccountCodeEntry_CheckedChanged);

                checkBoxPrivacyEnabled.CheckedChanged -= new EventHandler(checkBoxPrivacyEnabled_CheckedChanged);
                checkBoxPrivacyEnabled.Checked = user.CannotBeIntruded;
                checkBoxPrivacyEnabled.CheckedChanged += new EventHandler(checkBoxPrivacyEnabled_CheckedChanged);

                comboBoxOutgoingCallRestrictions.SelectedIndexChanged -= new EventHandler(comboBoxOutgoingCallRestrictions_SelectedIndexChanged);
                // Values 0, 1 and 2 select the matching item; any other value leaves the previous
                // selection.
                if (user.GetOutgoingCallBarPrecisely() == 0)
                {
                    comboBoxOutgoingCallRestrictions.SelectedItem = LocalisedString.GetString("NORESTRICTION") + "*";
                }
                else if (user.GetOutgoingCallBarPrecisely() == 1)
                {
                    comboBoxOutgoingCallRestrictions.SelectedItem = LocalisedString.GetString("INSIDEONLY");
                }
                else if (user.GetOutgoingCallBarPrecisely() == 2)
                {
                    comboBoxOutgoingCallRestrictions.SelectedItem = LocalisedString.GetString("LOCALONLY");
                }
                comboBoxOutgoingCallRestrictions.SelectedIndexChanged += new EventHandler(comboBoxOutgoingCallRestrictions_SelectedIndexChanged);

                // Everything up to the equipment type applies only to real users on partner
                // systems, which have a PartnerUser.
                if (IsPartnerSystem && user.IsRealUser)
                {
                    comboBoxRingPattern.SelectedIndexChanged -= new EventHandler(comboBoxRingPattern_SelectedIndexChanged);
                    UInt32 _personalizedRing;
                    // On version 7 or later, a TCM 8-port extension offers 4 patterns and stores
                    // the pattern counted from 1, with 0 shown as 1; other extensions offer 8 and
                    // store it counted from 0. So stored 2 shows as "3" on an ordinary extension,
                    // while stored 0 shows as "1*" on either.
                    if (this.system.Version7AndHigher && TrunksHelper.isTCM8PortExtension(user.Extn, this.system.Extensions(), this.system.Units()))
                    {
                        // The list is rebuilt only when its size differs, because it switches
                        // between 4 and 8 items as different users are selected.
                        if (comboBoxRingPattern.Items.Count != 4)
                        {
                            comboBoxRingPattern.Items.Clear();
                            for (int _i = 1; _i < 5; _i++)
                            {
                                if (_i == DEFAULT_RING_PATTERN)
                                {
                                    comboBoxRingPattern.Items.Add(_i.ToString() + "*");
                                }
                                else
                                {
                                    comboBoxRingPattern.Items.Add(_i.ToString());
                                }
                            }
                        }
                        _personalizedRing = (user.PersonalisedRing == 0) ? user.PersonalisedRing + 1 : user.PersonalisedRing;
                    }
                    else
                    {
                        if (comboBoxRingPattern.Items.Count != 8)
                        {
                            comboBoxRingPattern.Items.Clear();
                            for (int _i = 1; _i < 9; _i++)
                            {
                                if (_i == DEFAULT_RING_PATTERN)
                                {
                                    comboBoxRingPattern.Items.Add(_i.ToString() + "*");
                                }
                                else
                                {
                                    comboBoxRingPattern.Items.Add(_i.ToString());
                                }
                            }
                        }
                        _personalizedRing = user.PersonalisedRing + 1;
                    }
                    // The default pattern has to be selected by its starred text, "1*", since no
                    // plain "1" item exists.
                    if (_personalizedRing.ToString() == DEFAULT_RING_PATTERN.ToString())
                    {
                        comboBoxRingPattern.SelectedItem = DEFAULT_RING_PATTERN.ToString() + "*";
                    }
                    else
                    {
                        comboBoxRingPattern.SelectedItem = _personalizedRing.ToString();
                    }
                    comboBoxRingPattern.SelectedIndexChanged += new EventHandler(comboBoxRingPattern_SelectedIndexChanged);

                    comboBoxOverrideLineRinging.SelectedIndexChanged -= new EventHandler(comboBoxOverrideLinePaging_SelectedIndexChanged);
                    if (user.PartnerUser.OverrideLineRinging)
                    {
                        comboBoxOverrideLineRinging.SelectedItem = LocalisedString.GetString("ACTIVE");
                    }
                    else
                    {
                        comboBoxOverrideLineRinging.SelectedItem = LocalisedString.GetString("NOTACTIVE") + "*";
                    }
                    comboBoxOverrideLineRinging.SelectedIndexChanged += new EventHandler(comboBoxOverrideLinePaging_SelectedIndexChanged);

                    if (Version61AndHigher)
                    {
                        // This check box's handler stays attached, so a change here runs
                        // checkBoxOverrideLineRinging_CheckedChanged, which writes the same value
                        // back and marks the pane dirty.
                        checkBoxOverrideLineRinging.Checked = user.PartnerUser.OverrideLineRinging;

                        ArrayList _realUsers = new ArrayList();
                        foreach (ManagedCfgUser temp in clonedUsers)
                        {
                            if (IsPartnerSystem && temp.IsRealUser)
                            {
                                _realUsers.Add(temp);
                            }
                        }
                        ArrayList userExtns = new ArrayList();
                        comboBoxTransferReturnExtn.Items.Clear();

                        // The list starts with the localised NONE entry, which the handler saves
                        // as an empty extension.
                        comboBoxTransferReturnExtn.Items.Add(LocalisedString.GetString("NONE"));
                        if (IsPartnerSystem)
                        {
                            // Lists each real user's extension once, sorted as strings, with "#"
                            // before those that have no extension on the system.
                            foreach (ManagedCfgUser tempUser in _realUsers)
                            {
                                if (!userExtns.Contains(tempUser.Extn))
                                {
                                    userExtns.Add(tempUser.Extn);
                                }
                            }
                            userExtns.Sort();
                            foreach (string _userExtn in userExtns)
                            {
                                bool hasExtn = false;
                                foreach (ManagedCfgExtn _extn in system.Extensions())
                                {
                                    if (_userExtn == _extn.Extn)
                                    {
                                        hasExtn = true;
                                        break;
                                    }
                                }
                                if (!hasExtn && this.Version61AndHigher)
                                {
                                    comboBoxTransferReturnExtn.Items.Add("#" + _userExtn);
                                }
                                else
                                {
                                    comboBoxTransferReturnExtn.Items.Add(_userExtn);
                                }
                            }
                        }
                        else
                        {
                            foreach (ManagedCfgUser tempUser in clonedUsers)
                            {
                                if (!userExtns.Contains(tempUser.Extn) && tempUser.Extn != user.Extn)
                                {
                                    userExtns.Add(tempUser.Extn);
                                }
                            }
                            userExtns.Sort();
                            foreach (string _userExtn in userExtns)
                            {
                                comboBoxTransferReturnExtn.Items.Add(_userExtn);
                            }
                        }
                        comboBoxTransferReturnExtn.SelectedIndexChanged -= new EventHandler(comboBoxTransferReturnExtn_SelectedIndexChanged);
                        // Stored values carry no "#", so the plain number is tried first and the
                        // "#" form second; "205" that is not in the list is then selected as
                        // "#205".
                        if (user.PartnerUser.TransferReturnExtn != "")
                        {
                            comboBoxTransferReturnExtn.SelectedItem = user.PartnerUser.TransferReturnExtn;
                            if (comboBoxTransferReturnExtn.SelectedItem == null)
                            {
                                comboBoxTransferReturnExtn.SelectedItem = "#" + user.PartnerUser.TransferReturnExtn;
                            }
                        }
                        else
                        {
                            comboBoxTransferReturnExtn.SelectedItem = LocalisedString.GetString("NONE");
                        }

                        comboBoxTransferReturnExtn.SelectedIndexChanged += new EventHandler(comboBoxTransferReturnExtn_SelectedIndexChanged);
                    }
                    comboBoxDistinctiveRing.SelectedIndexChanged -= new EventHandler(comboBoxDistinctiveRing_SelectedIndexChanged);
                    if (user.PartnerUser.DistinctiveRing)
                    {
                        comboBoxDistinctiveRing.SelectedItem = LocalisedString.GetString("ACTIVE") + "*";
                    }
                    else
                    {
                        comboBoxDistinctiveRing.SelectedItem = LocalisedString.GetString("NOTACTIVE");
                    }
                    comboBoxDistinctiveRing.SelectedIndexChanged += new EventHandler(comboBoxDistinctiveRing_SelectedIndexChanged);

                    comboBoxIntercomDialTone.SelectedIndexChanged -= new EventHandler(comboBoxIntercomDialTone_SelectedIndexChanged);
                    if (user.PartnerUser.MachineIntercomDialtone)
                    {
                        comboBoxIntercomDialTone.SelectedItem = LocalisedString.GetString("MACHINE");
                    }
                    else
                    {
                        comboBoxIntercomDialTone.SelectedItem = LocalisedString.GetString("REGULAR") + "*";
                    }
                    comboBoxIntercomDialTone.SelectedIndexChanged += new EventHandler(comboBoxIntercomDialTone_SelectedIndexChanged);
                }

                // Setting these radios raises radioBtnsEquipmentType_CheckChanged, which writes
                // the flags back into the extension clones; isInitialUserSelection keeps it from
                // marking the pane dirty.
                ManagedCfgExtn extension = GetExtensionForUser(user);
                if (extension != null)
                {
                    radioBtnNone.Checked = (extension.IsStandardTelephone == true);
                    radioBtnFaxMachineExtn.Checked = (extension.IsFaxMachine == true);
                    radioBtnLoudspeakerPaging.Checked = (extension.IsPagingSpeaker == true);
                    radioBtnDoorPhone1.Checked = (extension.IsDoorPhone1 == true);
                    radioBtnDoorPhone2.Checked = (extension.IsDoorPhone2 == true);

                    // A user with an extension gets the equipment choices enabled and the phantom
                    // option disabled.
                    if (Version61AndHigher)
                    {
                        tableLayoutPanel4.Enabled = true;
                        radioBtnPhantom.Enabled = false;
                    }
                }
                else if (Version61AndHigher)
                {
                    // Without an extension on 6.1 or later, the phantom option is checked when the
                    // dropdown entry starts with "#", and then becomes the only enabled equipment
                    // choice.
                    radioBtnPhantom.Checked = comboBoxSelectUser.SelectedItem.ToString().StartsWith("#");
                    if (radioBtnPhantom.Checked)
                    {
                        radioBtnPhantom.Enabled = true;
                        tableLayoutPanel4.Enabled = false;
                    }
                }

                // Hot line text is loaded only when the user has partner data.
                if (user.PartnerUser != null)
                {
                    txtHotLineAlertNumber.TextChanged -= new EventHandler(txtHotLineAlertNumber_TextChanged);
                    txtHotLineAlertNumber.Text = user.PartnerUser.HotLine;
                    txtHotLineAlertNumber.TextChanged += new EventHandler(txtHotLineAlertNumber_TextChanged);
                }

                txtVMCode.TextChanged -= new EventHandler(txtVMCode_TextChanged);
                // Both code boxes receive the stored code, so they start equal and the
                // confirmation check passes until one is edited.
                txtVMCode.Text = user.VoicemailCode;
                txtVMCode.TextChanged += new EventHandler(txtVMCode_TextChanged);

                txtConfVMCode.TextChanged -= new EventHandler(txtConfVMCode_TextChanged);
                txtConfVMCode.Text = user.VoicemailCode;
                txtConfVMCode.TextChanged += new EventHandler(txtConfVMCode_TextChanged);

                txtVoicemailEmail.TextChanged -= new EventHandler(txtVoicemailEmail_TextChanged);
                txtVoicemailEmail.Text = user.VoicemailEmail;
                txtVoicemailEmail.TextChanged += new EventHandler(txtVoicemailEmail_TextChanged);
            
                txtVoiceReception1.TextChanged -= new EventHandler(txtVoiceReception1_TextChanged);
                txtVoiceReception1.Text = user.VoicemailReception1;
                txtVoiceReception1.TextChanged += new EventHandler(txtVoiceReception1_TextChanged);

                txtVoiceReception2.TextChanged -= new EventHandler(txtVoiceReception2_TextChanged);
                txtVoiceReception2.Text = user.VoicemailReception2;
                txtVoiceReception2.TextChanged += new EventHandler(txtVoiceReception2_TextChanged);

                txtVoiceReception3.TextChanged -= new EventHandler(txtVoiceReception3_TextChanged);
                txtVoiceReception3.Text = user.VoicemailReception3;
                txtVoiceReception3.TextChanged += new EventHandler(txtVoiceReception3_TextChanged);

                radioBtnVoicemailEmailOff.CheckedChanged -= new EventHandler(radioBtnVoicemailEmail_CheckedChanged);
                // Only the Off radio's handler is detached; setting the other three still runs
                // radioBtnVoicemailEmail_CheckedChanged, with isInitialUserSelection keeping the
                // pane clean.
                radioBtnVoicemailEmailOff.Checked = user.IsVoiceEmailModeOff;
                radioBtnVoicemailEmailCopy.Checked = user.IsVoiceEmailModeCopy;
                radioBtnVoicemailEmailForward.Checked = user.IsVoiceEmailModeForward;
                radioBtnVoicemailEmailAlert.Checked = user.IsVoiceEmailModeAlert;
                radioBtnVoicemailEmailOff.CheckedChanged += new EventHandler(radioBtnVoicemailEmail_CheckedChanged);

                // Fills the analog settings from the first cloned analog extension with the user's
                // number; these controls keep their handlers attached, so each change also runs
                // its handler, which writes the same value to that extension.
                if (isNorstar)
                {
                    bool _isAlogUser = false;
                    foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                    {
                        if (_managedCfgExtn.Extn == user.Extn && _managedCfgExtn.TypeInfo.Type == ExtnType.Analog)
                        {
                            _isAlogUser = true;
                            comboBoxCallerDisplayType.SelectedItem = _managedCfgExtn.CallerDisplayType;
                            comboBoxMsgWaitingLamp.SelectedItem = _managedCfgExtn.MessageLampType;
                            checkBoxUseSystemDefaults.Checked = _managedCfgExtn.UseSystemFlashHook;
                            numMinFlashPulse.Value = _managedCfgExtn.MinFlashPulseWidth;
                            numMaxFlashPulse.Value = _managedCfgExtn.MaxFlashPulseWidth;
                            // The flash pulse limits can be edited only when the extension does
                            // not use the system's flash-hook defaults.
                            numMinFlashPulse.Enabled = !(checkBoxUseSystemDefaults.Checked);
                            numMaxFlashPulse.Enabled = !(checkBoxUseSystemDefaults.Checked);
                            break;
                        }
                    }
                    // The analog group is shown only for analog users, and the scroll area grows
                    // from 803 by 548 to 803 by 680 to fit it.
                    groupBoxAlogPhoneSettings.Visible = _isAlogUser;
                    tableLayoutPanelAdvSettings.AutoScrollMinSize = _isAlogUser ? new Size(803, 680) : new Size(803, 548);
                }
                SetModuleAndPortInfoForUser(user);
                // Cleared last so later user edits of the radios mark the pane dirty again.
                isInitialUserSelection = false;
            }
        }
        /// <summary>
        /// Hides the module and port fields when the user has no extension; otherwise looks for the
        /// unit holding the extension among the units of MainForm's current system and fills in the
        /// module label, module and port.
        /// </summary>
        private void SetModuleAndPortInfoForUser(ManagedCfgUser user)
        {
            // Used as the label when no unit matches the extension's module.
            string strModuleNoDesc = Manager.Properties.Resources.SM_QUICKMODE_MODULE + " #";
            ManagedCfgExtn extension = GetExtensionForUser(user);
            if (extension == null)
            {
                lblModule.Visible = false;
                tbModuleNo.Visible = false;
                lblPort.Visible = false;
                tbPort.Visible = false;
                return;
            }
            else
            {
                lblModule.Visible = true;
                tbModuleNo.Visible = true;
                lblPort.Visible = true;
                tbPort.Visible = true;
            }
            ManagedCfgUnit _Module = null;
            foreach (ManagedCfgUnit unit in MainForm.Instance.CurrentSystem.Units())
            {
                string moduleNumber = string.Empty;
                if (unit.IClass.Native == UnitClassType.ExpansionModule)
                {
                    // Expansion modules match by text: for Module "2" the unit must report
                    // ModuleNumber "Expansion Module 2".
                    moduleNumber = "Expansion Module " + extension.Module;
                    if (unit.ModuleNumber == moduleNumber)
                    {
                        _Module = unit;
                        break;
                    }
                }
                if (unit.IClass.Native == UnitClassType.AnalogTrunkModule)
                {
                    int _moduleNumberValue = 0;
                    // Analog trunk modules match when DevNo is one more than the number taken from
                    // Module; if ExtractNumber yields 2, DevNo 3 matches, and a parse failure
                    // leaves 0, which matches DevNo 1.
                    Int32.TryParse(TrunksHelper.ExtractNumber(extension.Module),out _moduleNumberValue);
                    if (unit.DevNo == (_moduleNumberValue + 1))
                    {
                        _Module = unit;
                        break;
                    }
                }
            }
            if (_Module != null)
            {
                // With a matched unit the label names a base card when Module starts with "B",
                // otherwise an expansion module.
                strModuleNoDesc = (extension.Module.StartsWith("B")) ? Manager.Properties.Resources.SM_QUICKMODE_BASECARD + " #" : Manager.Properties.Resources.SM_QUICKMODE_EXPMODULE + " #";
            }
            lblModule.Text = strModuleNoDesc;
            tbModuleNo.Text = extension.Module;
            tbPort.Text = extension.Port;
        }

        /// <summary>
        /// Create local clones of any users within the system.
        /// </summary>
        private void CreateClonedUsers()
        {
            // When system.Users() is null the previous list is kept, which stays null if there was
            // none yet.
            if (system.Users() != null)
            {
                this.clonedUsers = new ArrayList();
                foreach (ManagedCfgUser user in system.Users())
                {
                    this.clonedUsers.Add(user.Clone());
                }
            }
        }

        /// <summary>
        /// Create local clones of any extensions within the system.
        /// </summary>
        private void CreateClonedExtensions()
        {
            // Same rule as CreateClonedUsers: a null extension list keeps the previous clones.
            if (system.Extensions() != null)
            {
                this.clonedExtensions = new ArrayList();
                foreach (ManagedCfgExtn extension in system.Extensions())
                {
                    this.clonedExtensions.Add(extension.Clone());
                }
            }
        }

        /// <summary>
        /// Makes the task pane dirty so that the Save button gets enabled
        /// </summary>
        /// <param name="sender">The sender of this event</param>
        /// <param name="e">The parameters of this event</param>
        private void DataChanged(object sender, EventArgs e)
        {
            // Every edit handler calls this first, even when no user is selected yet, so any
            // interaction enables Save.
            parent.IsDirty = true;
        }

        /// <summary>
        /// Finds the first clone whose extension matches the selected entry, restricted to real
        /// users on partner systems, makes it selectedUser, loads its values and binds its line
        /// appearances to the grid; the loop ends at the first clone with that extension.
        /// </summary>
        private void comboBoxSelectUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ManagedCfgUser clonedUser in clonedUsers)
            {
                string extn = string.Empty;
                if (!string.IsNullOrEmpty(comboBoxSelectUser.SelectedItem.ToString()))
                {
                    // Parses the extension out of the entry: "#205::Door" gives "205" and
                    // "201::Reception" gives "201"; the same parse repeats for every clone
                    // visited.
                    extn = comboBoxSelectUser.SelectedItem.ToString().StartsWith("#") ? comboBoxSelectUser.SelectedItem.ToString().Substring(1, comboBoxSelectUser.SelectedItem.ToString().IndexOf("::") - 1) : comboBoxSelectUser.SelectedItem.ToString().Substring(0, comboBoxSelectUser.SelectedItem.ToString().IndexOf("::"));
                    // Phantom entries, marked with "#", disable abbreviated ringing, intercom dial
                    // tone and the no-answer time.
                    comboBoxAbbreviatedRinging.Enabled = !comboBoxSelectUser.SelectedItem.ToString().StartsWith("#");
                    comboBoxIntercomDialTone.Enabled = !comboBoxSelectUser.SelectedItem.ToString().StartsWith("#");
                    numNoAnswerTime.Enabled = !comboBoxSelectUser.SelectedItem.ToString().StartsWith("#");
                }
                if (IsPartnerSystem)
                {
                    if (clonedUser.IsRealUser && clonedUser.Extn == extn)
                    {
                        this.selectedUser = clonedUser;
                        SetDataBindingForUser(clonedUser);
                        if (userTrunkMappings.ContainsKey(clonedUser))
                        {
                            // Each selection binds a new SortableBindingList filled from the
                            // stored mapping.
                            SortableBindingList<BindableChannel> _bindableChannels = new SortableBindingList<BindableChannel>();
                            foreach (BindableChannel bindableChannel in userTrunkMappings[clonedUser])
                            {
                                _bindableChannels.Add(bindableChannel);
                            }
                            // With no line appearances the grid is disabled and keeps its previous
                            // data source.
                            if (_bindableChannels.Count == 0)
                                dataGridViewTrunkSpecificSettings.Enabled = false;
                            else
                            {
                                dataGridViewTrunkSpecificSettings.Enabled = true;
                                dataGridViewTrunkSpecificSettings.DataSource = _bindableChannels;
                            }
                        }

                    }
                }
                else
                {
                    if (clonedUser.Extn == extn)
                    {
                        this.selectedUser = clonedUser;
                        SetDataBindingForUser(clonedUser);

                        if (userTrunkMappings.ContainsKey(clonedUser))
                        {
                            SortableBindingList<BindableChannel> _bindableChannels = new SortableBindingList<BindableChannel>();
                            foreach (BindableChannel bindableChannel in userTrunkMappings[clonedUser])
                            {
                                _bindableChannels.Add(bindableChannel);
                            }

                            if (_bindableChannels.Count == 0)
                                dataGridViewTrunkSpecificSettings.Enabled = false;
                            else
                            {
                                dataGridViewTrunkSpecificSettings.Enabled = true;
                                dataGridViewTrunkSpecificSettings.DataSource = _bindableChannels;
                            }
                        }
                    }
                }

                if (clonedUser.Extn == extn)
                {
                    ManagedPhoneTypeId _managedPhoneTypeId = new ManagedPhoneTypeId();
                    // Users whose phone type translates to ExtnDeviceType.Normal cannot use forced
                    // account code entry, so that check box is disabled for them.
                    if (clonedUser.PhoneType.ToString() == _managedPhoneTypeId.Translate2(ExtnDeviceType.Normal).ToString())
                    {
                        checkBoxForcedAccountCodeEntry.Enabled = false;
                    }
                    else
                    {
                        checkBoxForcedAccountCodeEntry.Enabled = true;
                    }
                    break;
                }
            }
        }

        private void comboBoxAbbreviatedRinging_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Only the starred ACTIVE item turns abbreviated ringing on; any other item turns
                // it off.
                if (comboBoxAbbreviatedRinging.SelectedItem.ToString() == LocalisedString.GetString("ACTIVE") + "*")
                {
                    selectedUser.AbbreviatedRing = true;
                }
                else
                {
                    selectedUser.AbbreviatedRing = false;
                }
            }
        }

        /// <summary>
        /// Turns the chosen item back into the stored pattern after removing the "*": "1*" becomes
        /// 0 and "3" becomes 2 for an ordinary extension, while a TCM 8-port extension on version 7
        /// or later stores "3" as 3.
        /// </summary>
        private void comboBoxRingPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            string _selectedRingPattern = comboBoxRingPattern.SelectedItem.ToString();
            if (selectedUser != null)
            {
                if (_selectedRingPattern.Contains("*"))
                {
                    _selectedRingPattern = _selectedRingPattern.Replace("*", string.Empty);
                }
                if (this.system.Version7AndHigher && TrunksHelper.isTCM8PortExtension(selectedUser.Extn, this.system.Extensions(), this.system.Units()))
                {
                    selectedUser.PersonalisedRing = UInt32.Parse(_selectedRingPattern);
                }
                else
                {
                    selectedUser.PersonalisedRing = UInt32.Parse(_selectedRingPattern) - 1;
                }
            }
        }

        private void comboBoxOverrideLinePaging_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null && selectedUser.PartnerUser != null)
            {
                // Only the plain ACTIVE item turns override line ringing on; this property is also
                // written by the override check box.
                if (comboBoxOverrideLineRinging.SelectedItem.ToString() == LocalisedString.GetString("ACTIVE"))
                {
                    selectedUser.PartnerUser.OverrideLineRinging = true;
                }
                else
                {
                    selectedUser.PartnerUser.OverrideLineRinging = false;
                }
            }
        }

        private void comboBoxDistinctiveRing_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null && selectedUser.PartnerUser != null)
            {
                // Distinctive ring is on only for the starred ACTIVE default item.
                if (comboBoxDistinctiveRing.SelectedItem.ToString() == LocalisedString.GetString("ACTIVE") + "*")
                {
                    selectedUser.PartnerUser.DistinctiveRing = true;
                }
                else
                {
                    selectedUser.PartnerUser.DistinctiveRing = false;
                }
            }
        }

        private void comboBoxCallWaitingExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Call waiting is on only for the plain ASSIGNED item, the default being
                // NOTASSIGNED*.
                if (comboBoxCallWaitingExtension.SelectedItem.ToString() == LocalisedString.GetString("ASSIGNED"))
                {
                    selectedUser.CallWaitingOn = true;
                }
                else
                {
                    selectedUser.CallWaitingOn = false;
                }
            }
        }

        private void comboBoxAutomaticVMSCover_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Voicemail cover is on only for the starred ASSIGNED default item.
                if (comboBoxAutomaticVMSCover.SelectedItem.ToString() == LocalisedString.GetString("ASSIGNED") + "*")
                {
                    selectedUser.VoicemailOn = true;
                }
                else
                {
                    selectedUser.VoicemailOn = false;
                }
            }
        }

        /// <summary>
        /// Retrieves the extension associated with the specified user
        /// </summary>
        /// <param name="user">The user whose associated extension is to be retrieved</param>
        /// <returns>The extension instance if the extension exists, otherwise null</returns>
        private ManagedCfgExtn GetExtensionForUser(ManagedCfgUser user)
        {
            // Linear search of the cloned extensions for the first with the user's extension
            // number; returns null when no clones exist or nothing matches, and user itself must
            // not be null.
            ManagedCfgExtn _extension = null;
            if (this.clonedExtensions != null)
            {
                foreach (ManagedCfgExtn extension in this.clonedExtensions)
                {
                    if (user.Extn == extension.Extn)
                    {
                        _extension = extension;
                        break;
                    }
                }
            }
            return _extension;
        }

        private void comboBoxIntercomDialTone_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null && selectedUser.PartnerUser != null)
            {
                // Machine dial tone is set only for the MACHINE item; REGULAR* clears it.
                if (comboBoxIntercomDialTone.SelectedItem.ToString() == LocalisedString.GetString("MACHINE"))
                {
                    selectedUser.PartnerUser.MachineIntercomDialtone = true;
                }
                else
                {
                    selectedUser.PartnerUser.MachineIntercomDialtone = false;
                }
            }
        }

        private void checkBoxForcedAccountCodeEntry_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Written straight from the check box, including when it is disabled for ordinary
                // phone types.
                selectedUser.ForceAccountCode = checkBoxForcedAccountCodeEntry.Checked;
            }
        }

        private void checkBoxPrivacyEnabled_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // The privacy check box maps to CannotBeIntruded on the user.
                selectedUser.CannotBeIntruded = checkBoxPrivacyEnabled.Checked;
            }
        }

        private void comboBoxOutgoingCallRestrictions_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Items map in order to outgoing call bar values 0, 1 and 2; an unmatched text
                // changes nothing.
                if (comboBoxOutgoingCallRestrictions.SelectedItem.ToString() == LocalisedString.GetString("NORESTRICTION") + "*")
                {
                    selectedUser.SetOutgoingCallBarPrecisely(Convert.ToSByte("0"));
                }
                else if (comboBoxOutgoingCallRestrictions.SelectedItem.ToString() == LocalisedString.GetString("INSIDEONLY"))
                {
                    selectedUser.SetOutgoingCallBarPrecisely(Convert.ToSByte("1"));
                }
                else if (comboBoxOutgoingCallRestrictions.SelectedItem.ToString() == LocalisedString.GetString("LOCALONLY"))
                {
                    selectedUser.SetOutgoingCallBarPrecisely(Convert.ToSByte("2"));
                }
            }
        }

        /// <summary>
        /// Subscribing here means the grid does not raise its default error dialog for a bad cell
        /// value; the handler only writes an empty console line.
        /// </summary>
        private void dataGridViewTrunkSpecificSettings_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine();
        }

        /// <summary>
        /// After an edit in the Access Restriction column, finds the row's channel by its
        /// ChannelInfo text and updates the partner user's inbound and outbound restriction lists
        /// for that line appearance id. Ids 1–32 go to the first pair of lists and 33–64 to the
        /// second; other ids change nothing.
        /// </summary>
        private void dataGridViewTrunkSpecificSettings_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewTrunkSpecificSettings.CurrentCell != null)
            {
                if (dataGridViewTrunkSpecificSettings.CurrentCell.OwningColumn.HeaderText == "Access Restriction")
                {
                    DataGridViewComboBoxCell _comboBoxCell = (dataGridViewTrunkSpecificSettings.CurrentCell as DataGridViewComboBoxCell);
                    BindableChannel bindableChannel = null;
                    // The channel text comes from the row's "Trunk" cell; if two channels show the
                    // same text, the first in the list is used.
                    string _channelInfo = (string)(_comboBoxCell.OwningRow.Cells["Trunk"].Value);
                    // Falls back to the last built bindableChannels list when the selected user
                    // has no mapping.
                    List<BindableChannel> _userChannels = (selectedUser != null && userTrunkMappings.ContainsKey(selectedUser)) ? userTrunkMappings[selectedUser] : bindableChannels;
                    foreach (BindableChannel _bindableChannel in _userChannels)
                    {
                        if (_bindableChannel.ChannelInfo == _channelInfo)
                        {
                            bindableChannel = _bindableChannel;
                            break;
                        }
                    }
                    if (selectedUser != null && selectedUser.PartnerUser != null && bindableChannel != null)
                    {
                        // No access puts the id in both lists, so both directions are restricted.
                        if ((string)_comboBoxCell.Value == LocalisedString.GetString("NOACCESS"))
                        {
                            if (bindableChannel.LineAppearanceId > 0 && bindableChannel.LineAppearanceId <= 32)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions1List();
                                inBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions1List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions1List();
                                outBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions1List(outBoundList);
                            }
                            if (bindableChannel.LineAppearanceId > 32 && bindableChannel.LineAppearanceId <= 64)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions2List();
                                inBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions2List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions2List();
                                outBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions2List(outBoundList);
                            }
                        }
                        // Inbound only: removed from the inbound list and added to the outbound
                        // list, so only outbound calls are restricted.
                        if ((string)_comboBoxCell.Value == LocalisedString.GetString("INONLY"))
                        {
                            if (bindableChannel.LineAppearanceId > 0 && bindableChannel.LineAppearanceId <= 32)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions1List();
                                inBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions1List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions1List();
                                outBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions1List(outBoundList);
                            }
                            if (bindableChannel.LineAppearanceId > 32 && bindableChannel.LineAppearanceId <= 64)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions2List();
                                inBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions2List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions2List();
                                outBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions2List(outBoundList);
                            }
                        }
                        // Outbound only: added to the inbound list and removed from the outbound
                        // list; id 40 thus goes into the second inbound list and leaves the second
                        // outbound list.
                        if ((string)_comboBoxCell.Value == LocalisedString.GetString("OUTONLY"))
                        {
                            if (bindableChannel.LineAppearanceId > 0 && bindableChannel.LineAppearanceId <= 32)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions1List();
                                inBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions1List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions1List();
                                outBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions1List(outBoundList);
                            }
                            if (bindableChannel.LineAppearanceId > 32 && bindableChannel.LineAppearanceId <= 64)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions2List();
                                inBoundList.Add(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions2List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions2List();
                                outBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions2List(outBoundList);
                            }
                        }
                        // No restriction takes the id out of both lists of its pair.
                        if ((string)_comboBoxCell.Value == LocalisedString.GetString("NORESTRICTION"))
                        {
                            if (bindableChannel.LineAppearanceId > 0 && bindableChannel.LineAppearanceId <= 32)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions1List();
                                inBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions1List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions1List();
                                outBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions1List(outBoundList);
                            }
                            if (bindableChannel.LineAppearanceId > 32 && bindableChannel.LineAppearanceId <= 64)
                            {
                                ArrayList inBoundList = selectedUser.PartnerUser.GetLineInBoundRestrictions2List();
                                inBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineInBoundRestrictions2List(inBoundList);
                                ArrayList outBoundList = selectedUser.PartnerUser.GetLineOutBoundRestrictions2List();
                                outBoundList.Remove(bindableChannel.LineAppearanceId);
                                selectedUser.PartnerUser.SetLineOutBoundRestrictions2List(outBoundList);
                            }
                        }
                    }
                }
            }
        }

        private void numCoverageTime_ValueChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Rings times the locale's ring cadence gives the stored coverage time; 3 rings
                // with a cadence of 6 stores 18, the reverse of the division in
                // SetDataBindingForUser.
                selectedUser.CoverageTime = int.Parse(numCoverageTime.Value.ToString()) * TrunksHelper.GetLocaleRingCadence(system.Telephony.Locale);
            }
        }

        private void numNoAnswerTime_ValueChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Same conversion for the no-answer time, in unsigned arithmetic; 0 rings, allowed
                // on 6.1 and later, stores 0.
                selectedUser.ULNoAnswerTime = UInt32.Parse(numNoAnswerTime.Value.ToString()) * (uint)TrunksHelper.GetLocaleRingCadence(system.Telephony.Locale);
            }
        }

        private void radioBtnsEquipmentType_CheckChanged(object sender, EventArgs e)
        {
            // Runs for every radio's CheckedChanged, both the one being unchecked and the one
            // being checked, and applies whatever radios are checked at that moment.
            if (!isInitialUserSelection) DataChanged(sender, e);
            ManagedCfgExtn selectedExtn = GetExtensionForUser(selectedUser);
            if (selectedExtn != null)
            {
                if (radioBtnNone.Checked == true)
                {
                    // Standard telephone and fax flags are set only on the selected extension;
                    // other extensions are left as they are.
                    selectedExtn.IsStandardTelephone = true;
                }
                if (radioBtnLoudspeakerPaging.Checked == true)
                {
                    // Paging speaker is exclusive across all cloned extensions: any extension that
                    // has it, the selected one included, is turned back into a standard telephone
                    // before the selected one takes the flag.
                    foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                    {
                        if (_managedCfgExtn.IsPagingSpeaker)
                        {
                            _managedCfgExtn.IsPagingSpeaker = false;
                            _managedCfgExtn.IsStandardTelephone = true;
                        }
                    }
                    selectedExtn.IsPagingSpeaker = true;
                }
                if (radioBtnDoorPhone1.Checked == true)
                {
                    // Door phone 1 is exclusive in the same way as the paging speaker.
                    foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                    {
                        if (_managedCfgExtn.IsDoorPhone1)
                        {
                            _managedCfgExtn.IsDoorPhone1 = false;
                            _managedCfgExtn.IsStandardTelephone = true;
                        }
                    }
                    selectedExtn.IsDoorPhone1 = true;
                }
                if (radioBtnDoorPhone2.Checked == true)
                {
                    // Door phone 2 is exclusive in the same way.
                    foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                    {
                        if (_managedCfgExtn.IsDoorPhone2)
                        {
                            _managedCfgExtn.IsDoorPhone2 = false;
                            _managedCfgExtn.IsStandardTelephone = true;
                        }
                    }
                    selectedExtn.IsDoorPhone2 = true;
                }
                if (radioBtnFaxMachineExtn.Checked == true)
                {
                    selectedExtn.IsFaxMachine = true;
                }
            }
        }

        private void dataGridViewTrunkSpecificSettings_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Marks the pane dirty as soon as a cell editor opens, even if the value is then left
            // unchanged.
            DataChanged(sender, e);
        }

        private void numCoverageTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Up and Down arrow keys get through, so the value changes by the spin steps
            // and cannot be typed; InitializeComponent also wires this to both flash pulse fields.
            if (e.KeyData != Keys.Up && e.KeyData != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void numCoverageTime_MouseDown(object sender, MouseEventArgs e)
        {
            // A right press assigns a new empty ContextMenuStrip to the control, so the
            // right-click menu offers no items; this handler also serves both flash pulse fields.
            if (e.Button == MouseButtons.Right)
                ((NumericUpDown)sender).ContextMenuStrip = new ContextMenuStrip();
        }

        private void numNoAnswerTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Same arrow-only rule as numCoverageTime_KeyDown, for the no-answer time.
            if (e.KeyData != Keys.Up && e.KeyData != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void numNoAnswerTime_MouseDown(object sender, MouseEventArgs e)
        {
            // Same empty menu on right press, for the no-answer time.
            if (e.Button == MouseButtons.Right)
                ((NumericUpDown)sender).ContextMenuStrip = new ContextMenuStrip();
        }

        private void txtHotLineAlertNumber_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null && selectedUser.PartnerUser != null)
            {
                // Copied on every keystroke; checks happen only when the box loses focus.
                selectedUser.PartnerUser.HotLine = txtHotLineAlertNumber.Text;
            }
        }

        //From Ticket#487343: Customer does not get an error message after entering an invalid extensions in the "Hotline Alert Number" field
        private void txtHotLineAlertNumber_Leave(object sender, EventArgs e)
        {
          
            //1. Per Norstar Programming Guide, there are no validation for Hotline Alert #.
            //We add validation here to meet above ticket's request
            if (!system.IsDisposed && txtHotLineAlertNumber.Text.Trim().Length == system.PartnerEmulation.DialPlan)
            {
                // Checks only text whose trimmed length equals the partner dial plan length; with
                // a dial plan of 3, "205" is tested and "20" is not.
                int _testint = 0;
                if (Int32.TryParse(txtHotLineAlertNumber.Text, out _testint))
                {
                    // A numeric entry that TrunksHelper.IsPhantomExtn reports for the system's
                    // users and extensions is rejected: a message is shown, the box emptied and
                    // focus put back into it.
                    if (TrunksHelper.IsPhantomExtn(txtHotLineAlertNumber.Text, system.Users(), system.Extensions()))
                    {
                        //the extension is not a valid extension.
                        UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.INVALID_HOTLINE_NUMBER, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtHotLineAlertNumber.Text = "";
                        txtHotLineAlertNumber.Focus();
                    }
                }
            }
        }

        private void dataGridViewTrunkSpecificSettings_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A grid cell changing its dirty state is enough to enable Save.
            DataChanged(sender, e);
        }

        /// <summary>
        /// Greys the flash-hook defaults check box while it has focus; chkBox_Leave turns it white
        /// again.
        /// </summary>
        private void chkBox_Enter(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.LightGray;
        }

        private void chkBox_Leave(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.White;
        }

        private void txtVMCode_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // The code is copied on each keystroke; checking it against the confirm box is
                // done in txtConfVMCode_KeyUp.
                selectedUser.VoicemailCode = txtVMCode.Text;
            }
        }

        private void txtConfVMCode_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                selectedUser.VoicemailCode = txtVMCode.Text;
            }
        }

        private void txtVoicemailEmail_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // The address is copied before its format is checked; the Validating handler
                // reports a bad format.
                selectedUser.VoicemailEmail = txtVoicemailEmail.Text;
            }
            // An empty address forces the email mode to Off and disables the mode group; the group
            // is enabled again once text is present.
            if (string.IsNullOrEmpty(txtVoicemailEmail.Text))
            {
                txtVoicemailEmail.TextChanged -= new EventHandler(txtVoicemailEmail_TextChanged);
                // Checking Off raises radioBtnVoicemailEmail_CheckedChanged, which sets
                // IsVoiceEmailModeOff on the selected user.
                radioBtnVoicemailEmailOff.Checked = true;
                txtVoicemailEmail.Text = string.Empty;
                txtVoicemailEmail.TextChanged += new EventHandler(txtVoicemailEmail_TextChanged);
                groupBoxVoicemailEmail.Enabled = false;
            }
            else
            {
                groupBoxVoicemailEmail.Enabled = true;
            }
        }

        private void radioBtnVoicemailEmail_CheckedChanged(object sender, EventArgs e)
        {
            // Writes true only for the checked mode; the unchecked modes are never written false
            // here.
            if (!isInitialUserSelection) DataChanged(sender, e);
            if (selectedUser != null)
            {
                if (radioBtnVoicemailEmailOff.Checked == true)
                {
                    selectedUser.IsVoiceEmailModeOff = radioBtnVoicemailEmailOff.Checked;
                }
                if (radioBtnVoicemailEmailCopy.Checked == true)
                {
                    selectedUser.IsVoiceEmailModeCopy = radioBtnVoicemailEmailCopy.Checked;
                }
                if (radioBtnVoicemailEmailForward.Checked == true)
                {
                    selectedUser.IsVoiceEmailModeForward = radioBtnVoicemailEmailForward.Checked;
                }
                if (radioBtnVoicemailEmailAlert.Checked == true)
                {
                    selectedUser.IsVoiceEmailModeAlert = radioBtnVoicemailEmailAlert.Checked;
                }
            }
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and control characters such as Backspace through and drops every other
            // typed character.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears this box's markers, then for a non-empty address either reports an invalid format
        /// keyed by the email label text or removes that error; an empty address also removes it.
        /// e.Cancel is never set, so focus can leave while the error stays listed in the pane.
        /// </summary>
        private void txtVoicemailEmail_Validating(object sender, CancelEventArgs e)
        {
            TextBox control = sender as TextBox;
            if (control != null)
            {
                TaskController.Instance.TaskPane.ClearErrorsForControl(control);
                if (control.Name == "txtVoicemailEmail")
                {
                    if (!string.IsNullOrEmpty(control.Text))
                    {
                        if (selectedUser != null)
                        {
                            if (!ValidationHelpers.IsValidEmail(control.Text))
                            {
                                ValidationErrorInfo _vinfo = new ValidationErrorInfo(selectedUser, ValidationErrorType.Undefined, lblVoicemailEmail.Text, Manager.Properties.Resources.sInvalidEmailFormat);
                                ArrayList _vinfoAList = new ArrayList();
                                _vinfoAList.Add(_vinfo);
                                _vinfo.Tag = TaskController.Instance.TaskPane.TaskControl;
                                parent.DisplayErrorInformation(sender as Control, _vinfoAList, true, lblVoicemailEmail.Text);
                            }
                            else
                            {
                                parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.User, ValidationErrorType.Undefined, lblVoicemailEmail.Text, selectedUser.GetKey());
                                parent.ClearErrorsForControl(control);
                            }
                        }
                    }
                    else if (selectedUser != null)
                    {
                        parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.User, ValidationErrorType.Undefined, lblVoicemailEmail.Text, selectedUser.GetKey());
                        parent.ClearErrorsForControl(control);
                    }
                }
            }
        }

        private void txtVMCode_MouseDown(object sender, MouseEventArgs e)
        {
            // Same empty right-click menu as the numeric fields, for the voicemail code box.
            if (e.Button == MouseButtons.Right)
                ((TextBox)sender).ContextMenuStrip = new ContextMenuStrip();
        }

        private void txtConfVMCode_MouseDown(object sender, MouseEventArgs e)
        {
            // Same empty right-click menu, for the confirm code box.
            if (e.Button == MouseButtons.Right)
                ((TextBox)sender).ContextMenuStrip = new ContextMenuStrip();
        }

        private void comboBoxSelectUser_Click(object sender, EventArgs e)
        {
            // Clicking the user dropdown warns when the page still has errors.
            ShowErrorMessage();
        }

        /// <summary>
        /// Display the error when User attempts change the user selection in the user dropdown
        /// </summary>
        /// 
        public void ShowErrorMessage()
        {
            // Shows the save error message only when the pane's current control is an
            // AdvancedSettings reporting errors.
            if (TaskController.Instance.TaskPane != null && TaskController.Instance.TaskPane.TaskControl != null)
            {
                if (TaskController.Instance.TaskPane.TaskControl as AdvancedSettings != null)
                {
                    if (TaskController.Instance.TaskPane.TaskControl.HasErrors())
                    {
                        UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.SM_ERROR_MESSAGE_WHILE_SAVING, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// InitializeComponent wires both code boxes to this handler. It clears both markers,
        /// validates the user's code on 10.1 or later, and shows errors when validation fails or
        /// the two boxes differ; otherwise it removes the code error.
        /// </summary>
        private void txtConfVMCode_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox control = sender as TextBox;
            if (control != null)
            {
                TaskController.Instance.TaskPane.ClearErrorsForControl(txtConfVMCode);
                TaskController.Instance.TaskPane.ClearErrorsForControl(txtVMCode);
                if (control.Name == "txtConfVMCode" || control.Name == "txtVMCode")
                {
                    ArrayList errors = new ArrayList();
                    if (system.Version10p1AndHigher)
                    {
                        // On 10.1 and later each key release switches on PIN security and
                        // complexity in the system's voice settings before validating the user's
                        // code.
                        system.Voice.VMPINSecuriyEnforced = true;
                        system.Voice.VMPINComplexityEnabled = true;
                        if (selectedUser != null)
                            errors = selectedUser.Validate("VoicemailCode");
                    }
                    if (errors.Count > 0 || txtConfVMCode.Text != txtVMCode.Text)
                    {
                        // Validation errors go on the code box, and the mismatch message always
                        // goes on the confirm box whenever either condition holds.
                        parent.DisplayErrorInformation(txtVMCode, errors, true,lblVoicemailCode.Text);
                        ValidationErrorInfo _vinfo = new ValidationErrorInfo(selectedUser, ValidationErrorType.Undefined, lblVoicemailCode.Text, String.Format(Manager.Properties.Resources.PASSWORDERR, lblVoicemailCode.Text, lblConfirmVoicemailCode.Text));
                        ArrayList _vinfoAList = new ArrayList();
                        _vinfoAList.Add(_vinfo);
                        _vinfo.Tag = TaskController.Instance.TaskPane.TaskControl;
                        parent.DisplayErrorInformation(txtConfVMCode, _vinfoAList, true,lblVoicemailCode.Text);
                    }
                    else if (selectedUser != null)
                    {
                        parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.User, ValidationErrorType.Undefined, lblVoicemailCode.Text, selectedUser.GetKey());
                        parent.ClearErrorsForControl(txtConfVMCode);
                        parent.ClearErrorsForControl(txtVMCode);
                    }
                }
            }
        }

        private void comboBoxSelectUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once a user is selected, typed characters cannot change the dropdown while the page
            // has errors.
            if (selectedUser != null && TaskController.Instance.TaskPane != null && TaskController.Instance.TaskPane.TaskControl != null)
            {
                if (TaskController.Instance.TaskPane.TaskControl as AdvancedSettings != null)
                {
                    if (TaskController.Instance.TaskPane.TaskControl.HasErrors())
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void comboBoxSelectUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses that would change the selected user are suppressed, and the error
            // message shown, while the page has errors.
            if (selectedUser != null && TaskController.Instance.TaskPane != null && TaskController.Instance.TaskPane.TaskControl != null)
            {
                if (TaskController.Instance.TaskPane.TaskControl as AdvancedSettings != null)
                {
                    if (TaskController.Instance.TaskPane.TaskControl.HasErrors())
                    {
                        e.SuppressKeyPress = true;
                        ShowErrorMessage();
                    }
                }
            }
        }

        private void txtVoiceReception1_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // The three reception numbers are copied on each change; input is limited to
                // digits by txtVoiceReception_KeyPress.
                selectedUser.VoicemailReception1 = txtVoiceReception1.Text;
            }
        }

        private void txtVoiceReception2_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                selectedUser.VoicemailReception2 = txtVoiceReception2.Text;
            }
        }

        private void txtVoiceReception3_TextChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                selectedUser.VoicemailReception3 = txtVoiceReception3.Text;
            }
        }

        private void checkBoxOverrideLineRinging_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null && selectedUser.PartnerUser != null)
            {
                // Writes the same OverrideLineRinging property as
                // comboBoxOverrideLinePaging_SelectedIndexChanged.
                selectedUser.PartnerUser.OverrideLineRinging = checkBoxOverrideLineRinging.Checked;
            }
        }

        private void comboBoxTransferReturnExtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null && selectedUser.PartnerUser != null)
            {
                // NONE becomes an empty string and a leading "#" is stripped, so "#205" is saved
                // as "205" and "205" stays "205".
                selectedUser.PartnerUser.TransferReturnExtn = comboBoxTransferReturnExtn.SelectedItem.ToString() == LocalisedString.GetString("NONE") ? "" : comboBoxTransferReturnExtn.SelectedItem.ToString().StartsWith("#") ? comboBoxTransferReturnExtn.SelectedItem.ToString().Substring(1, comboBoxTransferReturnExtn.SelectedItem.ToString().Length - 1) : comboBoxTransferReturnExtn.SelectedItem.ToString();
            }
        }

        private void checkBox_Enter(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.LightGray;
        }

        private void checkBox_Leave(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.White;
        }

        private void comboBoxCallerDisplayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // The caller display type is written to the extension clone with the user's
                // number, not to the user.
                foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                {
                    if (_managedCfgExtn.Extn == selectedUser.Extn)
                    {
                        _managedCfgExtn.CallerDisplayType = (CallerDisplayTypeInfo)comboBoxCallerDisplayType.SelectedItem;
                        break;
                    }
                }
            }
        }

        private void comboBoxMsgWaitingLamp_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // The lamp type is written the same way, to the matching extension clone.
                foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                {
                    if (_managedCfgExtn.Extn == selectedUser.Extn)
                    {
                        _managedCfgExtn.MessageLampType = (MessageLampTypeInfo)comboBoxMsgWaitingLamp.SelectedItem;
                        break;
                    }
                }
            }
        }

        private void checkBoxUseSystemDefaults_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                // Writes the flag to the matching extension clone, then enables the pulse width
                // fields only when defaults are not used.
                foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                {
                    if (_managedCfgExtn.Extn == selectedUser.Extn)
                    {
                        _managedCfgExtn.UseSystemFlashHook = checkBoxUseSystemDefaults.Checked;
                        break;
                    }
                }
                numMinFlashPulse.Enabled = !(checkBoxUseSystemDefaults.Checked);
                numMaxFlashPulse.Enabled = !(checkBoxUseSystemDefaults.Checked);
            }
        }

        private void numMinFlashPulse_ValueChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                {
                    if (_managedCfgExtn.Extn == selectedUser.Extn)
                    {
                        // The whole-number minimum pulse width, range 20 to 2540 in steps of 10,
                        // goes to the matching extension clone; it is not checked against the
                        // maximum.
                        _managedCfgExtn.MinFlashPulseWidth = Convert.ToInt32(numMinFlashPulse.Value);
                        break;
                    }
                }
            }
        }

        private void numMaxFlashPulse_ValueChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            if (selectedUser != null)
            {
                foreach (ManagedCfgExtn _managedCfgExtn in clonedExtensions)
                {
                    if (_managedCfgExtn.Extn == selectedUser.Extn)
                    {
                        // The maximum pulse width, range 30 to 2550 in steps of 10, is written the
                        // same way.
                        _managedCfgExtn.MaxFlashPulseWidth = Convert.ToInt32(numMaxFlashPulse.Value);
                        break;
                    }
                }
            }
        }

        private void AdvancedSettings_SizeChanged(object sender, EventArgs e)
        {
            // While the analog group is visible and the user panel is narrower than 598 or shorter
            // than 627, the scroll area is 803 by 680; otherwise 803 by 548. A visible group with
            // the panel 590 wide gives 680.
            tableLayoutPanelAdvSettings.AutoScrollMinSize = groupBoxAlogPhoneSettings.Visible && (tableLayoutPanelUserAdvSettings.Width < 598 || tableLayoutPanelUserAdvSettings.Height < 627) ? new Size(803, 680) : new Size(803, 548);
        }

        private void txtVoiceReception_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digits-and-control-characters rule as NumberOnlyTextBox_KeyPress, for the three
            // reception number boxes.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
