/*
 * Edits one authorization code record in a details pane with an authorization tab (code, user,
 * user rights or restrictions) and a voice recording tab. The designer binds each control to
 * managedCfgAuthorizationCodeBindingSource. The DataRecord setter puts a clone of the incoming
 * record into that binding source, so edits land on the copy. The combo item lists are filled from
 * _mySystem. btnOK_Click calls Update on the edited copy and refreshes the entries pane, while
 * btnCancel_Click drops it and rebinds the untouched record. The change handlers set IsDirty, and
 * on Version32AndHigher systems they keep the user and user rights choices mutually exclusive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Summary description for AuthorizationCodePages.
    /// </summary>
    public partial class AuthorizationCodePages : DetailsPaneControl
    {
        /// <summary>
        /// The record handed to the DataRecord setter, not the clone bound to the controls. Cancel
        /// rebinds it, UpdateCaption reads its code, and InitializeRecordComboBoxes reads its saved
        /// selections; btnOK_Click replaces it with the edited clone.
        /// </summary>
        private ManagedCfgAuthorizationCode _currentRecord;

        /// <summary>
        /// The authorization tab maps to Physical_Auth. Any other selected tab, which can only be
        /// the voice recording tab, maps to AuthorizationCodes.
        /// </summary>
        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            get
            {
                if (this.cfgAuthCodeTab.SelectedTab == this.AuthorizationPage)
                    return Galdevia.IPOffice.Help.HelpContextEnum.Physical_Auth; 
                else
                    return Galdevia.IPOffice.Help.HelpContextEnum.AuthorizationCodes;  // Voice recording
            }
        }

        /// <summary>
        /// After a non-null set, the getter returns the clone rather than the object that was
        /// assigned. Setting null skips the clone and the combo refresh but still passes null to
        /// the base.
        /// </summary>
        public override Object DataRecord
        {
            get { return this.managedCfgAuthorizationCodeBindingSource.DataSource; }
            set
            {
                if (value != null)
                {
                    // value must be a ManagedCfgAuthorizationCode: with any other type the cast
                    // yields null and the Clone call below throws NullReferenceException.
                    _currentRecord = value as ManagedCfgAuthorizationCode;

                    // Always work with a temporary copy of the record data to allow
                    // cancel from the panel to do work effectively.
                    ManagedCfgAuthorizationCode tempRecord = (ManagedCfgAuthorizationCode)_currentRecord.Clone();
                    managedCfgAuthorizationCodeBindingSource.DataSource = tempRecord;


                    // This runs after _currentRecord changes because the recording combos list the
                    // record's own entry and preselect its stored mailboxes and recording modes.
                    InitializeRecordComboBoxes();
                    CheckSpecialTabPages();
                }
                base.DataRecord = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run before CreateInit, which fills the controls it creates.
        /// ControlLimits feeds the MaxLength binding on AuthorizationCodeTextBox.
        /// </summary>
        public AuthorizationCodePages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.AuthorizationCode, mSystem)
        {
            InitializeComponent();
            CreateInit();

            controlLimitsBindingSource.DataSource = new ControlLimits();
            // Make sure we are not Enabled until we receive data to display
            EnablePage(this, false);
            // lcCallback runs on every ListChanged of the record binding source, which includes
            // the reset raised each time DataRecord swaps in a new clone.
            managedCfgAuthorizationCodeBindingSource.ListChanged += lcCallback;
        }

        /// <summary>
        /// Hides the VRL checkboxes, both mailbox rows and the inbound recording combo, which
        /// leaves outbound recording and time profile as the only visible recording inputs.
        /// Version32AndHigher relabels the restriction row as "User Rights"; Version9p1AndHigher
        /// hides that row entirely.
        /// </summary>
        public override void CreateInit()
        {
            InitializeComboBoxes();

            this.autovrl_CB.Visible = false;
            this.manvrl_CB.Visible = false;

            this.AutoRecordingComboBox.Visible = false;
            this.ManualRecordingComboBox.Visible = false;
            this.ManualRecordingMailbox.Visible = false;
            this.AutoRecordingMailbox.Visible = false;


            this.RecordIn_label.Visible = false;
            this.RecordIn_label.Visible = false;
            this.InboundRecordingCB.Visible = false;
            

            if (_mySystem.Version32AndHigher == true)
            {
                this.UserRestrictionsLabel.Text = Localise.LocalisedString.GetString("User Rights");
            }
            if (_mySystem.Version9p1AndHigher == true)
            {
                this.UserRestrictionsLabel.Visible = false;
                this.UserRestrictionsCombo.Visible = false;
            }
            else
            {
                this.UserRestrictionsLabel.Visible = true;
                this.UserRestrictionsCombo.Visible = true;
            }
            CheckSpecialTabPages();
        }

        /// <summary>
        /// Shows the code of the original record, so text typed into the bound clone does not reach
        /// the caption. With no record, the caption is left unchanged.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.AuthorizationCode;
            }
        }

        #region Comboboxes

        /// <summary>
        /// When called from the constructor, _currentRecord is still null, so every combo falls
        /// back to an empty or none selection.
        /// </summary>
        private void InitializeComboBoxes()
        {

            // User select method
            InitializeUserRestritionComboBox();
            // User Info
            InitializeUserComboBox();
            // Record
            InitializeRecordComboBoxes();

            InitializeTimeProfileComboBox();
        }

        /// <summary>
        /// Both recording-mode combos get the same ManagedAutoRecInfoId value list. Each mailbox
        /// combo gets the none entry, then this record's own string (only if its code is
        /// non-empty), then hunt groups that have an extension, then the user strings. For example,
        /// 3 hunt groups with one lacking an extension, plus 5 users, give 1 + 1 + 2 + 5 = 9 items.
        /// Autocomplete is enabled only when there are more than 1000 user strings.
        /// </summary>
        private void InitializeRecordComboBoxes()
        {
            OutboundRecordingCB.Items.Clear();
            InboundRecordingCB.Items.Clear();
            ManagedAutoRecInfoId autoInfoId = new ManagedAutoRecInfoId();
            InboundRecordingCB.Items.AddRange(autoInfoId.Values(false));
            OutboundRecordingCB.Items.AddRange(autoInfoId.Values(false));
            autoInfoId = null;

            ArrayList huntGroups = _mySystem.HuntGroups();
            AutoRecordingComboBox.Items.Clear();
            AutoRecordingComboBox.AddNoneEntry();
            ManualRecordingComboBox.Items.Clear();
            ManualRecordingComboBox.AddNoneEntry();
            if (_currentRecord != null && !String.IsNullOrEmpty(_currentRecord.AuthorizationCode))
            {
                AutoRecordingComboBox.Items.Add(_currentRecord.ToString());
                ManualRecordingComboBox.Items.Add(_currentRecord.ToString());
            }
            foreach (ManagedCfgHuntGroup huntGroup in huntGroups)
            {
                if (string.IsNullOrEmpty(huntGroup.Extn) == false)
                {
                    AutoRecordingComboBox.Items.Add(huntGroup.ToString());
                    ManualRecordingComboBox.Items.Add(huntGroup.ToString());
                }
            }

            ArrayList users = _mySystem.UserStrings(true, true);
            object[] ob = users.ToArray();
            AutoRecordingComboBox.Items.AddRange(ob);
            ManualRecordingComboBox.Items.AddRange(ob);
            if (ob.Length > 1000)
            {
                ManagerAutoComplete.Instance.EnableAutoCompleteOnControl(AutoRecordingComboBox);
                ManagerAutoComplete.Instance.EnableAutoCompleteOnControl(ManualRecordingComboBox);
            }

            if (_currentRecord != null)
            {
                InboundRecordingCB.SelectedItem = _currentRecord.RecordInbound;
                OutboundRecordingCB.SelectedItem = _currentRecord.RecordOutbound;
                AutoRecordingComboBox.SelectedItem = _currentRecord.AutoRecMailBox;
                ManualRecordingComboBox.SelectedItem = _currentRecord.ManualRecMailBox;
            }
        }

        /// <summary>
        /// If no time profiles exist, the combo is disabled and holds one empty entry. Setting
        /// Sorted after filling sorts the items already added. This combo keeps the default
        /// DropDown style, so text can also be typed in.
        /// </summary>
        private void InitializeTimeProfileComboBox()
        {
            RecordingTimeProfileCB.Items.Clear();
            ArrayList timeprofiles = _mySystem.TimeProfiles();
            foreach (ManagedCfgTimeProfile com in timeprofiles)
            {
                RecordingTimeProfileCB.Items.Add(com.Name);
            }


            if (RecordingTimeProfileCB.Items.Count == 0)
            {
                RecordingTimeProfileCB.Enabled = false;
                RecordingTimeProfileCB.Items.Add("");
            }
            else
            {
                RecordingTimeProfileCB.Enabled = true;
            }
            RecordingTimeProfileCB.Sorted = true;
        }

        /// <summary>
        /// The empty first entry stands for no restriction, and it stays first after sorting.
        /// Version32AndHigher lists ManagedCfgUserRights names, otherwise
        /// ManagedCfgUserRestrictions names. Both come from UserRestrictions(), and the foreach
        /// cast throws InvalidCastException if the list holds the other type.
        /// </summary>
        private void InitializeUserRestritionComboBox()
        {
            UserRestrictionsCombo.Items.Clear();
            UserRestrictionsCombo.Items.Add(String.Empty);
            if (_mySystem.Version32AndHigher == true)
            {
                ArrayList values = _mySystem.UserRestrictions();
                foreach (ManagedCfgUserRights com in values)
                {
                    UserRestrictionsCombo.Items.Add(com.Name);
                }
            }
            else
            {
                ArrayList values = _mySystem.UserRestrictions();
                foreach (ManagedCfgUserRestrictions com in values)
                {
                    UserRestrictionsCombo.Items.Add(com.Name);
                }
            }

            UserRestrictionsCombo.Sorted = true;
            if (_currentRecord != null)
            {
                UserRestrictionsCombo.SelectedItem = _currentRecord.user_restrictions_group;
            }
            else
            {
                UserRestrictionsCombo.SelectedItem = String.Empty;
            }
        }

        /// <summary>
        /// Scans every authorization code without stopping early and reports whether any has this
        /// user_name. A record with a null user_name makes Equals throw.
        /// </summary>
        private bool AuthcodeExistsWithThisUser(string name)
        {
            bool authcodeExists = false;
            ArrayList values = _mySystem.AuthorizationCodes();
            foreach (ManagedCfgAuthorizationCode com in values)
            {
                if (com.user_name.Equals(name))
                {
                    authcodeExists = true;
                }
            }
            return authcodeExists;
        }

        /// <summary>
        /// Same scan as above, matched on user_restrictions_group instead of user_name.
        /// </summary>
        private bool AuthcodeExistsWithThisUserRights(string name)
        {
            bool authcodeExists = false;
            ArrayList values = _mySystem.AuthorizationCodes();
            foreach (ManagedCfgAuthorizationCode com in values)
            {
                if (com.user_restrictions_group.Equals(name))
                {
                    authcodeExists = true;
                }
            }
            return authcodeExists;
        }

        /// <summary>
        /// Same shape as the restriction combo: an empty entry for no user, then user names, then a
        /// sort.
        /// </summary>
        private void InitializeUserComboBox()
        {
            UserCombo.Items.Clear();
            UserCombo.Items.Add(String.Empty);
            ArrayList values = _mySystem.Users();
            foreach (ManagedCfgUser com in values)
            {
                UserCombo.Items.Add(com.Name);
            }



            UserCombo.Sorted = true;
            if (_currentRecord != null)
            {
                UserCombo.SelectedItem = _currentRecord.user_name;
            }
            else
            {
                UserCombo.SelectedItem = String.Empty;
            }
        }

        #endregion

        /// <summary>
        /// User has pressed OK button. Process as appropriate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The DataRecord getter returns the bound clone, so Update and the entries pane work
            // on the edited copy.
            _currentRecord = this.DataRecord as ManagedCfgAuthorizationCode;
            _currentRecord.Update();
            EntriesPane.UpdateEntry(_currentRecord);
            // A new record is additionally displayed in the entries pane, and the tree for its
            // type is refreshed.
            if (RecStatus == RecordStatus.New)
            {
                // We are adding a new system record
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }

            // Release the binding of the temporary data - allow olr data to be available
            managedCfgAuthorizationCodeBindingSource.Clear();
            // Assigning through the setter clones _origDataRecord again and rebuilds the recording
            // combos; a null value skips both steps.
            DataRecord = _origDataRecord;
        }

        /// <summary>
        /// User has pressed CANCEL button. Process as appropriate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Release temporary record itcurrent
            this.managedCfgAuthorizationCodeBindingSource.Clear();

            // A new record is handed to CleanUpCanceledNewRecord. An existing record is rebound,
            // which clones it afresh so the controls show its unedited values.
            if (RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                DataRecord = _currentRecord;
            }
            base.btnCancel_Click(sender, e);
        }


        /// <summary>
        /// Writes the literal placeholder "&lt;Code&gt;" into the record and selects the first tab.
        /// The digit-only key filter acts only on keystrokes, so this text stays until the user
        /// replaces it.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            ManagedCfgAuthorizationCode han = rec as ManagedCfgAuthorizationCode;
            if (han != null)
            {
                han.AuthorizationCode = "<Code>";
                this.cfgAuthCodeTab.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Focuses the code box and sets IsDirty, so the record counts as changed even if nothing
        /// is edited.
        /// </summary>
        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            this.AuthorizationCodeTextBox.Focus();
            IsDirty = true;
        }

        /// <summary>
        /// Clearing UserCombo fires its own SelectedIndexChanged, which sees empty Text and does
        /// not clear this combo back. For example, picking a rights group blanks the user, and the
        /// handlers then stop.
        /// </summary>
        private void UserRestriction_selection_changed(object sender, System.EventArgs e)
        {
            if (_mySystem.Version32AndHigher == true)
            {
                // If We have selected a User Right from the combo box we cannot have selected a User from the list. They are mutually exclusive.
                if (UserRestrictionsCombo.Text.Length > 0)
                {
                    UserCombo.SelectedItem = String.Empty;
                }
            }
            IsDirty = true;
        }

        private void UserCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_mySystem.Version32AndHigher == true)
            {
                // If We have selected a User from the list we cannot have selected a User Right from the combo box. They are mutually exclusive.
                if (UserCombo.Text.Length > 0)
                {
                    UserRestrictionsCombo.SelectedItem = String.Empty;
                }
            }
            IsDirty = true;
        }

        private void Authcode_TextChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Digits and control characters such as Backspace pass through; any other key is
        /// swallowed. The designer also attaches this handler to the pane's own KeyPress.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both user combos are cleared of errors on every call because their fields are linked.
        /// Only the three listed controls map to a field name; any other control, or a null
        /// DataRecord, returns an empty list.
        /// </summary>
        public override System.Collections.ArrayList PerformValidation(Control ctl, ValidatedRecord record, string field)
        {

            ClearErrorsForControl(UserRestrictionsCombo);
            ClearErrorsForControl(UserCombo);

            // Extract managed record from window
            ManagedRecord rec = this.DataRecord as ManagedRecord;

            ArrayList errorMessages = new ArrayList();

            if (rec != null)
            {
                RefreshErrorsForRecord(rec);


                if (Object.ReferenceEquals(ctl, UserRestrictionsCombo))
                {
                    errorMessages = rec.Validate("user_restrictions_group");
                }
                else if (Object.ReferenceEquals(ctl, UserCombo))
                {
                    errorMessages = rec.Validate("user_name");
                }
                else if (Object.ReferenceEquals(ctl, AuthorizationCodeTextBox))
                {
                    errorMessages = rec.Validate("AuthorizationCode");
                }
            }

            return errorMessages;
        }

        private void CheckSpecialTabPages()
        {
            // The recording tab is removed when Version5AndHigher is true or Version41AndHigher is
            // false. Otherwise it is added once (the Contains check prevents duplicates) and
            // enabled only if the voicemail mode is none of Integral, Essential or None.
            if (this._mySystem.Version5AndHigher || !_mySystem.Version41AndHigher)
            {
                if (this.cfgAuthCodeTab.TabPages.Contains(VoiceRecordingTab))
                {
                    this.cfgAuthCodeTab.TabPages.Remove(VoiceRecordingTab);
                }
                return;
            }
            bool enableTab = !_mySystem.Voice.VoicemailModeIntegral && !_mySystem.Voice.VoicemailModeEssential && !_mySystem.Voice.VoicemailModeNone;
            if (!this.cfgAuthCodeTab.TabPages.Contains(VoiceRecordingTab))
            {
                this.cfgAuthCodeTab.TabPages.Add(VoiceRecordingTab); 
            }

            EnableTab(VoiceRecordingTab, enableTab);
        }                

        /// <summary>
        /// A checked box disables the auto mailbox choice. This binding writes back on property
        /// change, whereas manvrl_CB keeps the default write-back on validation.
        /// </summary>
        private void autovrl_CB_CheckedChanged(object sender, EventArgs e)
        {
            AutoRecordingComboBox.Enabled = !autovrl_CB.Checked;
        }

        private void manvrl_CB_CheckedChanged(object sender, EventArgs e)
        {
            ManualRecordingComboBox.Enabled = !manvrl_CB.Checked;
        }

        /// <summary>
        /// Shared by all four recording combos and the time profile combo.
        /// </summary>
        private void ItemChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
    }
}
