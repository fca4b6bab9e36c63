using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Galdevia.IPOffice;
using Galdevia.IPOffice.Services;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Controls.NumberEditorControl;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
	public partial class UserRights32Pages : Galdevia.IPOffice.Manager.DetailsPaneControl
	{
		private ManagedCfgUserRights _currentRecord;
		private TelephoneNumberEdit edt;
		private bool _sorting = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl UserTab;
		private System.Windows.Forms.TabPage PageUser;
		private System.Windows.Forms.TabPage PageShortCodes;
		private System.Windows.Forms.TabPage PageTelephony;
		private System.Windows.Forms.TabPage ButtonProgrammingPage;
		private System.Windows.Forms.Label UserName;
		private System.Windows.Forms.TextBox NameTextBox;
		private System.Windows.Forms.TextBox TransferReturnTimeEdit;
		private System.Windows.Forms.TextBox WrapUpTimeEdit;
		private System.Windows.Forms.TextBox NoAnswerTimeEdit;
		private System.Windows.Forms.CheckBox ForceAccountCodeCheckBox;
		private System.Windows.Forms.CheckBox ForceLoginCheckBox;
		private System.Windows.Forms.CheckBox CannotBeIntrudedCheckBox;
		private System.Windows.Forms.CheckBox BusyOnHeldCheckBox;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox CallWaitingOnCheckbox;
		private System.Windows.Forms.BindingSource managedCfgUserRightsBindingSource;
		private UpgdWiz.ListViewEX UserListView;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
		private UpgdWiz.ListViewEX OutOfHoursUserListView;
		private System.Windows.Forms.TableLayoutPanel PageUserLayout;
		private System.Windows.Forms.CheckBox VoiceMailOnCheckBox;
		private System.Windows.Forms.CheckBox VoiceMailRingBackCheckBox;
		private System.Windows.Forms.TabPage PhoneManagerOptions;
		private ListViewShortCodeEdit lvShortCodes;
		private System.Windows.Forms.CheckBox DoNotDisturb;
		private System.Windows.Forms.ComboBox LocaleComboBox;
        private System.Windows.Forms.ComboBox PriorityComboBox;
		private ListViewButtonProgrammingEdit listViewButtonProgrammingEdit1;
		private ConditionCombo PriorityConditionCombo;
		private ConditionCombo LocaleConditionCombo;
		private ConditionCombo VoicemailConditionCombo;
		private ConditionCombo VoicemailRingbackConditionCombo;
		private ConditionCombo DoNotDisturbConditionCombo;
		private ConditionCombo NoAnswerTimeConditionCombo;
		private ConditionCombo TransferReturnTimeConditionCombo;
		private ConditionCombo WrapUpTimeConditionCombo;
		private ConditionCombo BusyOnHeldConditionCombo;
		private ConditionCombo CallWaitingOnConditionCombo;
		private ConditionCombo CanIntrudeConditionCombo;
		private ConditionCombo CannotBeIntrudedConditionCombo;
		private ConditionCombo ForceLoginConditionCombo;
		private ConditionCombo AccountCodeConditionCombo;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.Label DisableForIntUncondLabel;
		private System.Windows.Forms.ComboBox ForwardUncondNumberComboBox;
		private System.Windows.Forms.CheckBox ForwardUncondCheckBox;
		private System.Windows.Forms.Label ForwardUnconditionalNumber;
		private System.Windows.Forms.Label ForwardUnConditional;
		private System.Windows.Forms.CheckBox DisableForIntUncondCheckBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.ComboBox ForwardBusyNoAnsNumberComboBox;
		private System.Windows.Forms.CheckBox ForwardOnNoAnsCheckBox;
		private System.Windows.Forms.Label FowardOnBusy;
		private System.Windows.Forms.CheckBox ForwardOnBusyCheckBox;
		private System.Windows.Forms.Label ForwardOnNoAnswer;
		private System.Windows.Forms.Label ForwardBusyNoAnsNumber;
		private System.Windows.Forms.CheckBox DisableForwardIntBusyNoAnsCheckBox;
		private System.Windows.Forms.Label DisableForwardIntBusyNoAnslabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		public System.Windows.Forms.CheckBox ForwardHuntGroupCheckBox;
		private System.Windows.Forms.Label ForwardHunTGroupCalls;
		private System.Windows.Forms.CheckBox disableInternalForwardsCheckBox;
		private System.Windows.Forms.Label disableInternalForwardsLabel;
		private System.Windows.Forms.CheckBox InhibitOffSwitchCheckBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TableLayoutPanel PageForwardingLayout1;
		private System.Windows.Forms.ComboBox FollowMeNumberComboBox;
		private System.Windows.Forms.Label FollowMeNumber;
		private System.Windows.Forms.TabPage RightsMembershipPage;
		private System.Windows.Forms.TabControl UserMembershipTabControl;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage UsersNightServiceMembership;
		private System.Windows.Forms.GroupBox Locale_gb;
        private System.Windows.Forms.GroupBox Priority_gb;
		private System.Windows.Forms.GroupBox VoicemailRingback_gb;
		private System.Windows.Forms.GroupBox VoicemailOn_gb;
		private System.Windows.Forms.GroupBox DND_gb;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.GroupBox Intrusion_groupBox;
		private System.Windows.Forms.GroupBox ForceLogin_GroupBox;
		private System.Windows.Forms.GroupBox ForceAccountCode_GroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
		private System.Windows.Forms.TableLayoutPanel Locale_TLP;
		private System.Windows.Forms.TableLayoutPanel Priority_TLP;
		private System.Windows.Forms.TableLayoutPanel VoicemailOn_TLP;
		private System.Windows.Forms.TableLayoutPanel VoicemailRingBack_TLP;
		private System.Windows.Forms.TableLayoutPanel DND_TLP;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
		private System.Windows.Forms.TableLayoutPanel Intrusion_TLP;
		private System.Windows.Forms.TableLayoutPanel ForceAccountCode_TLP;
		private System.Windows.Forms.TableLayoutPanel ForceLogin_TLP;
		private ConditionCombo conditionCombo1;
		private ConditionCombo ButtonProgrammingConditionCombo;
		private System.Windows.Forms.GroupBox ForceAuthCode_groupBox;
		private System.Windows.Forms.TableLayoutPanel ForceAuthCode_TLP;
		private System.Windows.Forms.CheckBox ForceAuthCode_checkBox;
		private ConditionCombo ForceAuthCode_conditionCombo;
		private System.Windows.Forms.GroupBox InhibitOffSwitch_GroupBox;
		private System.Windows.Forms.TableLayoutPanel InhibitOffSwitch_TLP;
		private System.Windows.Forms.CheckBox InhibitOffSwitchCallCheckbox;
		private ConditionCombo InhibitOffSwitchConditionCombo;
		private System.Windows.Forms.BindingSource controlLimitsBindingSource;
		private System.Windows.Forms.GroupBox grpCSR;
		private System.Windows.Forms.TableLayoutPanel SBCCAgent_TLP;
		private System.Windows.Forms.CheckBox chkCSR;
		private ConditionCombo cbCSR;
		private System.Windows.Forms.GroupBox grpACW;
		private System.Windows.Forms.TableLayoutPanel AfterCallWork_TLP;
		private ConditionCombo cbACWTime;
		private ConditionCombo cbACWAuto;
		private System.Windows.Forms.CheckBox chkACWAuto;
		private OffNumericUpDown numACWTime;
		private System.Windows.Forms.TabControl Telephony_tabs;
		private System.Windows.Forms.TabPage CallSettingsPage;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private System.Windows.Forms.TabPage PermissionsPage;
		private System.Windows.Forms.TabPage MultiLinePage;
		private System.Windows.Forms.TableLayoutPanel UserRightsSupSettings_TLP;
		private System.Windows.Forms.GroupBox grpDTMFCC;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
		private System.Windows.Forms.CheckBox chkDTMFCallCtrl;
		private ConditionCombo cbDTMFCallCtrl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
		private ConditionCombo IndividualCoverageTimeConditionCombo;
		private System.Windows.Forms.TextBox CoverageTimeEdit;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
		private System.Windows.Forms.GroupBox PhoneManagerStatusGroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ConditionCombo StatusOptionsConditionCombo;
		private System.Windows.Forms.CheckBox MissedCheckBox;
		private System.Windows.Forms.CheckBox OutgoingCheckBox;
		private System.Windows.Forms.CheckBox IncomingCheckBox;
		private System.Windows.Forms.CheckBox AllCheckBox;
		private System.Windows.Forms.CheckBox MessagesCheckBox;
		private System.Windows.Forms.CheckBox CallStatusCheckBox;
		private System.Windows.Forms.CheckBox AccountCodeCheckBox;
		private System.Windows.Forms.GroupBox groupBox25;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
		private System.Windows.Forms.CheckBox allowPhoneManagerChangesCheckBox;
		private ConditionCombo AllowChangesConditionCombo;
		private System.Windows.Forms.GroupBox groupBox28;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
		private System.Windows.Forms.ComboBox PhoneManagerComboBox;
		private ConditionCombo PhoneManagerTypeConditionCombo;
		private System.Windows.Forms.CheckBox VoIPModeCheckBox;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
		private System.Windows.Forms.CheckBox PhoneManagerAgentModeCheckBox;
		private ConditionCombo AgentModeConditionCombo;
		private System.Windows.Forms.GroupBox ConfigurationGroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private ConditionCombo ConfigurationOptionsConditionCombo;
		private System.Windows.Forms.CheckBox TelephoneCheckBox;
		private System.Windows.Forms.CheckBox ScreenPopCheckBox;
		private System.Windows.Forms.CheckBox DoNotDisturbCheckBox;
		private System.Windows.Forms.CheckBox AgentModeCheckBox;
		private System.Windows.Forms.CheckBox CompactModeCheckBox;
		private System.Windows.Forms.CheckBox VoiceMailCheckBox;
        private System.Windows.Forms.CheckBox MobileTwinningPhoneManagerCheckBox;
		private System.Windows.Forms.GroupBox ScreenPopGroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private ConditionCombo ScreenPopConditionCombo;
		private System.Windows.Forms.CheckBox ExternalCheckBox;
		private System.Windows.Forms.CheckBox OutlookCheckBox;
		private System.Windows.Forms.CheckBox InternalCheckBox;
		private System.Windows.Forms.CheckBox AnsweringPopupOption;
		private System.Windows.Forms.CheckBox RingingPopupOption;
		private System.Windows.Forms.GroupBox HideOptionsGroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private ConditionCombo HideOptionsConditionCombo;
		private System.Windows.Forms.CheckBox HideOnCloseCheckBox;
        private System.Windows.Forms.CheckBox HideOnNoCallsCheckBox;
		private System.Windows.Forms.GroupBox OutGoingCallBar_GroupBox;
		private System.Windows.Forms.TableLayoutPanel OutgoingCallBar_TLP;
		private ConditionCombo EnableOutcallBar_combo;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox CoverageGroup_GroupBox;
		private System.Windows.Forms.TableLayoutPanel CoverageGroup_TLP;
		private NoneCombo CoverageGroup_combobox;
		private ConditionCombo CoverageGroupCondition_combo;
		private System.Windows.Forms.TabPage VoicemailTab;
		private System.Windows.Forms.TableLayoutPanel Voicemail_TLP;
		private System.Windows.Forms.GroupBox DTMF_Breakout_gb;
		private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP;
		private VoiceReceptionTextBox BreakoutNumber1Edit;
		private VoiceReceptionTextBox BreakoutNumber2Edit;
		private VoiceReceptionTextBox BreakoutNumber3Edit;
		private System.Windows.Forms.Label BreakoutNumber1Label;
		private System.Windows.Forms.Label BreakoutNumber2Label;
		private ConditionCombo Breakout1_condition_combo;
		private ConditionCombo Breakout2_condition_combo;
        private ConditionCombo Breakout3_condition_combo;
		private System.Windows.Forms.Label BreakoutNumber3Label;
		private System.Windows.Forms.TabPage CallLogTab;
		private System.Windows.Forms.TableLayoutPanel CallLog_TLP;
		private System.Windows.Forms.GroupBox CentralisedLogging_gb;
		private System.Windows.Forms.TableLayoutPanel CentralisedLogging_TLP;
		private ConditionCombo CentralisedLogging_condition_combo;
		private CallLogComboBox CentralisedLogging_combo;
		private System.Windows.Forms.GroupBox LOGHGCalls_gb;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private ConditionCombo loghgcalls_conditionCombo;
		private System.Windows.Forms.ListView LogMissedCallsFromHGs_LV;
		private System.Windows.Forms.ColumnHeader LogMissedCallsFromHG_GroupCol;
		private System.Windows.Forms.GroupBox gbDeleteEntries;
		private System.Windows.Forms.TableLayoutPanel tlpDeleteEntries;
		private ConditionCombo DeleteEntries_Condition_Combo;
		private System.Windows.Forms.Label lbSharedUserRight;
        private OffNumericUpDown TimeOffSetDeleteEntriesHours;
        private OffNumericUpDown TimeOffSetDeleteEntriesMinutes;
		private System.Windows.Forms.Label lbHours;
		private System.Windows.Forms.Label lbMinutes;
		private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_Main;
		private Galdevia.IPOffice.Manager.UserControls.PageNParkDTMFBreakout PageNParkDTMFBreakout;
		private System.Windows.Forms.CheckBox chkDenyAutoIntercomCalls;
		private ConditionCombo DenyAutoIntercomCallsConditionCombo;
		private System.Windows.Forms.CheckBox chkAppServersGrp;
		private System.Windows.Forms.TabPage tpForwarding;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.GroupBox grpBlockForwarding;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private System.Windows.Forms.CheckBox chkBlockForwarding;
		private ConditionCombo BlockForwardingConditionCombo;
		private ConditionCombo cbACWControl;
		private System.Windows.Forms.CheckBox chkACWControl;
        private System.Windows.Forms.ErrorProvider errICRUserRight;
		public bool ValidateICRUserRight
		{
			get { return _validateICRUserRight; }
			set { _validateICRUserRight = value; }
		}

		/// <summary>
		/// Picks the help page for the open tab, and for the telephony tab the open sub-tab. Any
		/// tab or sub-tab not matched falls back to the user-rights options page.
		/// </summary>
		public override HelpContextEnum HelpContext
		{
			get
			{
				HelpContextEnum helpContext = HelpContextEnum.UserRightsOptions;

				if ( UserTab.SelectedTab == PageUser )
				{
					helpContext = HelpContextEnum.UserRightsOptions;
				}
				else if ( UserTab.SelectedTab == PageShortCodes )
				{
					helpContext = HelpContextEnum.UserRightsShortCodes;
				}
				else if ( UserTab.SelectedTab == PageTelephony )
				{
					if ( Telephony_tabs.SelectedTab == CallSettingsPage )
					{
						helpContext = HelpContextEnum.UserModeCallSettings;
					}
					else if ( Telephony_tabs.SelectedTab == PermissionsPage )
					{
						helpContext = HelpContextEnum.UserModePermissions;
					}
					else if ( Telephony_tabs.SelectedTab == MultiLinePage )
					{
						helpContext = HelpContextEnum.UserModeMultiLine;
					}
					else if ( Telephony_tabs.SelectedTab == CallLogTab )
					{
						helpContext = HelpContextEnum.UserModeCallLogTab;
					}				
				}
				else if ( UserTab.SelectedTab == ButtonProgrammingPage )
				{
					helpContext = HelpContextEnum.UserButtonProgramTab;
				}
				else if ( UserTab.SelectedTab == PhoneManagerOptions )
				{
					helpContext = HelpContextEnum.UserPhoneManagerTab;
				}
				else if ( UserTab.SelectedTab == RightsMembershipPage )
				{
					helpContext = HelpContextEnum.UserRightsMembershipTab;
				}
				else if ( UserTab.SelectedTab == VoicemailTab )
				{
					helpContext = HelpContextEnum.UserModeVoicemailTab;
				}
				else if ( UserTab.SelectedTab == tpForwarding )
				{
					helpContext = HelpContextEnum.UserModeForwardingTab	;
				}
				return helpContext;
			}
		}

		private System.Collections.Generic.List<ManagedCfgUserRights> CommonUserRights = new System.Collections.Generic.List<ManagedCfgUserRights>();
		private SortOrder mySortOrder = SortOrder.Ascending;
        /// <summary>
        /// The comparer starts on column 0, ascending. AddAllUserList sets its column and order
        /// again before each sort.
        /// </summary>
        private lvItemComparer myComparer = new lvItemComparer(0, SortOrder.Ascending);  // Parameters are SortColumn and explicit SortOrder.
		private bool _validateICRUserRight = true;

		public UserRights32Pages()
        {
			InitializeComponent();

			this.LogMissedCallsFromHGs_LV.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
 		}

		public UserRights32Pages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.UserRights, mSystem)
        {
			InitializeComponent();

			// The after-call-work time has a lower bound of 9 on systems at 10.1 or higher, and -1
			// otherwise, including when there is no system.
			if ((_mySystem != null) && _mySystem.Version10p1AndHigher == true)
				this.numACWTime.Minimum = 9;
			else
				this.numACWTime.Minimum = -1;

			this.LogMissedCallsFromHGs_LV.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            // create pseudo-classes to bind to ControlLimits
            controlLimitsBindingSource.DataSource = new ControlLimits();

			// CreateInit runs only with a system, since without one there is nothing to initialise
			// from.
			if (_mySystem != null)
			{
				CreateInit();
			}
			
			// Edits in the bound record, the short code list, the button programming list and,
			// where subscribed, the DTMF breakout control all go to the same change handlers, so
			// every change path reaches them.
			managedCfgUserRightsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(lcCallback);
			lvShortCodes.ItemChanged += new EventHandler(icCallback);
			lvShortCodes.EditingChanged += new EventHandler(icCallback);
			listViewButtonProgrammingEdit1.ItemChanged += new EventHandler(icCallback);
			listViewButtonProgrammingEdit1.EditingChanged += new EventHandler(icCallback);

			if ( _mySystem != null )
			{
				// The DTMF breakout control reports changes only for branch systems at version 8
				// or above, or any system at version 9 or above. On others its edits do not raise
				// icCallback.
				if (( _mySystem.Version8AndHigher && _mySystem.IsBranchEdition() ) || _mySystem.Version9AndHigher )
				{
					this.PageNParkDTMFBreakout.ItemChanged += new System.EventHandler(this.icCallback);
				}
			}

			// The page starts disabled and stays so until something enables it.
			EnablePage(this, false);
		}

		/// <summary>
		/// The control itself is focused first so that focus can then move into the name box within
		/// it.
		/// </summary>
		public void SelectName()
		{
			this.Focus();
			this.NameTextBox.Focus();
		}

		/// <summary>
		/// Refreshes the user lists only when either changed rights name matches this record. This
		/// needs a current record to be set.
		/// </summary>
		public override void UserRightsChanged(string sUserRights, string sOOHUserRights)
		{
			if (_currentRecord.Name == sUserRights
				|| _currentRecord.Name == sOOHUserRights)
			{
				this.AddAllUserList();
			}
		}

		/// <summary>
		/// Writes the check marks back to every listed user, first the normal rights list and then
		/// the out-of-hours list. Each user is cloned, changed and saved through Update, so the
		/// record held in the list item's Tag is not edited in place. Every listed user is saved,
		/// even when its tick did not change.
		/// </summary>
		public void ApplyUserRights()
		{
			for (int index = 0; index < UserListView.Items.Count; ++index)
			{
				ManagedCfgUser userRec = UserListView.Items[index].Tag as ManagedCfgUser;
				if (userRec != null)
				{
					ManagedCfgUser newUserRec = userRec.Clone() as ManagedCfgUser;
					if (UserListView.Items[index].Checked == true)
					{
						// link the user with us
						newUserRec.UserRights = _currentRecord.Name;
					}
					else if (newUserRec.UserRights == _currentRecord.Name)
					{
						newUserRec.UserRights = string.Empty;
					}
					newUserRec.Update();
				}
			}
			// This list holds only users whose system has out-of-hours settings, as built in
			// AddAllUserList, so users of other systems are neither written nor cleared here.
			for (int index = 0; index < OutOfHoursUserListView.Items.Count; ++index)
			{
				ManagedCfgUser userRec = OutOfHoursUserListView.Items[index].Tag as ManagedCfgUser;
				if (userRec != null)
				{
					ManagedCfgUser newUserRec = userRec.Clone() as ManagedCfgUser;
					if (OutOfHoursUserListView.Items[index].Checked == true)
					{
						// link the user with us
						newUserRec.OutOfHoursUserRights = _currentRecord.Name;
					}
					else if (newUserRec.OutOfHoursUserRights == _currentRecord.Name)
					{
						newUserRec.OutOfHoursUserRights = string.Empty;
					}
					newUserRec.Update();
				}
			}
		}
		/// <summary>
		/// Rebuilds both user lists from scratch for the record shown. When the tree has user
		/// rights selected at SCN level, users from every SCN system are gathered and an extra
		/// first column shows each user's system name. That shifts Name and Extension one column to
		/// the right.
		/// </summary>
		private void AddAllUserList()
		{
			bool IsSCNSelected = MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights);

			ArrayList listCfgUserRights;
			if ( IsSCNSelected == true)
			{
				ArrayList list = new ArrayList();
				foreach(ManagedCfgSystem sys in MainForm.Instance.SCNSystems)
				{
					list.AddRange(sys.Users());
				}
			
				listCfgUserRights = list;
			}
			else
				listCfgUserRights = _mySystem.Users();

			// Items and columns are cleared before refilling, so calling this again never
			// duplicates rows or columns.
			UserListView.Items.Clear();
			// Add Columns
			UserListView.Columns.Clear();
			if (IsSCNSelected == true)
			{
				UserListView.Columns.Add( LocalisedString.GetString("FOIP_IPOFFICE") );
			}
			UserListView.Columns.Add( LocalisedString.GetString("Name") );
			UserListView.Columns.Add( LocalisedString.GetString("Extension") );
			
			OutOfHoursUserListView.Items.Clear();
			// Add Columns
			OutOfHoursUserListView.Columns.Clear();
			if (MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights) == true)
			{
				OutOfHoursUserListView.Columns.Add( LocalisedString.GetString("FOIP_IPOFFICE") );
			}
			OutOfHoursUserListView.Columns.Add( LocalisedString.GetString("Name") );
			OutOfHoursUserListView.Columns.Add( LocalisedString.GetString("Extension") );

			// The lists are hidden and unsorted while they fill, so they are not redrawn or
			// re-sorted on every added item. They are sorted once and shown again at the end.
			UserListView.Visible = false;
			UserListView.Sorting = SortOrder.None;
			OutOfHoursUserListView.Visible = false;
			OutOfHoursUserListView.Sorting = SortOrder.None;
			ListViewItem lvi;
			foreach(ManagedCfgUser user in listCfgUserRights)
			{
				// Only real users and the no-user entry are listed. Any other user kind gets no
				// row in either list and so is never touched by ApplyUserRights.
				if (user.IsRealUser || user.IsNoUser)
				{
					if (IsSCNSelected == true)
					{
						lvi = UserListView.Items.Add((user as ManagedRecord).ObjectsManagedSystem().Name);
						lvi.SubItems.Add(user.Name);
					}
					else
					{
						lvi = UserListView.Items.Add(user.Name);
					}
					lvi.SubItems.Add(user.Extn);
					lvi.Tag = user;

					// A row is ticked when the user's rights name equals this record's name
					// exactly. The comparison is case-sensitive.
					lvi.Checked = user.UserRights.Equals(_currentRecord.Name);
					// A user appears in the out-of-hours list only when its own system holds at
					// least one out-of-hours settings record. In SCN mode this is checked per
					// user's system, so the two lists can hold different users.
					if ((user as ManagedRecord).ObjectsManagedSystem().GetRecordCount(ManagedRecord.ManagedRecordType.OutOfHoursSettings) != 0)
					{
						if (IsSCNSelected == true)
						{
							lvi = OutOfHoursUserListView.Items.Add((user as ManagedRecord).ObjectsManagedSystem().Name);
							lvi.SubItems.Add(user.Name);
						}
						else
						{
							lvi = OutOfHoursUserListView.Items.Add(user.Name);
						}
						lvi.SubItems.Add(user.Extn);
						// Both lists tag their rows with the same user object. ApplyUserRights
						// clones it separately for each list.
						lvi.Tag = user;

						lvi.Checked = user.OutOfHoursUserRights.Equals(_currentRecord.Name);
					}
				}
			}

			// Column 0 is fitted to its content only when there are rows, since there is nothing
			// to measure in an empty list.
			if (UserListView.Items.Count > 0)
			{
				UserListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			}
			// Without SCN, column 1 is Extension and takes the remaining width less 10 pixels. For
			// example, a list 300 wide with column 0 at 120 gives Extension 300 - (120 + 10) =
			// 170.
			if (IsSCNSelected == false)
			{
				UserListView.Columns[1].Width = UserListView.Width - (UserListView.Columns[0].Width + 10);
			}
			// With SCN, column 1 is Name and is fitted to content, and column 2, Extension, takes
			// the width left after column 0 less 10.
			if (IsSCNSelected == true)
			{
				UserListView.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				UserListView.Columns[2].Width = UserListView.Width - (UserListView.Columns[0].Width + 10);
			}
			if (OutOfHoursUserListView.Items.Count > 0)
			{
				OutOfHoursUserListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			}

			if (IsSCNSelected == false)
			{
				OutOfHoursUserListView.Columns[1].Width = OutOfHoursUserListView.Width - (OutOfHoursUserListView.Columns[0].Width + 10);
			}
			if (IsSCNSelected == true)
			{
				OutOfHoursUserListView.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				OutOfHoursUserListView.Columns[2].Width = OutOfHoursUserListView.Width - (OutOfHoursUserListView.Columns[0].Width + 10);
			}

			// Both lists share one comparer, so they sort on the same column and order. The sort
			// runs once after filling, then the list is made visible.
			myComparer.SortColumn = 0;
			myComparer.SortOrder = SortOrder.Descending;
			UserListView.ListViewItemSorter = myComparer;
			UserListView.Sorting = mySortOrder;
			UserListView.Sort();
			UserListView.Visible = true;

			OutOfHoursUserListView.ListViewItemSorter = myComparer;
			OutOfHoursUserListView.Sorting = mySortOrder;
			OutOfHoursUserListView.Sort();
			OutOfHoursUserListView.Visible = true;
		}
	}
}
