/*
 * Drives a details pane for editing one user-rights record of the selected system. CreateInit fits
 * the combo boxes, tab pages and group boxes to the system's version and to whether the
 * consolidated SCN node is selected. Setting DataRecord clones the incoming record and binds the
 * clone. In SCN mode it also collects the matching rights from other systems, then calls Init to
 * load every control from the clone. btnOK_Click validates the form, writes the edited values
 * back, and pushes them through UpdateUserRights for each affected system. It then calls
 * ApplyUserRights and reloads the pane from _origDataRecord.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;

using Galdevia.IPOffice;
using Galdevia.IPOffice.Localise;
using System.Management;
namespace Galdevia.IPOffice.Manager
{
	public partial class UserRights32Pages : Manager.DetailsPaneControl
	{

		#region Variables

		#endregion

		#region Methods

		#region Public

        /// <summary>
        /// Sets up the parts of the pane that depend on the system in _mySystem rather than on a
        /// record. This covers the combo box lists, the version-gated tabs and the SCN tab layout.
        /// Each tab is checked with Contains before it is added or removed, so a page is never
        /// added twice and a missing page is never removed.
        /// </summary>
        public override void CreateInit()
        {

            //windows supplied chinese fonts combobox is too big need to reduce the chinese font size so that it looks similar to English display.
            //
            if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "zh")
            {
                // The size comes from parsing the text "7.5". The Chinese-culture locale combo box
                // then gets a 7.5-point generic sans-serif font.
                float fontSize = 0;
                float.TryParse("7.5", out fontSize);
                LocaleComboBox.Font = new Font(new FontFamily(GenericFontFamilies.SansSerif), fontSize);

            }
            LocaleComboBox.DataSource    = _mySystem.SupportedLocales(true, true, true);

            // Only add phone managers that we understand.
            PhoneManagerComboBox.Items.Clear();
            // PMTypes supplies the full list of entries. Systems older than 4.1 then lose the
            // PhoneManager2 entry.
            PhoneManagerComboBox.Items.AddRange(PMTypeInfo.PMTypes());
            if (!_mySystem.Version41AndHigher)
            {
                // This is a new instance, so the Remove call finds the listed entry by Equals
                // rather than by reference.
                PMTypeInfo blah = new PMTypeInfo(PMType.PhoneManager2);
                PhoneManagerComboBox.Items.Remove(blah);
            }

            // The priority list holds the strings "1" to "5".
            PriorityComboBox.Items.Clear();
            for (int i = 1; i <= 5; i++) PriorityComboBox.Items.Add(i.ToString());

            // Setup event handlers for Edit area controls.
            listViewButtonProgrammingEdit1.ItemChanged   += icCallback;
            // Both a changed item and a change in editing state go to the same icCallback handler.
            listViewButtonProgrammingEdit1.EditingChanged += icCallback;

            bool containsCallLog = Telephony_tabs.Contains(CallLogTab);

            // The call log tab exists only on version 5 and higher.
            if (_mySystem.Version5AndHigher)
            {
                if (!containsCallLog)
                    Telephony_tabs.TabPages.Add(CallLogTab);
            }
            else
            {
                if (containsCallLog)
                    Telephony_tabs.TabPages.Remove(CallLogTab);
            }

            // The application-servers checkbox and the forwarding tab need 9.0.3 or higher.
            if (_mySystem.Version9p0p3AndHigher)
            {
                chkAppServersGrp.Visible = true;

                if (!UserTab.Contains(tpForwarding))
                {
                    UserTab.TabPages.Add(tpForwarding);
                }
            }
            else
            {
                chkAppServersGrp.Visible = false;

                if (UserTab.Contains(tpForwarding))
                {
                    UserTab.TabPages.Remove(tpForwarding);
                }
            }

            // Next - need to check for display stuff when in SCN mode....

            if (MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights))
            {
                // On the consolidated SCN node, outside mid-market mode, the per-system button
                // programming and short code pages are taken out.
                if (!MainForm.Instance.MidMarketMode)
                {
                    // Remove ButtonProgramming and ShortCode tabs
                    if (UserTab.TabPages.Contains(ButtonProgrammingPage))
                        UserTab.TabPages.Remove(ButtonProgrammingPage);

                    if (UserTab.TabPages.Contains(PageShortCodes))
                        UserTab.TabPages.Remove(PageShortCodes);
                }

                // The call log tab survives only when mid-market mode is on and the SCN can be
                // fully consolidated.
                if (!MainForm.Instance.MidMarketMode || !MainForm.Instance.CanFullyConsolidateSCN)
                {
                    //Remove CallLog Tab 
                    if (Telephony_tabs.TabPages.Contains(CallLogTab))
                        Telephony_tabs.Controls.Remove(CallLogTab);
                }

                // Remove/Disable UserRight to HG assignment - not for the moment anyway .....
                CoverageGroup_GroupBox.Visible = false;
            }
            else  //Make sure Buttong Programming and ShortCode tabs are visible as required....
            {
                // Short codes are inserted before button programming, so the two pages land at
                // positions 1 and 2 in that order.
                if (!UserTab.TabPages.Contains(PageShortCodes)) { UserTab.TabPages.Insert(1, PageShortCodes); }
                if (!UserTab.TabPages.Contains(ButtonProgrammingPage)) {UserTab.TabPages.Insert(2, ButtonProgrammingPage); }
                if (!Telephony_tabs.TabPages.Contains(CallLogTab)) {Telephony_tabs.Controls.Add(CallLogTab); }
                CoverageGroup_GroupBox.Visible = true;
            }

            // The phone manager options tab is removed on version 9 and above, or whenever
            // IsGaldeviaInside returns a positive value.
            if (_mySystem.Version9AndHigher || (_mySystem.IsGaldeviaInside() > 0))
            {
                    //Phone Manager full options property not used from 9.0 right in SBCC mode, L500 and above
                    if (UserTab.TabPages.Contains(PhoneManagerOptions))
                        UserTab.TabPages.Remove(PhoneManagerOptions);
            }

            // Sets the ShortCodes Tag
            lvShortCodes.Tag = _mySystem;

            this.listViewButtonProgrammingEdit1.the_system = _mySystem;

            // The DataRecord setter turns this label on when the record is shared across SCN
            // systems.
            lbSharedUserRight.Visible = false;   // Not visible by default

			//Hide call control features on R10.1 or below.
            if (_mySystem != null && !_mySystem.SupportsCSRUserConfiguration)
            {
                //only enable the code when file is present
                if (!MainForm._appData.EnableCCRUsr)
                {
                    grpCSR.Visible = false;
                    grpACW.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads every control from the cloned record. IsIgnoreDirty is raised first so the control
        /// events fired while filling do not mark the pane dirty.
        /// </summary>
        void Init(ManagedCfgUserRights userrights)
        {
            IsIgnoreDirty = true;

            // The caption uses the name of the record as it was passed in, not the clone.
            Caption = _currentRecord.Name;
            bool _bV5plus = _mySystem.Version5AndHigher;

            // Set ACW time default value
            numACWTime.OffEntry = String.Format(Resources.SYSTEM_DEFAULT, _mySystem.SBCCSettings.DefaultACWTime);

            // Short Codes
            this.lvShortCodes.Items.Clear();
            // The short code list is bound to the record's own list. btnOK_Click later reads
            // lvShortCodes.ShortCodes back into the record.
            this.lvShortCodes.ShortCodes      = userrights.ShortCodes;
            this.lvShortCodes.ContainingParent= userrights;
            this.lvShortCodes.ResetUserRights(userrights);
            this.lvShortCodes.Editing         = false;

            // Any telephone-number editor still open from the previously shown record is disposed.
            this.CloseTelephoneNumberEdit();

            this.listViewButtonProgrammingEdit1.EditEntryCaption = LocalisedString.GetString("EDITBUTTON");
            this.listViewButtonProgrammingEdit1.ResetUserRights(userrights);
            this.listViewButtonProgrammingEdit1.DSSKeys = userrights.DSSKeys;
            this.listViewButtonProgrammingEdit1.Editing = false;

            AddAllUserList();
            // Each condition combo box is pointed at the matching condition object on the record.
            // The property name Conditon is used as declared.
            LocaleConditionCombo.Conditon                   = userrights.locale_conditions;
            PriorityConditionCombo.Conditon                 = userrights.priority_conditions;
            VoicemailConditionCombo.Conditon                = userrights.voicemail_conditions;
            VoicemailRingbackConditionCombo.Conditon        = userrights.voicemail_ringback_conditions;
            DoNotDisturbConditionCombo.Conditon             = userrights.do_not_disturb_conditions;
            EnableOutcallBar_combo.Conditon                 = userrights.outgoing_call_bar_conditions;
            conditionCombo1.Conditon                        = userrights.short_code_conditions;
            NoAnswerTimeConditionCombo.Conditon             = userrights.no_answer_time_conditions;
            TransferReturnTimeConditionCombo.Conditon       = userrights.transfer_return_time_conditions;
            WrapUpTimeConditionCombo.Conditon               = userrights.wrap_up_time_conditions;
            IndividualCoverageTimeConditionCombo.Conditon   = userrights.coverage_conditions;
            BusyOnHeldConditionCombo.Conditon               = userrights.busy_on_held_conditions;
            CallWaitingOnConditionCombo.Conditon            = userrights.call_waiting_conditions;
            CanIntrudeConditionCombo.Conditon               = userrights.can_intrude_conditions;
            CannotBeIntrudedConditionCombo.Conditon         = userrights.cannot_be_intruded_conditions;
            // The auto-intercom deny condition is bound only on 8.1 and higher, matching the
            // visibility of its controls.
            if (_mySystem != null && _mySystem.Version81AndHigher)
            {
                DenyAutoIntercomCallsConditionCombo.Conditon = userrights.AutoIntDeny_conditions;
            }
            ForceLoginConditionCombo.Conditon               = userrights.login_conditions;
            AccountCodeConditionCombo.Conditon              = userrights.force_account_code_conditions;
            InhibitOffSwitchConditionCombo.Conditon         = userrights.to_external_conditions;
            ForceAuthCode_conditionCombo.Conditon           = userrights.force_auth_code_conditions;
            ButtonProgrammingConditionCombo.Conditon        = userrights.button_programming_conditions;
            AllowChangesConditionCombo.Conditon             = userrights.phone_manager_can_change_conditions;
            AgentModeConditionCombo.Conditon                = userrights.phone_manager_agent_mode_conditions;
            PhoneManagerTypeConditionCombo.Conditon         = userrights.phone_manager_type_conditions;
            ConfigurationOptionsConditionCombo.Conditon     = userrights.phone_manager_configuration_options_conditions;
            ScreenPopConditionCombo.Conditon                = userrights.phone_manager_popup_options_conditions;
            StatusOptionsConditionCombo.Conditon            = userrights.phone_manager_call_status_options_conditions;
            HideOptionsConditionCombo.Conditon              = userrights.phone_manager_hide_options_conditions;
            CoverageGroupCondition_combo.Conditon           = userrights.coverageGroup_conditions;
            CentralisedLogging_condition_combo.Conditon     = userrights.CallLoggingCentralised_conditions;
            loghgcalls_conditionCombo.Conditon              = userrights.LogMissedCallsForHG_conditions;
            cbCSR.Conditon                                  = userrights.csr_conditions;
            cbACWTime.Conditon                              = userrights.acw_time_conditions;
            cbACWAuto.Conditon                              = userrights.acw_auto_conditions;
            cbACWControl.Conditon                           = userrights.acw_control_conditions;
            cbDTMFCallCtrl.Conditon                         = userrights.dtmf_call_ctrl_conditions;
            // The call-log timeout condition exists only from 6.1, like the timeout boxes
            // themselves.
            if (_mySystem != null && _mySystem.Version61AndHigher)
            {
                DeleteEntries_Condition_Combo.Conditon = userrights.CallLogTimeout_conditions;
            }
			
            // Authorisation codes are allowed on Rapid Response systems or on 3.2 and higher. The
            // last test overrides both: if EnableAuthorisationCodes is off or the system is 9.1 or
            // higher, they are disallowed. For example, a 9.1 system gives false even though it
            // passes the 3.2 test.
            bool _bAllowAuthCodes = false;
            if ((_mySystem.RapidResponseForCala))
                _bAllowAuthCodes = true;
            if ((_mySystem.Version32AndHigher))
                _bAllowAuthCodes = true;
            // But allow it for EnableAuthorisationCodes process attribute
            if ((MainForm._appData.EnableAuthorisationCodes == false) || (_mySystem.Version9p1AndHigher))
                _bAllowAuthCodes = false;

            lvShortCodes.AllowAuthcodes(_bAllowAuthCodes);

			//if call contrl is disable on 10.1 MCI or below then hide it.
            bool bAllowCSRUsrConfig = (_mySystem.SupportsCSRUserConfiguration ||
                                       MainForm._appData.EnableCCRUsr);

            // The CSR group is visible when the system supports CSR user configuration or
            // EnableCCRUsr is set.
            grpCSR.Visible = bAllowCSRUsrConfig;

            // CC Lite systems relabel the CSR group as an agent group and show the after-call-work
            // control.
            if (_mySystem.SupportsCCLiteUserConfiguration)
            {
                grpCSR.Text = Resources.AGENT;
                chkCSR.Text = Resources.ENABLE_AGENT;
                chkACWControl.Visible = true;
                cbACWControl.Visible = true;
                // SBCCAgentStatusChanged is detached while the stored value is written, so loading
                // the record does not run the handler. It is attached again afterwards.
                chkCSR.CheckedChanged -= SBCCAgentStatusChanged;
                chkCSR.Checked = userrights.csr;
                chkCSR.CheckedChanged += SBCCAgentStatusChanged;
            }
            else
            {
                chkACWControl.Visible = false;
                cbACWControl.Visible = false;
            }

            grpACW.Visible = bAllowCSRUsrConfig;
            // The DTMF call control group is always hidden in this pane.
            grpDTMFCC.Visible = false;

            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
            // handler is called directly to update the dependent controls.
            PhoneManagerComboBox.SelectedItem = _currentRecord.phone_manager_type;
            PhoneManagerComboBox_SelectionChangeCommitted(this, new EventArgs());

            // Hunt Groups
            CoverageGroup_combobox.Items.Clear();
            // The list starts with a "none" entry, followed by every hunt group name.
            CoverageGroup_combobox.AddNoneEntry();

            ArrayList _HGs = _mySystem.HuntGroups();

            foreach (ManagedCfgHuntGroup hunt in _HGs)
            {
                this.CoverageGroup_combobox.Items.Add(hunt.Name);
            }

            // Coverage group assignment is shown only on version 5 and higher. The SCN block
            // further down may change this visibility again.
            if (_bV5plus)
            {
                this.CoverageGroup_GroupBox.Visible = true;
                CoverageGroup_combobox.SelectedItem = userrights.CoverageGroup;
            }
            else
                CoverageGroup_GroupBox.Visible = false;

            // DTMF breakout needs version 5 or higher and one of the listed voicemail modes.
            this.DTMF_Breakout_gb.Visible = _bV5plus &&
                                            (_mySystem.Voice.VoicemailModeIntegral ||
                                             _mySystem.Voice.VoicemailModeIntegralPro ||
                                             _mySystem.Voice.VoicemailModeEssential ||
                                             _mySystem.Voice.VoicemailModePC ||
                                             _mySystem.Voice.VoicemailModeLine);

            // Because && binds tighter than ||, this reads as (8 or higher and branch edition) or
            // 9 or higher. That is the same test btnOK_Click and UpdateUserRights use for the
            // park-and-page control.
            if (_mySystem != null && (_mySystem.Version8AndHigher && _mySystem.IsBranchEdition() || _mySystem.Version9AndHigher))
            {
                // For R9 branch and 9 and above show the new controls and hide the old DTMF edit boxes....
                DTMF_Breakout_TLP.Visible = false;
                PageNParkDTMFBreakout.Visible = true;
            }
            else
            {
                BreakoutNumber1Edit.V5AndAbove = _bV5plus;
                BreakoutNumber2Edit.V5AndAbove = _bV5plus;
                BreakoutNumber3Edit.V5AndAbove = _bV5plus;

                // In the old layout, each breakout edit box gets the system-wide reception number
                // for its slot.
                BreakoutNumber1Edit.SetSysVal(_mySystem.Voice.VoicemailReception1);
                BreakoutNumber2Edit.SetSysVal(_mySystem.Voice.VoicemailReception2);
                BreakoutNumber3Edit.SetSysVal(_mySystem.Voice.VoicemailReception3);

                DTMF_Breakout_TLP.Visible = true;
                PageNParkDTMFBreakout.Visible = false;
            }

            // The system's central-logging default is set before the record's own choice is bound.
            this.CentralisedLogging_combo.SetSysVal(_mySystem.Telephony.CallLogDefaultCentralOn);
            this.CentralisedLogging_combo.BoundSelectedItem = userrights.CallLoggingCentralised;

            LOGHGCalls_gb.Visible = _bV5plus;
            LogMissedCallsFromHGs_LV.Items.Clear();

            foreach (ManagedCfgHuntGroup hunt in _HGs)
            {
                // Hunt groups with an empty name get no row. Each row keeps its hunt group object
                // in Tag, which btnOK_Click reads back for the checked rows.
                if (!string.IsNullOrEmpty(hunt.Name))
                {
                    ListViewItem lvi = LogMissedCallsFromHGs_LV.Items.Add(hunt.Name);
                    lvi.SubItems.Add(userrights.Name);
                    lvi.Checked = userrights.LogMissedCallsForHG.Contains(hunt);
                    lvi.Tag = hunt;
                }
            }

            // With rows present, columns size to their content; with an empty list, they size to
            // the headers.
            LogMissedCallsFromHGs_LV.AutoResizeColumns((LogMissedCallsFromHGs_LV.Items.Count > 0)
                            ? ColumnHeaderAutoResizeStyle.ColumnContent
                            : ColumnHeaderAutoResizeStyle.HeaderSize);

            gbDeleteEntries.Visible = _mySystem.Version61AndHigher;

            if (_mySystem.Version61AndHigher)
            {
                int hour;
                int minute;

                // CallLogTimeout is read as "HH:MM" and must contain a colon. For example, "02:30"
                // gives hour 2 and minute 30. "00:00" shows NEVER in both boxes.
                hour = int.Parse(userrights.CallLogTimeout.Substring(0, userrights.CallLogTimeout.IndexOf(':')));
                minute = int.Parse(userrights.CallLogTimeout.Substring(userrights.CallLogTimeout.IndexOf(':') + 1));

                if (hour == 0 && minute == 0)
                {
                    TimeOffSetDeleteEntriesHours.Text = LocalisedString.GetString("NEVER");
                    TimeOffSetDeleteEntriesMinutes.Text = LocalisedString.GetString("NEVER");
                }
                else
                {
                    TimeOffSetDeleteEntriesHours.Value = int.Parse(userrights.CallLogTimeout.Substring(0, userrights.CallLogTimeout.IndexOf(':')));
                    TimeOffSetDeleteEntriesMinutes.Value = int.Parse(userrights.CallLogTimeout.Substring(userrights.CallLogTimeout.IndexOf(':') + 1));
                }
            }

            // This repeats the SCN tab layout from CreateInit because the record can change while
            // the pane stays open. Here the coverage group follows mid-market mode instead of
            // being hidden outright.
            if (MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights))
            {
                if (!MainForm.Instance.MidMarketMode)
                {
                    // Remove ButtonProgramming and ShortCode tabs
                    UserTab.Controls.Remove(ButtonProgrammingPage);
                    UserTab.Controls.Remove(PageShortCodes);
                }

                if (!MainForm.Instance.MidMarketMode || !MainForm.Instance.CanFullyConsolidateSCN)
                {

                    //Remove CallLog Tab to prevent G9 from showing a scrolling dots in Options area
                    Telephony_tabs.Controls.Remove(CallLogTab);
                }

                // Remove/Disable UserRight to HG assignment - not for the moment anyway .....
                CoverageGroup_GroupBox.Visible = MainForm.Instance.MidMarketMode;
            }
            else  //Make sure Buttong Programming and ShortCode tabs are visible as required....
            {
                if (!UserTab.Controls.Contains(PageShortCodes)) { UserTab.TabPages.Insert(1, PageShortCodes); }
                if (!UserTab.Controls.Contains(ButtonProgrammingPage)) { UserTab.TabPages.Insert(2, ButtonProgrammingPage); }
                if (!Telephony_tabs.Controls.Contains(CallLogTab)) { Telephony_tabs.Controls.Add(CallLogTab); }
            }

            chkDenyAutoIntercomCalls.Visible = _mySystem.Version81AndHigher;
            DenyAutoIntercomCallsConditionCombo.Visible = _mySystem.Version81AndHigher;

            // The application-servers checkbox is enabled only if this record already holds the
            // flag or no other user right holds it, compared by GetKey. For example, if right A
            // holds the flag, editing A leaves it enabled, while editing B disables it.
            if (_mySystem.Version9p0p3AndHigher == true)
            {
                // Decide whether to enable the application server flag

                bool appServersEnabled = userrights.ApplicationServersGroup;

                if (appServersEnabled == false)
                {//check if other user right is application servers.
                    appServersEnabled = true;
                    foreach (ManagedCfgUserRights ur in _mySystem.UserRights())
                    {
                        if (ur.GetKey() != userrights.GetKey() && ur.ApplicationServersGroup == true)
                        {//another user right is app server.
                            appServersEnabled = false;
                            break;
                        }
                    }
                }

                chkAppServersGrp.Enabled = appServersEnabled;
            }

            // Embedded voicemail with no card always disables the voicemail tab. In every other
            // case the tab is enabled unless the voicemail mode is none.
            bool voicemailTabOn = (!_mySystem.Voice.VoicemailModeNone);

            if ((_mySystem != null) && (_mySystem.Voice.VoicemailType != null) && 
                (_mySystem.Voice.VoicemailType.Native == mVoicemailType.Embedded_None_SBC))
            {
                // Disable voicemail tab as not supported for embedded voicemail no card 0
                EnableTab(VoicemailTab, false);
            }
            else
            {
                EnableTab(VoicemailTab, voicemailTabOn);
            }

            IsIgnoreDirty = false;
        }

		
		/// <summary>
		/// Disposes the telephone-number editor held in edt and clears the field, so a second call
		/// does nothing.
		/// </summary>
		public void CloseTelephoneNumberEdit()
		{
			if (edt != null)
			{
				edt.Dispose();
				edt = null;
			}
		}
		
		/// <summary>
		/// After a set, the getter returns the clone held by the binding source, not the record
		/// that was passed in.
		/// </summary>
		public override object DataRecord
		{
			get
			{
				return managedCfgUserRightsBindingSource.DataSource;
			}
			set
			{

                // Layout is suspended for the whole reload and resumed before the base setter
                // runs.
                this.SuspendLayout();

                if (value != null)
                {
                    IsIgnoreDirty = true;

                    // The value is expected to be a ManagedCfgUserRights. This original stays
                    // untouched while the pane edits its clone, which lets btnOK_Click compare the
                    // two.
                    _currentRecord = value as ManagedCfgUserRights;

                    //
                    // _origDataRecord is used to detect if any item has been modified.  Cloning the data is a
                    // problem for the Conditons, because the Clone just copies the reference rather than
                    // doing a deep copy.  Therefore the data can get changed when it shouldn't.
                    //

                    ManagedCfgUserRights newDataRecord = (ManagedCfgUserRights)_currentRecord.Clone();

                    managedCfgUserRightsBindingSource.DataSource = newDataRecord;

                    // Logic changed, need for SCNMode assignment and also when there are the same amount of 'shared' extensions as systems in the SCN....

                    if (MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights))
                    {
                        lbSharedUserRight.Visible = true;    // Should already be visible...
                        // Each system's copy in CommonUserRights is a clone, except the entry for
                        // this record's own system. That entry is the original _currentRecord
                        // itself.
                        CommonUserRights.Clear();

                        List<ManagedCfgUserRights> urList = Utilities.CommonUserRightsFromAllSystems(_currentRecord);
                        foreach (ManagedCfgUserRights ur in urList)
                        {
                            if (ur.ObjectsManagedSystem() == _currentRecord.ObjectsManagedSystem())
                            {
                                CommonUserRights.Add(_currentRecord);
                            }
                            else
                            {
                                CommonUserRights.Add((ManagedCfgUserRights)ur.Clone());
                            }
                        }
                    }
                    else if (MainForm.Instance.SCNMode && (MainForm.Instance.SCNSystems.Count > 1))
                    {
                        // The shared label shows only when every SCN system holds a matching
                        // right. For example, 3 matches across 3 systems shows it, while 2 matches
                        // hides it.
                        if (Utilities.CommonUserRightsFromAllSystems(_currentRecord).Count == MainForm.Instance.SCNSystems.Count)
                        {
                            lbSharedUserRight.Visible = true;
                        }
                        else
                        {
                            lbSharedUserRight.Visible = false;
                        }
                    }
                    else
                    {
                        lbSharedUserRight.Visible = false;
                    }

                    // Branch editions of 8 and higher get the extra action context menu on the
                    // button programming list.
                    if (_mySystem.Version8AndHigher && _mySystem.IsBranchEdition())
                    {
                        listViewButtonProgrammingEdit1.SetupActionContextMenu();
                    }

                    //
                    // Load the data.
                    //
                    Init(newDataRecord);

                    if (_mySystem.Version8AndHigher)
                    {
                        // On 8 branch editions or 9 and higher, the park-and-page control takes
                        // the same clone so its fields load from it.
                        if (_mySystem.IsBranchEdition() || _mySystem.Version9AndHigher)
                        {
                            IsIgnoreDirty = true;
                            // For R9 branch and 9 and above show the new controls and hide the old DTMF edit boxes....
                            PageNParkDTMFBreakout.DataRecord = newDataRecord;
                        }
                    }

                    IsIgnoreDirty = true;
                    UserTab.Multiline = MainForm._appData.MultilineTabs;
                }
                else
                {
                    lbSharedUserRight.Visible = false;
                }

                // The missed hunt-group call list can be ticked only when the system logs lost
                // group calls. This test runs even when a null record is set.
                if (_mySystem.Telephony.CallLogLostGroupCalls == false)
                {
                    this.LogMissedCallsFromHGs_LV.Enabled = false;
                }
                else
                    this.LogMissedCallsFromHGs_LV.Enabled = true;

                this.ResumeLayout();

                base.DataRecord = value;
                
            }
		}

		
		
		#endregion
		
		#region Protected

        /// <summary>
        /// The caption is left unchanged when no record is loaded.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
                Caption = _currentRecord.Name;
        }

        #endregion

		
		#region Events Callback

        /// <summary>
        /// Runs checks in order: duplicate name, ICR user right, SCN change confirmation, and
        /// park-and-page numbers. Each failing check sets e.Cancel and returns before anything is
        /// written. After that it saves the call-log timeout and the lists, then updates either
        /// every SCN system or only this one.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // Resolve change of onhold
            if (RecStatus == RecordStatus.New)
            {
                
                // A new record's name must not match any other user right on the system. The
                // Equals test skips the record itself.
                foreach (ManagedCfgUserRights userright in _mySystem.UserRights())
                {
                    if (NameTextBox.Text == userright.Name && userright.Equals(_currentRecord) == false)
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.DUPLICATEUSERRIGHTSTEMPLATEERROR, string.Empty,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                        NameTextBox.Focus();

                        e.Cancel = true;

                        return;
                    }
                }
            }

            //
            //10.1 M1 + Disable ICR user right when "control my call features" is not checked.
            //
            if (_mySystem != null &&
                _mySystem.Version10p1AndHigher &&
                ValidateUserRightForICR())
            {
                // The pages are read at fixed positions 3 and 1. Selection moves to them only when
                // their names confirm they are the telephony and permissions pages.
                TabPage pageTelephony = UserTab.TabPages[3];
                TabPage permissionPage = Telephony_tabs.TabPages[1];
                if (pageTelephony != null &&
                    permissionPage != null &&
                    chkCSR.Checked.Equals(false))
                {
                    if (pageTelephony.Name.Equals("PageTelephony") &&
                        permissionPage.Name.Equals("PermissionsPage"))
                    {
                        UserTab.SelectedTab = pageTelephony;
                        Telephony_tabs.SelectedTab = permissionPage;
                    }
                    errICRUserRight.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.ICR_USER_RIGHT_ERROR, string.Empty,
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    errICRUserRight.SetError(chkCSR, Resources.ICR_USER_RIGHT_ERROR);
                    chkCSR.Focus();
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                //error conditions no longer applicable.
                errICRUserRight.Clear();
                // With the ICR condition not met, any earlier error mark is cleared.
                ValidateICRUserRight = true;
            }
            //10.1 M1 -  end


            bool _SCN = MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights);

            // Question when changing the UserRight of a Shared extension when in SCN mode
            // Skip if already in SCN mode a.k.a modifying the Consolidated node
            if (!_SCN && MainForm.Instance.SCNMode)
            {
                // No need to prompt a question if only SCN is the 'Primary Server'...
                if (!(MainForm.Instance.SCNSystems.Count == 1 && MainForm.Instance.SCNSystems[0].IsPrimaryServer))
                {
                    List<ManagedCfgUserRights> urList = Utilities.SharedUserRights(MainForm.Instance.SCNSystems);
                    foreach (ManagedCfgUserRights ur in urList)
                    {
                        // A shared right matching the original record is found. If the edited
                        // clone still matches it, the shared settings are unchanged and the loop
                        // stops without asking.
                        if (Utilities.CompareTwoUserRights(_currentRecord, ur, false))
                        {
                            ManagedCfgUserRights ur2 = this.DataRecord as ManagedCfgUserRights;
                            if (Utilities.CompareTwoUserRights(_currentRecord, ur2, false))
                            {
                                // No need for prompting for a change
                                break;
                            }
                            else
                            {
                                string msg = Galdevia.IPOffice.Localise.LocalisedString.GetString("SCN_CHANGE_IN_USERRIGHTS");
                                if (UpgdWiz.UpgradeWiz.ShowMessageBox(this, msg, Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                        == DialogResult.No)
                                {
                                    // Answering No cancels the save and passes the cancelled event
                                    // on to base.btnOK_Click.
                                    e.Cancel = true;
                                    base.btnOK_Click(sender, e);
                                    return;
                                }
                            }
                        }
                    }

                }
            }

            if (_mySystem != null)
            {
                if ((_mySystem.Version8AndHigher && _mySystem.IsBranchEdition()) || _mySystem.Version9AndHigher)
                {
                    // Need to check the park and page number string are entered before allowing update or add 
                    if (PageNParkDTMFBreakout.PnPPageNumber1Empty ||
                        PageNParkDTMFBreakout.PnPPageNumber2Empty ||
                        PageNParkDTMFBreakout.PnPPageNumber3Empty)
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("EMPTYPAGENUMBER"), string.Empty,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        UserTab.SelectedTab = VoicemailTab;
                        if (PageNParkDTMFBreakout.CanFocus)
                            PageNParkDTMFBreakout.SetFocus();
                        MainForm.Instance.UseWaitCursor = false;
                        return;
                    }
                }
            }

            #region This is edit box for Call Log delete entries timeout.

            // From here on _currentRecord is the edited clone taken from the binding source, not
            // the record first passed in.
            _currentRecord = this.DataRecord as ManagedCfgUserRights;

            if (_currentRecord != null)
				if(_mySystem.Version61AndHigher)
				{
            		// Empty boxes count as zero, and zero in both boxes is shown as NEVER.
            		if (this.TimeOffSetDeleteEntriesHours.Text == "") this.TimeOffSetDeleteEntriesHours.Value = 0;

					if (this.TimeOffSetDeleteEntriesMinutes.Text == "") this.TimeOffSetDeleteEntriesMinutes.Value = 0;

					if(this.TimeOffSetDeleteEntriesHours.Value == 0 && this.TimeOffSetDeleteEntriesMinutes.Value == 0)
					{
						TimeOffSetDeleteEntriesHours.Text = LocalisedString.GetString("NEVER");
						TimeOffSetDeleteEntriesMinutes.Text = LocalisedString.GetString("NEVER");
					}

					string callLogTimeOutHours = TimeOffSetDeleteEntriesHours.Text;
					string callLogTimeOutMinutes = TimeOffSetDeleteEntriesMinutes.Text;
            	
					// NEVER in both boxes is stored as "00:00". Any other pair is zero-padded to
					// two digits, so hours "5" and minutes "30" become "05:30".
					if(callLogTimeOutHours == LocalisedString.GetString("NEVER") && callLogTimeOutMinutes == LocalisedString.GetString("NEVER"))
					{
						_currentRecord.CallLogTimeout = "00:00";
					}
					else
					{
	            		if(callLogTimeOutHours.Length == 1) callLogTimeOutHours = "0" + callLogTimeOutHours;

    	        		if(callLogTimeOutMinutes.Length == 1) callLogTimeOutMinutes = "0" + callLogTimeOutMinutes;

						_currentRecord.CallLogTimeout = callLogTimeOutHours + ":" + callLogTimeOutMinutes;
					}
				}
            #endregion

            if (_currentRecord != null)
            {

                if (_SCN)
                {
                    // Consolidated SCN UserRight node
                    //M1.06 Fix - B07: Only push consolidation to SCN system if in MidMarketMode.
                    if (MainForm.Instance.MidMarketMode)
                    {
                        // Only in mid-market mode are the short code, button and hunt-group lists
                        // copied onto the consolidated record.
                        _currentRecord.ShortCodes = lvShortCodes.ShortCodes;
                        _currentRecord.DSSKeys = listViewButtonProgrammingEdit1.DSSKeys;

                        // For SCN only set the selection if the combobox is visible -
                        // Its only visible if!IsSCN2Card
                        if (MainForm.Instance.CanFullyConsolidateSCN)
                        {
                            ArrayList _hgs = new ArrayList();
                            // The hunt-group list is rebuilt from the checked rows, using the
                            // group object kept in each row's Tag.
                            _currentRecord.LogMissedCallsForHG.Clear();
                            foreach (ListViewItem lvi in this.LogMissedCallsFromHGs_LV.Items)
                            {
                                if (lvi.Checked)
                                {
                                    _hgs.Add(lvi.Tag as ManagedCfgHuntGroup);
                                }
                            }
                            _currentRecord.LogMissedCallsForHG = _hgs;
                        }
                    }

                    // The record is rejected if it exceeds the maximum record size. New records
                    // get the add-specific message.
                    if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
                    {
                        string _msg = Resources.MAXIMUMBUFFERSIZEEXCEEDED;

                        if (RecStatus == RecordStatus.New)
                            _msg = Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;

                        UpgdWiz.UpgradeWiz.ShowMessageBox(this,
                                String.Format(_msg, 
                                _mySystem.GetListName(_currentRecord.Type, true)),
                                Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        e.Cancel = true;
                        return;
                    }
                    if (CommonUserRights != null)
                    {
                        // Still need to manage the DataList - see OnlyModifyDataList flag added
                        // to ApplyButton_Clicked
                        for (int ix = 0; ix < CommonUserRights.Count; ix++)
                        {
                            // The entry belonging to the edited record's own system is replaced by
                            // the edited clone. The other systems' copies receive its settings
                            // through CopyUserRight.
                            ManagedCfgUserRights ur = CommonUserRights[ix];

                            if (CommonUserRights[ix].ObjectsManagedSystem() == _currentRecord.ObjectsManagedSystem())
                            {
                                ur = _currentRecord;
                            }
                            else
                            {
                                Utilities.CopyUserRight(ur, _currentRecord, false);
                            }

                            // updateEntry is true only for the right that belongs to the first SCN
                            // system.
                            bool processingSCNConsolidatedSystem = MainForm.Instance.SCNSystems[0] == ur.ObjectsManagedSystem();
                            // The consolidated node view is refreshed only on the last pass, then
                            // the flag is left set to true after the loop.
                            if (ix == (CommonUserRights.Count - 1))
                            {
                                MainForm.Instance.UpdateSCNConsolidatedNodeView = true;
                                UpdateUserRights(ur.ObjectsManagedSystem(), ur, processingSCNConsolidatedSystem);
                            }
                            else
                            {
                                MainForm.Instance.UpdateSCNConsolidatedNodeView = false;
                                UpdateUserRights(ur.ObjectsManagedSystem(), ur, processingSCNConsolidatedSystem);
                            }
                        }
                        MainForm.Instance.UpdateSCNConsolidatedNodeView = true;
                    }
                }
                else
                {
                    _currentRecord.ShortCodes = lvShortCodes.ShortCodes;
                    _currentRecord.DSSKeys = listViewButtonProgrammingEdit1.DSSKeys;

                    // Hunt-group missed-call choices are saved only for version 5 and higher
                    // records, matching where Init shows them.
                    if (_currentRecord.Version5AndHigher)
                    {
                        ArrayList _hgs = new ArrayList();
                        _currentRecord.LogMissedCallsForHG.Clear();
                        foreach (ListViewItem lvi in this.LogMissedCallsFromHGs_LV.Items)
                        {
                            if (lvi.Checked)
                            {
                                _hgs.Add(lvi.Tag as ManagedCfgHuntGroup);
                            }
                        }
                        _currentRecord.LogMissedCallsForHG = _hgs;
                    }

                    if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
                    {
                        string _msg = Resources.MAXIMUMBUFFERSIZEEXCEEDED;

                        if (RecStatus == RecordStatus.New)
                            _msg = Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;

                        UpgdWiz.UpgradeWiz.ShowMessageBox(this,
                                String.Format(_msg,
                                _mySystem.GetListName(_currentRecord.Type, true)),
                                Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        e.Cancel = true;
                        return;
                    }

                    // For a single system, the entry list is always updated.
                    UpdateUserRights(_mySystem, _currentRecord, true);
                }

                managedCfgUserRightsBindingSource.Clear();
            }
            ApplyUserRights();

            // After the changes are applied, the pane reloads from _origDataRecord through the
            // DataRecord setter.
            DataRecord = _origDataRecord;
        }


        /// <summary>
        /// Saves the park-and-page data when that control is in use, then calls Update on the
        /// record and marks its system as modified. When updateEntry is true, a new record is added
        /// and selected in the entry list, and an existing one is refreshed. The tree view is
        /// refreshed for sys in every case.
        /// </summary>
        private void UpdateUserRights(ManagedCfgSystem sys, ManagedCfgUserRights userRight, bool updateEntry)
        {
            if (_mySystem != null)
            {
                if ((_mySystem.Version8AndHigher && _mySystem.IsBranchEdition()) ||
                    _mySystem.Version9AndHigher)
                {
                    PageNParkDTMFBreakout.SaveParkAndPageData();
                }
            }

            userRight.Update(); // Get X records to match manager text fields
            userRight.ObjectsManagedSystem().AnyModifications = true;

            if (updateEntry)
            {
                if (RecStatus == RecordStatus.New)
                {
                    EntriesPane.DisplayRecordEntry(userRight);
                    EntriesPane.SelectRecordEntry(ManagedRecord.ManagedRecordType.UserRights, userRight.GetKey(), true);
                }
                else
                {
                    EntriesPane.UpdateEntry(userRight);
                }
            }
            EntriesPane.UpdateTreeView(sys, userRight.Type);
        }

		/// <summary>
		/// Any selection change in central logging marks the pane dirty, unless IsIgnoreDirty is
		/// set by the base class.
		/// </summary>
		private void CentralisedLogging_combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}

        #endregion
		
		
		#endregion
	}
}
