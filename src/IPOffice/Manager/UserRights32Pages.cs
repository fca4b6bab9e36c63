/*
 * Hosts the editor pane for a user-rights record, including the lists that link users to it. The
 * help topic is chosen from the selected tab. AddAllUserList fills two checkable lists, one for
 * users and one for out-of-hours users, where a check mark means that user's field equals
 * _currentRecord.Name. ApplyUserRights writes those marks back to the users, so it relies on the
 * items and Tag values that AddAllUserList built. The constructor sets version-dependent limits,
 * hooks change callbacks on the binding source and list editors, and starts with the page disabled
 * through EnablePage.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Galdevia.IPOffice;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Controls.NumberEditorControl;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
	public partial class UserRights32Pages : Galdevia.IPOffice.Manager.DetailsPaneControl
	{
		/// <summary>
		/// Record being edited; its Name is both the value compared with each user's rights fields
		/// and the value written into them. UserRightsChanged, ApplyUserRights and AddAllUserList
		/// all read it, so it must be set before they run.
		/// </summary>
		private ManagedCfgUserRights _currentRecord;
		private TelephoneNumberEdit edt;
		private bool _sorting = false;
		private System.ComponentModel.IContainer components;
		public bool ValidateICRUserRight
		{
			get { return _validateICRUserRight; }
			set { _validateICRUserRight = value; }
		}

		/// <summary>
		/// Starts from UserRightsOptions and keeps it when no listed tab matches. On the Telephony
		/// tab the nested Telephony_tabs selection decides, and an unlisted telephony subtab also
		/// keeps the default.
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
        /// One comparer instance is shared by both user lists, and AddAllUserList resets its column
        /// and order on every rebuild.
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

			// ACW time may go down to 9 on 10.1 and later; older systems, or no system at all,
			// allow -1.
			if ((_mySystem != null) && _mySystem.Version10p1AndHigher == true)
				this.numACWTime.Minimum = 9;
			else
				this.numACWTime.Minimum = -1;

			this.LogMissedCallsFromHGs_LV.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            // create pseudo-classes to bind to ControlLimits
            controlLimitsBindingSource.DataSource = new ControlLimits();

			// The parameterless constructor and a null system both skip CreateInit.
			if (_mySystem != null)
			{
				CreateInit();
			}
			
			managedCfgUserRightsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(lcCallback);
			// The same icCallback handles both item and editing changes from the short-code list
			// and the button-programming list.
			lvShortCodes.ItemChanged += new EventHandler(icCallback);
			lvShortCodes.EditingChanged += new EventHandler(icCallback);
			listViewButtonProgrammingEdit1.ItemChanged += new EventHandler(icCallback);
			listViewButtonProgrammingEdit1.EditingChanged += new EventHandler(icCallback);

			if ( _mySystem != null )
			{
				// The park/DTMF breakout editor is hooked only on branch edition from version 8,
				// or on any system from version 9.
				if (( _mySystem.Version8AndHigher && _mySystem.IsBranchEdition() ) || _mySystem.Version9AndHigher )
				{
					this.PageNParkDTMFBreakout.ItemChanged += new System.EventHandler(this.icCallback);
				}
			}

			EnablePage(this, false);
		}

		public void SelectName()
		{
			this.Focus();
			this.NameTextBox.Focus();
		}

		/// <summary>
		/// Rebuilds the user lists only when either renamed rights name equals this record's name.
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
		/// For each row tagged with a user, a clone is edited and then updated, so every tagged row
		/// gets an Update even if nothing changed. A checked row assigns this record's name. An
		/// unchecked row clears the field only if it currently points here. Example: with this
		/// record named Support, an unchecked user holding Sales keeps Sales.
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
		/// Rebuilds both lists from scratch, including their columns, so column indexes depend on
		/// the SCN mode chosen here.
		/// </summary>
		private void AddAllUserList()
		{
			// In SCN mode users come from every SCN system and each row starts with its system's
			// name; otherwise only this system's users are shown.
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

			// Lists stay hidden and unsorted while rows are added, then are sorted and shown at
			// the end.
			UserListView.Visible = false;
			UserListView.Sorting = SortOrder.None;
			OutOfHoursUserListView.Visible = false;
			OutOfHoursUserListView.Sorting = SortOrder.None;
			ListViewItem lvi;
			foreach(ManagedCfgUser user in listCfgUserRights)
			{
				// Only users that are real users or the no-user entry get rows.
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

					// string.Equals compares ordinally and case-sensitively, so a name differing
					// only in case leaves the box clear.
					lvi.Checked = user.UserRights.Equals(_currentRecord.Name);
					// An out-of-hours row is added only when the user's own system has at least
					// one OutOfHoursSettings record. In SCN mode this list can therefore hold
					// fewer users than the main list.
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
						lvi.Tag = user;

						lvi.Checked = user.OutOfHoursUserRights.Equals(_currentRecord.Name);
					}
				}
			}

			if (UserListView.Items.Count > 0)
			{
				UserListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			}
			if (IsSCNSelected == false)
			{
				// Without SCN, column 1 is Extension and takes the width left after the name
				// column, less 10. For example, a 300-wide list with a 120-wide name column gives
				// 170.
				UserListView.Columns[1].Width = UserListView.Width - (UserListView.Columns[0].Width + 10);
			}
			if (IsSCNSelected == true)
			{
				// With SCN, the system and name columns fit their content, and Extension is sized
				// from the list width less the first column and 10.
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

			// Each rebuild forces the comparer to column 0 in Descending order, while the
			// ListView's own Sorting comes from mySortOrder.
			myComparer.SortColumn = 0;
			myComparer.SortOrder = SortOrder.Descending;
			UserListView.ListViewItemSorter = myComparer;
			UserListView.Sorting = mySortOrder;
			UserListView.Sort();
			UserListView.Visible = true;

			// The out-of-hours list reuses the same comparer, so its settings apply to both lists.
			OutOfHoursUserListView.ListViewItemSorter = myComparer;
			OutOfHoursUserListView.Sorting = mySortOrder;
			OutOfHoursUserListView.Sort();
			OutOfHoursUserListView.Visible = true;
		}
	}
}
