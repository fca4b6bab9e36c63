/*
 * Edits which users belong to each group of the current system, one group category at a time.
 * Initialize reads the groups and builds editable clones. LoadGroupLists sorts the clones into
 * category lists, and PopulateGrid binds the chosen list to the grid. LoadGroupMembers fills the
 * selection control with "extn::full name" items. Before the control is reloaded, and on Save,
 * UpdateGroupMembers writes its selected items back into the clone whose extension is kept in the
 * control's Tag. Save puts the clones into the groups list and calls Update on each. Cancel
 * discards the clones and reads the groups again.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Localise;

using Galdevia.IPOffice.Help;
using System.Collections.Generic;
using UpgdWiz;
using System.Globalization;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Summary description for GroupSetup.
    /// </summary>
    public class GroupSetup : TaskControl
    {
        private ITaskController taskController;
        private TaskPane parent;
        private ManagedCfgSystem system;
		/// <summary>
		/// List returned by system.HuntGroups(). Save empties it and refills it with the edited
		/// clones, and Cancel reads it again.
		/// </summary>
		private ArrayList groups;
		/// <summary>
		/// Working copies that all edits go to. Each clone takes its source's GroupMembers value,
		/// and the category lists and the selection control work only on these clones.
		/// </summary>
		private ArrayList clonedGroups = new ArrayList();

		/// <summary>
		/// Every user of the system. Members are matched to users by Extn, both when listing
		/// members and when adding them back.
		/// </summary>
		private ArrayList users;
		/// <summary>
		/// Category lists rebuilt by LoadGroupLists. Their order matches selectedGroupLink: 0 hunt,
		/// 1 pickup, 2 calling, 3 night service, 4 operator. Each holds the same clone objects as
		/// clonedGroups.
		/// </summary>
		private ArrayList huntGroups = new ArrayList();
		private ArrayList callingGroups = new ArrayList();
		private ArrayList pickupGroups = new ArrayList();
		private ArrayList nightServiceGroup = new ArrayList();
        private ArrayList operatorGroup = new ArrayList();
        /// <summary>
        /// Extension of the group whose members are shown. An empty string tells PopulateGrid to
        /// take the first group of the current category.
        /// </summary>
        private String selectedGroupExtn = "";
        /// <summary>
        /// Taken from ManagedCfgSystem.PartnerSystem in Initialize. When false, every group goes to
        /// huntGroups and only the hunt link is shown.
        /// </summary>
        private bool partnerMode=false;
        /// <summary>
        /// Index of the category shown, 0 to 4, in the same order as the category lists and the
        /// switch cases.
        /// </summary>
        private int selectedGroupLink = 0;
        /// <summary>
        /// Item lists of the form "extn::full name" that are handed to the selection control.
        /// UpdateGroupMembers later points selectedUsers at the control's own SelectedItems list.
        /// </summary>
        private List<string> availableUsers = new List<string>();
        private List<string> selectedUsers = new List<string>();
        private AdminTasksViewInfo viewInfo;
        /// <summary>
        /// Set by Tab on the last column or Shift+Tab on the first column.
        /// dgvGroups_SelectionChanged reads it once to take the next or previous row's group.
        /// </summary>
        private bool nextRowSelected = false;
        private bool prevRowSelected = false;
        /// <summary>
        /// When true, LoadGroupMembers lists only users that TrunksHelper.IsRealExtn accepts, and
        /// UpdateGroupMembers also accepts "#"-prefixed items.
        /// </summary>
        private Boolean Version61AndHigher = false; 

		public GroupSetup(TaskPane parentCtrl, ITaskController taskCtrl) : base (parentCtrl, taskCtrl)
		{
            InitializeComponent();
            parent = parentCtrl;
            this.taskController = taskCtrl;
		}

        /// <summary>
        /// Setting this also switches the tooltip on or off to match ShowToolTip. Once the tooltip
        /// exists, a null value would throw.
        /// </summary>
        public override AdminTasksViewInfo ViewInfo
        {
            get
            {
                return this.viewInfo;
            }
            set
            {
                this.viewInfo = value;
                if (controlToolTip != null)
                {
                    this.controlToolTip.Active = this.viewInfo.ShowToolTip;
                }
            }
        }

        public override CurrentRecordInfo CurrentRecord
        {
            get
            {
                return base.CurrentRecord;
            }
            set
            {
                base.CurrentRecord = value;

                if (base.CurrentRecord.Type == ManagedRecord.ManagedRecordType.ExtnGroup)
                {
                    foreach (string key in base.CurrentRecord.PropertyInfo.Keys)
                    {
                        // Only the first key of PropertyInfo is used. The key becomes the category
                        // index, and the extension is rebuilt by putting a prefix in front of the
                        // value. For example, key "2" with value "3" gives index 2 and extension
                        // "73", which LoadGroupLists files under calling groups. Key "4" always
                        // gives "75". A key that is not numeric makes Convert.ToInt32 throw.
                        this.selectedGroupLink = Convert.ToInt32(key);
                        if (key == "0") this.selectedGroupExtn = "77" + base.CurrentRecord.PropertyInfo[key];
                        else if (key == "1") this.selectedGroupExtn = "P0" + base.CurrentRecord.PropertyInfo[key];
                        else if (key == "2") this.selectedGroupExtn = "7" + base.CurrentRecord.PropertyInfo[key];
                        else if (key == "3") this.selectedGroupExtn = "N0" + base.CurrentRecord.PropertyInfo[key];
                        else if (key == "4") this.selectedGroupExtn = "75";
                        PopulateGrid();
                        break;
                    }
                }
            }
        }

		public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext { get { return HelpContextEnum.GroupHandlingSetup; } }

		/// <summary>
		/// Order matters. system must be set before the version flag and the groups are read. The
		/// clones must exist before SetBindingSources, which runs LoadGroupSettings, LoadGroupLists
		/// and PopulateGrid.
		/// </summary>
		public override void Initialize()
		{
			UpdateCaption();
            gbGroups.Text = LocalisedString.GetString("HUNT_GROUPS") + " " + LocalisedString.GetString("CONFIGURED");
			system = taskController.CurrentSystem;
            // The version flag lives on ManagedRecord, so the system is cast to it.
            this.Version61AndHigher = ((ManagedRecord)system).Version61AndHigher;
			groups = system.HuntGroups();
			clonedGroups = new ArrayList();
            partnerMode = ManagedCfgSystem.PartnerSystem;
			users = system.Users();
			foreach (ManagedCfgHuntGroup grp in groups)
			{
				ManagedCfgHuntGroup clonedGroup = (ManagedCfgHuntGroup)((ManagedRecord)grp).Clone();
				clonedGroup.GroupMembers = grp.GroupMembers;
				clonedGroups.Add(clonedGroup);
			}
			this.selectedGroupLink = 0;
            this.selectedGroupExtn = "";
            // Clearing Tag stops LoadGroupMembers from writing the control's old items into the
            // fresh clones.
            this.groupsSelectionControl.Tag = null;
            SetBindingSources();
            DisplayErrors();
            parent.IsDirty = false;
		}

		public override void UpdateCaption()
		{
            parent.Caption = LocalisedString.GetString("GROUPHANDLING_SETUP_CAPTION");
		}

		public override void OnPageleave()
		{}

		public override void UpdateSystem(ManagedCfgSystem sys) { system = sys; }

		public override void Save()
		{
            // Flushes the selection control's pending items into the clone first. Without this,
            // the last member changes would not be saved.
            if (groupsSelectionControl.Tag != null)
            {
                UpdateGroupMembers(groupsSelectionControl.Tag.ToString());                
            }
		    // The operator group check runs only when its link is visible, which LoadGroupSettings
		    // allows just for version 7 and higher in quick mode. Its return value is not used.
		    if ( this.linklblOperatorGroup.Visible )
                ShowErrorsIfAny();
			managedCfgGroupsBindingSource.DataSource = clonedGroups;
			// The groups are copied into a separate list first. Removing items from an ArrayList
			// while enumerating that same list would throw InvalidOperationException.
			ArrayList deletedGroups = new ArrayList();
			foreach(ManagedCfgHuntGroup grp in groups)
			{
				deletedGroups.Add(grp);
			}
			foreach (ManagedCfgHuntGroup grp1 in deletedGroups)
			{
				groups.Remove(grp1);
			}
			foreach (ManagedCfgHuntGroup grp2 in clonedGroups)
			{
				groups.Add(grp2);
			}
			clonedGroups = new ArrayList();
			// Update is called on each saved group, and then new clones are made. Edits made after
			// saving go to these new clones, not to the saved records.
			foreach(ManagedCfgHuntGroup grp4 in groups)
			{
				grp4.Update();
				ManagedCfgHuntGroup clonedGroup = (ManagedCfgHuntGroup)((ManagedRecord)grp4).Clone();
				clonedGroup.GroupMembers = grp4.GroupMembers;
				clonedGroups.Add(clonedGroup);
			}
            // Rebuilds the category lists and the grid from the new clones, keeping the same
            // category and group.
            LoadGroupSettings();
		}
        private bool IsOperatorGroup(ManagedCfgHuntGroup hg)
        {
            // True only for a non-null group whose extension is "75". ReferenceEquals makes the
            // null test plain, without any overloaded operator.
            if (!Object.ReferenceEquals(hg, null) && hg.Extn == "75")
                return true;
            else
                return false;
        }
        /// <summary>
        /// Walks system.Extensions() in order and returns the first extension on module "BP1" or
        /// "BD1" at port "1". It returns String.Empty when there is none.
        /// </summary>
        private String GetDefaultExtnForOperatorGroup()
        {
            String defaultExtn = String.Empty;
            
            foreach(ManagedCfgExtn ext in system.Extensions())
            {
                if ( (ext.Module == "BP1" || ext.Module == "BD1") && ext.Port == "1" )
                {
                    defaultExtn = ext.Extn;
                    break;
                }
            }
            return defaultExtn;
        }
        /// <summary>
        /// The flag is set when an operator group contains the default extension, or when no
        /// default extension exists. Once set, it stays set. If it was never set, the user is shown
        /// a message, the user with the default extension is added back to the first clone with
        /// extension "75", and the method returns true. For example, default "201" and members
        /// "202" and "203" bring up the message for "201" and re-add user 201.
        /// </summary>
        private bool ShowErrorsIfAny()
        {
            bool defaultExtnAdded = false;
            String defaultExtn = string.Empty;
            ManagedCfgUser defaultUser = null;
            foreach (ManagedCfgHuntGroup grp in clonedGroups)
            {
                if (IsOperatorGroup(grp))
                {
                    defaultExtn = GetDefaultExtnForOperatorGroup();
                    if ( defaultExtn != "" )
                    {
                        foreach(ManagedGroupMember member in grp.GroupMembers )
                        {
                            if ( member.Extn == defaultExtn )
                            {
                                defaultExtnAdded = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        defaultExtnAdded = true;
                        continue;
                    }
                }
            }
            if(!defaultExtnAdded)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this,string.Format(Galdevia.IPOffice.Manager.Properties.Resources.SM_QUICKMODE_DEFAULYMEMBERCANNOTBEREMOVED, defaultExtn), 
                    String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (ManagedCfgHuntGroup group in clonedGroups)
                {
                    if (group.Extn == "75")
                    {
                        foreach (ManagedCfgUser user in users)
                        {
                            if (user.Extn == defaultExtn)
                            {
                                defaultUser = user;
                                break;
                            }
                        }
                        group.AddGroupMember(defaultUser,true);
                        break;
                    }
                }
                return true;
            }
            else
                return false;
}

        /// <summary>
        /// Discards every edit by reading HuntGroups again and cloning it. Tag is cleared before
        /// LoadGroupSettings so that LoadGroupMembers does not copy the discarded items into the
        /// new clones.
        /// </summary>
        public override void Cancel()
        {
			groups = system.HuntGroups();
			clonedGroups = new ArrayList();
			foreach (ManagedCfgHuntGroup grp in groups)
			{
				ManagedCfgHuntGroup clonedGroup = (ManagedCfgHuntGroup)((ManagedRecord)grp).Clone();
				clonedGroup.GroupMembers = grp.GroupMembers;
				clonedGroups.Add(clonedGroup);
			}
			managedCfgGroupsBindingSource.DataSource = null;
			managedCfgGroupsBindingSource.DataSource = clonedGroups;
            this.groupsSelectionControl.Tag = null;
            LoadGroupSettings();
        }

		private void DisplayErrors()
		{
			// Errors are shown for the system's own groups, not for the clones, with each group's
			// validation key passed to the parent.
			foreach (ManagedCfgHuntGroup grp in system.HuntGroups())
			{
				parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.ExtnGroup, this, ((ValidatedRecord)grp).GetKey());
			}
		}

		private void SetBindingSources()
		{
			// A null check keeps an empty clone list from being bound. LoadGroupSettings still
			// runs either way.
			if (clonedGroups != null)
			{
				managedCfgGroupsBindingSource.DataSource = clonedGroups;
			}
			LoadGroupSettings();
		}

		/// <summary>
		/// Rebuilds all five category lists from the clones. In partner mode a group is sorted by
		/// its extension: "D01" and "D02" are left out, "P01" to "P04" are pickup, "N01" is night
		/// service, "71" to "74" are calling, "75" is operator, and any other is a hunt group. For
		/// example, "72" goes to callingGroups.
		/// </summary>
		private void LoadGroupLists()
		{
            this.huntGroups = new ArrayList();
            this.callingGroups = new ArrayList();
            this.pickupGroups = new ArrayList();
            this.nightServiceGroup = new ArrayList();
            this.operatorGroup = new ArrayList();
			foreach (ManagedCfgHuntGroup group in clonedGroups)
			{
                if (!partnerMode)
                {
                    huntGroups.Add(group);
                    continue;
                }
                switch (group.Extn)
                {
                    case "D01":
                    case "D02":
                        { continue; }
                    case "P01":
                    case "P02":
                    case "P03":
                    case "P04":
                        { pickupGroups.Add(group); continue; }
                    case "N01":
                        { nightServiceGroup.Add(group); continue; }
                    case "71": case "72": case "73": case "74":
                        { callingGroups.Add(group); continue; }
                    case "75":
                        { operatorGroup.Add(group); continue; }
                    default:
                        { huntGroups.Add(group); continue; }
                }
			}
		}

        private void PopulateGrid()
        {
            // The selection handler is detached while the grid is rebound and its current cell is
            // set, so those steps do not reload members. Members are then loaded once at the end.
            this.dgvGroups.SelectionChanged -= new EventHandler(dgvGroups_SelectionChanged);

            this.dgvGroups.DataSource = null;
            // Every link is reset to blue, and the case below turns the current category's link
            // red.
            this.linklblHuntGroups.LinkColor = Color.Blue;
            if (this.partnerMode)
            {
                this.linklblPickupGroups.LinkColor = Color.Blue;
                this.linklblCallingGroups.LinkColor = Color.Blue;
                this.linklblNightServiceGroup.LinkColor = Color.Blue;
                this.linklblOperatorGroup.LinkColor = Color.Blue;
            }
            switch (this.selectedGroupLink)
            {
                case 0:
                    {
                        this.dgvGroups.DataSource = this.huntGroups;
                        this.dgvGroups.Columns[2].Visible = true;
                        if (this.selectedGroupExtn == "" && this.huntGroups.Count > 0)
                            this.selectedGroupExtn = ((ManagedCfgHuntGroup)this.huntGroups[0]).Extn;
                        this.linklblHuntGroups.LinkColor = Color.Red;
                        this.gbGroups.Text = LocalisedString.GetString("HUNT_GROUPS") + " " + LocalisedString.GetString("CONFIGURED");
                        break;
                    }
                case 1:
                    {
                        this.dgvGroups.DataSource = this.pickupGroups;
                        // Column 2, the ring mode, is hidden only for pickup groups.
                        this.dgvGroups.Columns[2].Visible = false;
                        if (this.selectedGroupExtn == "" && this.pickupGroups.Count > 0)
                            this.selectedGroupExtn = ((ManagedCfgHuntGroup)this.pickupGroups[0]).Extn;
                        this.linklblPickupGroups.LinkColor = Color.Red;
                        this.gbGroups.Text = LocalisedString.GetString("PICKUP_GROUPS") + " " + LocalisedString.GetString("CONFIGURED");
                        break;
                    }
                case 2:
                    {
                        this.dgvGroups.DataSource = this.callingGroups;
                        this.dgvGroups.Columns[2].Visible = true;
                        if (this.selectedGroupExtn == "" && this.callingGroups.Count > 0)
                            this.selectedGroupExtn = ((ManagedCfgHuntGroup)this.callingGroups[0]).Extn;
                        this.linklblCallingGroups.LinkColor = Color.Red;
                        this.gbGroups.Text = LocalisedString.GetString("CALLING_GROUPS") + " " + LocalisedString.GetString("CONFIGURED");
                        break;
                    }
                case 3:
                    {
                        this.dgvGroups.DataSource = this.nightServiceGroup;
                        this.dgvGroups.Columns[2].Visible = true;
                        if (this.selectedGroupExtn == "" && this.nightServiceGroup.Count > 0)
                            this.selectedGroupExtn = ((ManagedCfgHuntGroup)this.nightServiceGroup[0]).Extn;
                        this.linklblNightServiceGroup.LinkColor = Color.Red;
                        this.gbGroups.Text = LocalisedString.GetString("NIGHTSERVICE_GROUP") + " " + LocalisedString.GetString("CONFIGURED");
                        break;
                    }
                case 4:
                    {
                        this.dgvGroups.DataSource = this.operatorGroup;
                        this.dgvGroups.Columns[2].Visible = true;
                        if (this.selectedGroupExtn == "" && this.operatorGroup.Count > 0)
                            this.selectedGroupExtn = ((ManagedCfgHuntGroup)this.operatorGroup[0]).Extn;
                        this.linklblOperatorGroup.LinkColor = Color.Red;
                        this.gbGroups.Text = LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP") + " " + LocalisedString.GetString("CONFIGURED");
                        break;
                    }
            }

            // Selects the row whose column 1, the extension, equals selectedGroupExtn. If several
            // rows match, the last one wins. If none match, the grid keeps the current cell it
            // chose itself.
            if (this.dgvGroups.RowCount > 0)
            {
                for (int i = 0; i < this.dgvGroups.RowCount; i++)
                {
                    if (this.dgvGroups.Rows[i].Cells[1].Value.ToString() == this.selectedGroupExtn)
                        this.dgvGroups.CurrentCell = this.dgvGroups.Rows[i].Cells[0];
                }
            }
            this.dgvGroups.Refresh();
            this.dgvGroups.SelectionChanged += new EventHandler(dgvGroups_SelectionChanged);
            LoadGroupMembers();
        }

        /// <summary>
        /// First saves the control's items into the group named by Tag. Then each real user is
        /// sorted into selected (a member of the group with selectedGroupExtn) or available. For
        /// example, users "201::A" and "202::B" with member 202 give selected ["202::B"] and
        /// available ["201::A"]. If no clone has that extension, both lists are empty.
        /// </summary>
        private void LoadGroupMembers()
        {
            bool found = false;
            if (groupsSelectionControl.Tag != null)
            {                
                UpdateGroupMembers(groupsSelectionControl.Tag.ToString());                
            }
            availableUsers.Clear();
            selectedUsers.Clear();
            foreach (ManagedCfgHuntGroup group in clonedGroups)
            {
                    if (group.Extn == this.selectedGroupExtn)
                    {
                        foreach (ManagedCfgUser user in users)
                        {
                            if (user.IsRealUser)
                            {
                                found = false;
                                foreach (ManagedGroupMember groupMember in group.GroupMembers)
                                {
                                    if (groupMember.Extn == user.Extn)
                                    {
                                        if ((Version61AndHigher && TrunksHelper.IsRealExtn(user.Extn, system.Extensions())) || (!Version61AndHigher))
                                        selectedUsers.Add(user.Extn + "::" + user.FullName);
                                        found = true;
                                        break;

                                    }
                                }
                                if (!found)
                                {
                                    if ((Version61AndHigher && TrunksHelper.IsRealExtn(user.Extn, system.Extensions())) || (!Version61AndHigher))
                                        availableUsers.Add(user.Extn + "::" + user.FullName);
                               }
                            }
                        }
                        break;
                    }
            }
            // Tag records which group the control's items belong to. The next LoadGroupMembers,
            // Save or operator check writes them back to that group.
            groupsSelectionControl.Tag = this.selectedGroupExtn;
            groupsSelectionControl.AvailableItems = availableUsers;
            groupsSelectionControl.SelectedItems = selectedUsers;
            groupsSelectionControl.UpdateButtons();
        }

        /// <summary>
        /// Does nothing unless the group's members differ from the control's SelectedItems in
        /// count, or some member has no matching item. When they differ, all members are removed
        /// and the group is rebuilt from the items. Items whose extension matches no user are
        /// dropped.
        /// </summary>
        private void UpdateGroupMembers(string extn)
        {
            bool isModified = false;
            string number;
            foreach (ManagedCfgHuntGroup group in clonedGroups)
            {
                if (group.Extn == extn)
                {
                    #region Modified?
                    if (group.GroupMembers.Count != groupsSelectionControl.SelectedItems.Count)
                    {
                        isModified = true;
                    }
                    else
                    {
                        foreach (ManagedGroupMember member in group.GroupMembers)
                        {
                            // LoadGroupMembers lists a member as "extn::full name" of the user
                            // with its extension, so a member counts as unchanged while an item of
                            // its extension, plain or on 6.1 and higher "#"-prefixed, is selected.
                            if (!groupsSelectionControl.SelectedItems.Exists(item => item.StartsWith(member.Extn + "::") || (Version61AndHigher && item.StartsWith("#" + member.Extn + "::"))))
                            {
                                isModified = true;
                                break;
                            }
                        }
                    }
                    
                    #endregion
					if (isModified)
					{
                        ArrayList members = new ArrayList();
                        // The members are copied first, so the removal loop's indices do not
                        // depend on what RemoveGroupMember does to GroupMembers.
                        for (int j = 0; j < group.GroupMembers.Count; j++)
                        {
                            members.Add(group.GroupMembers[j]);
                        }
                        for (int j = 0; j < members.Count; j++)
                        {
                            group.RemoveGroupMember(((ManagedGroupMember)members[j]).User);
                        }
                        this.selectedUsers = groupsSelectionControl.SelectedItems;
                        for (int i = 0; i < selectedUsers.Count; i++)
                        {
                            // The extension is the text before the first ":". A leading "#" is
                            // skipped only on 6.1 and higher. For example, "#204::Reception" has
                            // IndexOf(":") of 4, so Substring(1, 3) gives "204". For "201::A",
                            // Substring(0, 3) gives "201".
                            if (Version61AndHigher && selectedUsers[i].StartsWith("#"))
                            {
                                number = selectedUsers[i].Substring(1, selectedUsers[i].IndexOf(":") - 1);
                            }
                            else
                            {
                                number = selectedUsers[i].Substring(0, selectedUsers[i].IndexOf(":"));
                            }
                            string name = selectedUsers[i].Substring(selectedUsers[i].IndexOf(":") + 2, selectedUsers[i].Length - (selectedUsers[i].IndexOf(":") + 2));
                            foreach (ManagedCfgUser user in users)
                            {
                                if (user.Extn == number)
                                {
                                    group.AddGroupMember(user, true);
                                    break;
                                }
                            }
                        }
					}
                }
            }
        }

        private void LoadGroupSettings()
        {
            this.controlToolTip.RemoveAll();
            // With no ViewInfo, the tooltip follows the application-wide ShowToolTip setting.
            if (this.ViewInfo == null)
            {
                this.controlToolTip.Active = MainForm._appData.ShowToolTip;
            }
            else
            {
                this.controlToolTip.Active = this.ViewInfo.ShowToolTip;
            }
            this.controlToolTip.SetToolTip(this.linklblHuntGroups, LocalisedString.GetString("HUNT_GROUPS_TOOLTIP"));
            this.groupsSelectionControl.SelectionControlEvent += new SelectionControlEventHandler(groupsSelectionControl_SelectionControlEvent);
            this.linklblPickupGroups.Visible = this.partnerMode;
            this.linklblCallingGroups.Visible = this.partnerMode;
            this.linklblNightServiceGroup.Visible = this.partnerMode;
            // The operator link appears only for version 7 and higher, with PartnerEmulation
            // present and its native mode set to QuickMode. Save relies on this visibility to
            // decide whether to run the operator group check.
            this.linklblOperatorGroup.Visible = ((ManagedRecord)system).Version7AndHigher && system.PartnerEmulation != null
                && system.PartnerEmulation.SystemModeProp.Native == MSystemMode.QuickMode;
			if (this.partnerMode)
            {
                this.controlToolTip.SetToolTip(this.linklblPickupGroups, LocalisedString.GetString("PICKUP_GROUPS_TOOLTIP"));
                this.controlToolTip.SetToolTip(this.linklblCallingGroups, LocalisedString.GetString("CALLING_GROUPS_TOOLTIP"));
                this.controlToolTip.SetToolTip(this.linklblNightServiceGroup, LocalisedString.GetString("NIGHTSERVICE_GROUP_TOOLTIP"));
                this.controlToolTip.SetToolTip(this.linklblOperatorGroup, LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP_TOOLTIP"));
                // Partner mode fills the ring mode column with three localised strings.
                this.colGroupRingMode.Items.Clear();
                this.colGroupRingMode.Items.Add(LocalisedString.GetString("RINGALL"));
                this.colGroupRingMode.Items.Add(LocalisedString.GetString("COMBOSEQUENTIAL"));
                this.colGroupRingMode.Items.Add(LocalisedString.GetString("COMBOROTARY"));
			}
			else
			{
				// Standard mode. Build up combo box entries.
				colGroupRingMode.Items.Clear();
				this.colGroupRingMode.ValueType = typeof(ComboRingModeInfo);
				ComboRingModeInfo info = new ComboRingModeInfo();
				// Standard mode uses ComboRingModeInfo items. The list from Values(false) loses
				// its fifth entry, and an item set to RING_SIMULTANEOUS is inserted as the second
				// entry.
				colGroupRingMode.Items.AddRange(info.Values(false));

				colGroupRingMode.Items.RemoveAt(4);
				info.SetValue(ComboRingMode.RING_SIMULTANEOUS);
				colGroupRingMode.Items.Insert(1, info);
				info = null;
			}
            this.groupsSelectionControl.AvailableItemsCaption = LocalisedString.GetString("AVAILABLEUSERS");
            this.groupsSelectionControl.SelectedItemsCaption = LocalisedString.GetString("SELECTEDUSERS");

            // The category lists must be rebuilt before PopulateGrid binds one of them to the
            // grid.
            LoadGroupLists();
            PopulateGrid();
        }
        #region Control Events
        private void DataChanged(object sender, System.EventArgs e)
        {
            // Any change in the selection control marks the page dirty.
            parent.IsDirty = true;
        }
        private void groupsSelectionControl_SelectionControlEvent(object sender, EventArgs e)
        {
            DataChanged(sender, e);
            // Applies only while the operator group is shown. The default member is looked up as
            // the exact item text "extn::full name". If that item is missing, the selection is
            // saved, the user is warned, and the default user is added back.
            if (this.selectedGroupExtn == "75")
            {
                String defaultExtn = GetDefaultExtnForOperatorGroup();
                ManagedCfgUser defaultUser = null;
                if ( defaultExtn != "" )
                {
                    foreach ( ManagedCfgUser user in users )
                    {
                        if (user.Extn == defaultExtn)
                        {
                            defaultUser = user;
                            break;
                        }
                    }
                    if (defaultUser != null && !groupsSelectionControl.SelectedItems.Contains(defaultUser.Extn + "::" + defaultUser.FullName))
                    {
                        UpdateGroupMembers(selectedGroupExtn);
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, string.Format(Galdevia.IPOffice.Manager.Properties.Resources.SM_QUICKMODE_DEFAULYMEMBERCANNOTBEREMOVED, defaultExtn),
                            String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        foreach (ManagedCfgHuntGroup group in clonedGroups)
                        {
                            if (group.Extn == selectedGroupExtn)
                            {
                                group.AddGroupMember(defaultUser, true);
                                break;
                            }
                        }
                        // Tag is cleared so that LoadGroupMembers does not write the control's old
                        // items back over the group, which would remove the default member that
                        // was just restored.
                        groupsSelectionControl.Tag = null;
                        LoadGroupMembers();
                    }
                }
            }
        }

        private void lblGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label's Name is mapped to a category index. An unknown name keeps the current
            // index. selectedGroupExtn is cleared so PopulateGrid shows the first group of the new
            // category.
            switch (((LinkLabel)sender).Name)
            {
                case "linklblHuntGroups":
                    this.selectedGroupLink = 0;
                    break;
                case "linklblPickupGroups":
                    this.selectedGroupLink = 1;
                    break;
                case "linklblCallingGroups":
                    this.selectedGroupLink = 2;
                    break;
                case "linklblNightServiceGroup":
                    this.selectedGroupLink = 3;
                    break;
                case "linklblOperatorGroup":
                    this.selectedGroupLink = 4;
                    break;
            }
            this.selectedGroupExtn = "";
            PopulateGrid();
        }

        /// <summary>
        /// Column 0 is not bound, so after each bind it is filled with the category label and a row
        /// number starting at 1. For example, the third hunt group row reads the HUNT_GROUP text
        /// followed by " 3". Night service and operator rows get no number. The ring mode cell is
        /// set to a fixed string for each category.
        /// </summary>
        private void dgvGroups_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dgvGroups.Rows.Count; i++)
            {
                DataGridViewTextBoxCell nameCell = dgvGroups.Rows[i].Cells[0] as DataGridViewTextBoxCell;
                DataGridViewComboBoxCell ringModeCell = dgvGroups.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                switch (this.selectedGroupLink)
                {
                    case 0:
                        {
                            nameCell.Value = LocalisedString.GetString("HUNT_GROUP") + " " + (i + 1).ToString();
                            ringModeCell.Value = LocalisedString.GetString("COMBOROTARY");
                            break;
                        }
                    case 1:
                        {
                            nameCell.Value = LocalisedString.GetString("PICKUP_GROUP") + " " + (i + 1).ToString();
                            ringModeCell.Value = LocalisedString.GetString("COMBOROTARY");
                            break;
                        }
                    case 2:
                        {
                            nameCell.Value = LocalisedString.GetString("CALLING_GROUP") + " " + (i + 1).ToString();
                            ringModeCell.Value = LocalisedString.GetString("RINGALL");
                            break;
                        }
                    case 3:
                        {
                            nameCell.Value = LocalisedString.GetString("NIGHTSERVICE_GROUP");
                            ringModeCell.Value = LocalisedString.GetString("RINGALL");
                            break;
                        }
                    case 4:
                        {
                            nameCell.Value = LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP");
                            ringModeCell.Value = LocalisedString.GetString("RINGALL");
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        private void dgvGroups_SelectionChanged(object sender, EventArgs e)
        {
            // Mono rebinds the grid when its window is made, with no current row for a moment.
            if (dgvGroups.Rows.Count > 0 && dgvGroups.CurrentRow != null)
            {
                // A pending Tab takes the extension of the row after the current one. If there is
                // no such row, the flag stays set and selectedGroupExtn keeps its value. Shift+Tab
                // works the same way with the previous row.
                if (nextRowSelected)
                {
                    if ((dgvGroups.CurrentRow.Index + 1) < dgvGroups.Rows.Count)
                    {
                        selectedGroupExtn = dgvGroups.Rows[dgvGroups.CurrentRow.Index + 1].Cells[1].Value.ToString();
                        nextRowSelected = false;
                    }
                }
                else
                    if (prevRowSelected)
                    {
                        if ((dgvGroups.CurrentRow.Index - 1) >= 0)
                        {
                            selectedGroupExtn = dgvGroups.Rows[dgvGroups.CurrentRow.Index - 1].Cells[1].Value.ToString();
                            prevRowSelected = false;
                        }
                    }
                    else
                        selectedGroupExtn = dgvGroups.CurrentRow.Cells[1].Value.ToString(); 
                
                LoadGroupMembers();
            }
        }

        /// <summary>
        /// Alt+U moves focus to the users group box. Tab on the last column or Shift+Tab on the
        /// first column sets the flag that dgvGroups_SelectionChanged reads.
        /// </summary>
        private void dgvGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                if (e.KeyCode.ToString() == "U")
                {
                    this.gbGroupUsers.Focus();
                }
            }
            else
                if (e.KeyData == Keys.Tab)
                {
                    if (dgvGroups.Rows.Count > 0)
                    {
                        if (dgvGroups.CurrentCell.ColumnIndex == (dgvGroups.Columns.Count - 1))
                        {
                            this.nextRowSelected = true;
                        }
                    }
                }
                else
                    if (e.KeyData == (Keys.Shift | Keys.Tab))
                    {
                        if (dgvGroups.Rows.Count > 0)
                        {
                            if (dgvGroups.CurrentCell.ColumnIndex == 0)
                            {
                                this.prevRowSelected = true;
                            }
                        }
                    }

        }

        /// <summary>
        /// Because this handler exists, the grid does not show its default error dialog. Data
        /// errors are ignored.
        /// </summary>
        private void dgvGroups_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

	    private void groupsSelectionControl_SizeChanged(object sender, EventArgs e)
	    {
		    // The selection control scrolls only while it is narrower than 488 pixels.
		    if (((SelectionControl)sender).Width < 488)
		    {
			    ((SelectionControl)sender).AutoScroll = true;
		    }
		    else
		    {
			    ((SelectionControl)sender).AutoScroll = false;
		    }
	    }

        #endregion

        #region IDisposable Members

        protected override void Dispose( bool disposing )
        {
            // Disposes the designer components only when called from Dispose(), not from the
            // finaliser path, and then lets the base class clean up.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Designer Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupSetup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpGroups = new System.Windows.Forms.TableLayoutPanel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.plGroupLinks = new System.Windows.Forms.Panel();
            this.linklblNightServiceGroup = new System.Windows.Forms.LinkLabel();
            this.linklblCallingGroups = new System.Windows.Forms.LinkLabel();
            this.linklblPickupGroups = new System.Windows.Forms.LinkLabel();
            this.linklblHuntGroups = new System.Windows.Forms.LinkLabel();
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.dgvGroups = new Galdevia.IPOffice.Manager.MyDataGridView();
            this.colGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupRingMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbGroupUsers = new System.Windows.Forms.GroupBox();
            this.groupsSelectionControl = new Galdevia.IPOffice.Manager.SelectionControl();
            this.managedCfgGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.linklblOperatorGroup = new System.Windows.Forms.LinkLabel();
            this.tlpGroups.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.plGroupLinks.SuspendLayout();
            this.gbGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBindingSource)).BeginInit();
            this.gbGroupUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgGroupsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpGroups
            // 
            resources.ApplyResources(this.tlpGroups, "tlpGroups", CultureInfo.InvariantCulture);
            this.tlpGroups.Controls.Add(this.plHelper, 0, 3);
            this.tlpGroups.Controls.Add(this.plGroupLinks, 0, 1);
            this.tlpGroups.Controls.Add(this.gbGroups, 1, 1);
            this.tlpGroups.Controls.Add(this.gbGroupUsers, 1, 3);
            this.tlpGroups.Name = "tlpGroups";
            // 
            // plHelper
            // 
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.plHelper.Name = "plHelper";
            // 
            // tlpHelper
            // 
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpHelper, "tlpHelper", CultureInfo.InvariantCulture);
            this.tlpHelper.Controls.Add(this.lblHelperHeader, 1, 0);
            this.tlpHelper.Controls.Add(this.lblHelperContent, 1, 1);
            this.tlpHelper.Controls.Add(this.pbHelper, 0, 0);
            this.tlpHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.MinimumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.Name = "tlpHelper";
            // 
            // lblHelperHeader
            // 
            resources.ApplyResources(this.lblHelperHeader, "lblHelperHeader");
            this.lblHelperHeader.ForeColor = System.Drawing.Color.White;
            this.lblHelperHeader.Name = "lblHelperHeader";
            // 
            // lblHelperContent
            // 
            resources.ApplyResources(this.lblHelperContent, "lblHelperContent");
            this.lblHelperContent.Name = "lblHelperContent";
            // 
            // pbHelper
            // 
            resources.ApplyResources(this.pbHelper, "pbHelper");
            this.pbHelper.Name = "pbHelper";
            this.pbHelper.TabStop = false;
            // 
            // plGroupLinks
            // 
            this.plGroupLinks.Controls.Add(this.linklblOperatorGroup);
            this.plGroupLinks.Controls.Add(this.linklblNightServiceGroup);
            this.plGroupLinks.Controls.Add(this.linklblCallingGroups);
            this.plGroupLinks.Controls.Add(this.linklblPickupGroups);
            this.plGroupLinks.Controls.Add(this.linklblHuntGroups);
            resources.ApplyResources(this.plGroupLinks, "plGroupLinks");
            this.plGroupLinks.Name = "plGroupLinks";
            // 
            // linklblNightServiceGroup
            // 
            resources.ApplyResources(this.linklblNightServiceGroup, "linklblNightServiceGroup");
            this.linklblNightServiceGroup.Name = "linklblNightServiceGroup";
            this.linklblNightServiceGroup.TabStop = true;
            this.linklblNightServiceGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGroup_LinkClicked);
            // 
            // linklblCallingGroups
            // 
            resources.ApplyResources(this.linklblCallingGroups, "linklblCallingGroups");
            this.linklblCallingGroups.Name = "linklblCallingGroups";
            this.linklblCallingGroups.TabStop = true;
            this.linklblCallingGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGroup_LinkClicked);
            // 
            // linklblPickupGroups
            // 
            resources.ApplyResources(this.linklblPickupGroups, "linklblPickupGroups");
            this.linklblPickupGroups.Name = "linklblPickupGroups";
            this.linklblPickupGroups.TabStop = true;
            this.linklblPickupGroups.Tag = global::Galdevia.IPOffice.Manager.Properties.Resources.SELECTED_GROUPS;
            this.linklblPickupGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGroup_LinkClicked);
            // 
            // linklblHuntGroups
            // 
            resources.ApplyResources(this.linklblHuntGroups, "linklblHuntGroups");
            this.linklblHuntGroups.Name = "linklblHuntGroups";
            this.linklblHuntGroups.TabStop = true;
            this.linklblHuntGroups.Tag = global::Galdevia.IPOffice.Manager.Properties.Resources.SELECTED_GROUPS;
            this.linklblHuntGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGroup_LinkClicked);
            // 
            // gbGroups
            // 
            this.tlpGroups.SetColumnSpan(this.gbGroups, 1); // from the last of two columns it spans one (Mono throws past the last)
            this.gbGroups.Controls.Add(this.dgvGroups);
            resources.ApplyResources(this.gbGroups, "gbGroups");
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.TabStop = false;
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToResizeColumns = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvGroups, "dgvGroups");
            this.dgvGroups.AutoGenerateColumns = false;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroups.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGroupName,
            this.colGroupNumber,
            this.colGroupRingMode});
            this.dgvGroups.DataSource = this.dataGridViewBindingSource;
            this.dgvGroups.MultiSelect = false;
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvGroups.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGroups_DataError);
            this.dgvGroups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGroups_KeyDown);
            this.dgvGroups.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGroups_DataBindingComplete);
            this.dgvGroups.SelectionChanged += new System.EventHandler(this.dgvGroups_SelectionChanged);
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.ReadOnly = true;
            // 
            // colGroupNumber
            // 
            this.colGroupNumber.DataPropertyName = "Extn";
            resources.ApplyResources(this.colGroupNumber, "colGroupNumber");
            this.colGroupNumber.Name = "colGroupNumber";
            this.colGroupNumber.ReadOnly = true;
            // 
            // colGroupRingMode
            // 
            this.colGroupRingMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colGroupRingMode.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.colGroupRingMode, "colGroupRingMode");
            this.colGroupRingMode.Name = "colGroupRingMode";
            this.colGroupRingMode.ReadOnly = true;
            this.colGroupRingMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // gbGroupUsers
            // 
            this.tlpGroups.SetColumnSpan(this.gbGroupUsers, 1); // as gbGroups
            this.gbGroupUsers.Controls.Add(this.groupsSelectionControl);
            resources.ApplyResources(this.gbGroupUsers, "gbGroupUsers");
            this.gbGroupUsers.Name = "gbGroupUsers";
            this.gbGroupUsers.TabStop = false;
            // 
            // groupsSelectionControl
            // 
            resources.ApplyResources(this.groupsSelectionControl, "groupsSelectionControl");
            this.groupsSelectionControl.AvailableItems = ((System.Collections.Generic.List<string>)(resources.GetObject("groupsSelectionControl.AvailableItems")));
            this.groupsSelectionControl.AvailableItemsCaption = "Available Items";
            this.groupsSelectionControl.Name = "groupsSelectionControl";
            this.groupsSelectionControl.SelectedItems = ((System.Collections.Generic.List<string>)(resources.GetObject("groupsSelectionControl.SelectedItems")));
            this.groupsSelectionControl.SelectedItemsCaption = "Selected Items";
            this.groupsSelectionControl.ShowAddAllOption = true;
            this.groupsSelectionControl.SortTheItems = true;
            this.groupsSelectionControl.SizeChanged += new System.EventHandler(this.groupsSelectionControl_SizeChanged);
            // 
            // controlToolTip
            // 
            this.controlToolTip.ShowAlways = true;
            // 
            // linklblOperatorGroup
            // 
            resources.ApplyResources(this.linklblOperatorGroup, "linklblOperatorGroup");
            this.linklblOperatorGroup.Name = "linklblOperatorGroup";
            this.linklblOperatorGroup.TabStop = true;
            this.linklblOperatorGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGroup_LinkClicked);
            // 
            // GroupSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpGroups);
            this.Name = "GroupSetup";
            this.tlpGroups.ResumeLayout(false);
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.plGroupLinks.ResumeLayout(false);
            this.plGroupLinks.PerformLayout();
            this.gbGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBindingSource)).EndInit();
            this.gbGroupUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgGroupsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip controlToolTip;
        private System.Windows.Forms.TableLayoutPanel tlpGroups;
        private System.Windows.Forms.Panel plGroupLinks;
        private System.Windows.Forms.LinkLabel linklblNightServiceGroup;
        private System.Windows.Forms.LinkLabel linklblCallingGroups;
        private System.Windows.Forms.LinkLabel linklblPickupGroups;
        private System.Windows.Forms.LinkLabel linklblHuntGroups;
        /// <summary>
        /// Pointed at clonedGroups by Save and SetBindingSources. The grid itself is bound directly
        /// to a category list in PopulateGrid.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgGroupsBindingSource;
        /// <summary>
        /// The grid's first data source, which PopulateGrid replaces.
        /// </summary>
        private System.Windows.Forms.BindingSource dataGridViewBindingSource;
        private System.Windows.Forms.GroupBox gbGroups;
        /// <summary>
        /// The code reaches columns by position: 0 is the name, filled in
        /// dgvGroups_DataBindingComplete; 1 is Extn, used to find the selected group; 2 is the ring
        /// mode.
        /// </summary>
        private MyDataGridView dgvGroups;
        private System.Windows.Forms.GroupBox gbGroupUsers;
        /// <summary>
        /// Its Tag holds the extension of the group whose members it shows, or null when nothing
        /// needs to be written back.
        /// </summary>
        private SelectionControl groupsSelectionControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn colGroupRingMode;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.LinkLabel linklblOperatorGroup;
    }
}
