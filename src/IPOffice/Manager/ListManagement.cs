/*
 * Edits a system's call lists in a task pane: eight allowed and eight disallowed number lists and
 * one emergency list, each with ten numbers and a set of subscribed users, plus 99 account codes
 * and the users whose ForceAccountCode flag is set. Initialize copies these from
 * MainForm.Instance.CurrentSystem into NumberList objects, AccountCodeList and
 * AccCodeSubscribedUserList. The type combo, the number combo and four links pick what is shown,
 * and their change handlers refill the ten boxes and the available and selected user lists. Edits
 * reach the in-memory models when a box is validated or a user button is pressed. Save writes the
 * models back to the system, and Cancel re-runs Initialize. Programmatic reloads set
 * isCategoryOrListchanged so that filling the boxes does not mark the pane dirty.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using UpgdWiz;
    using Galdevia.IPOffice.Help;
    using Galdevia.IPOffice.Localise;

    /// <summary>
    /// Task pane control derived from TaskControl. It picks its help topic by the selected type and
    /// tracks unsaved changes through the parent pane's IsDirty flag, which the edit handlers set
    /// and Save, Cancel and UpdateSystem clear.
    /// </summary>
    [CLSCompliant(false)]
    public class ListManagement : TaskControl
    {
        /// <summary>
        /// Last list type chosen through a link, CurrentRecord or the link handlers; Cancel reads
        /// it to reopen the same view after reloading.
        /// </summary>
        private ListType selectedListType;
		private TaskPane _parent;
        private ITaskController _taskController;
        /// <summary>
        /// Eight NumberList objects for list numbers 1 to 8, rebuilt by InitializeComboBoxes. List
        /// number n is read at index n - 1, so allowed list 3 is allowedLists[2].
        /// </summary>
        private ArrayList allowedLists;
        /// <summary>
        /// Same eight-entry, 1-based layout as allowedLists, for disallowed numbers.
        /// </summary>
        private ArrayList disallowedLists;
        /// <summary>
        /// Holds a single NumberList with list number 1; the hidden number combo keeps "1", so
        /// index 0 is always the one read.
        /// </summary>
        private ArrayList EmergencyList;
        /// <summary>
        /// True while code, not the user, changes the combos or fills the text boxes;
        /// txtTeleNum_TextChanged checks it so those loads do not mark the pane dirty.
        /// </summary>
        private bool isCategoryOrListchanged;
        /// <summary>
        /// Built from validNumber in Initialize and matched against one character at a time, so it
        /// tests membership of the character class, not a whole number.
        /// </summary>
        private Regex validNumbers;
        private Regex validEmergencyNumbers;
        /// <summary>
        /// One character: a digit, '#', '*' or '?'. For example "9*1" passes character by
        /// character, while "9-1" fails at '-'.
        /// </summary>
        private const string validNumber = "[0-9#*?]";
        /// <summary>
        /// Rows bound to dgvAccountCode; after InitialiseAccountCodeDataGridView there is one
        /// AccountCode per partner index 1 to 99, blank where the system has no code.
        /// </summary>
        private ArrayList AccountCodeList;
        /// <summary>
        /// Users whose ForceAccountCode flag is set on save; filled from the system in Initialize
        /// and changed by the add and remove buttons in the account-code view. Contains and Remove
        /// match by reference.
        /// </summary>
        private ArrayList AccCodeSubscribedUserList;
        private AdminTasksViewInfo viewInfo;
        /// <summary>
        /// Scratch lists of "extension::full name" strings, rebuilt by LoadUsersLists and
        /// AddListViewItemsForAccountCode and then sorted into the two list views.
        /// </summary>
        private List<string> availableItems = new List<string>();
        private List<string> selectedItems = new List<string>();
        /// <summary>
        /// Read from the current system in Initialize; when true, users without a real extension
        /// are shown with a '#' prefix, which GetUserByExtn strips again.
        /// </summary>
        private bool Version61AndHigher;
        /// <summary>
        /// Emergency numbers allow digits only, so "112" passes and "11*" fails at '*'.
        /// </summary>
        private const string validEmergencyNumber = "[0-9]";
        /// <summary>
        /// Set by txtTeleNum_KeyDown for Ctrl+C, Ctrl+V or Ctrl+X so the following KeyPress skips
        /// its character check; KeyPress clears it again.
        /// </summary>
        private bool isValidationHandled;

        /// <summary>
        /// Gets or sets view informaion.
        /// </summary>
        public override AdminTasksViewInfo ViewInfo
        {
            get
            {
       
                return viewInfo;
            }

            set
            {
                viewInfo = value;

                // controlToolTip is created in InitializeComponent; the check skips the tooltip
                // switch when it does not exist.
                if (this.controlToolTip != null)
                {
                    this.controlToolTip.Active = viewInfo.ShowToolTip;
                }
            }
        }

        /// <summary>
        /// Gets the HelpContext.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                // The indexes follow the order in which InitializeComboBoxes adds the types:
                // allowed, disallowed, emergency, account code. With nothing selected (index -1)
                // the general list topic is returned.
                switch(cmbListTypes.SelectedIndex)
                {
                    case 0:
                        return HelpContextEnum.AllowedLists;
                    case 1:
                        return HelpContextEnum.DisallowedLists;
                    case 2:
                        return HelpContextEnum.EmergecyList;
                    case 3:
                        return HelpContextEnum.AccountCodeList;
                    default:
                        return HelpContextEnum.Lists;
                }
            }
        }

        public ListManagement(TaskPane parent, ITaskController taskController)
            : base(parent, taskController)
        {
            this.InitializeComponent();
		    // _parent is used for the caption and for the IsDirty flag that the handlers set and
		    // clear.
		    _parent = parent;
            this._taskController = taskController;


            
        }

        /// <summary>
        /// Opens the list named by an external record: the custom type picks allowed, disallowed or
        /// emergency, and PropertyInfo["1"] gives the list number, so a DisallowedList record with
        /// "4" shows disallowed list 4. Any other custom type only clears the visited links.
        /// </summary>
        public override CurrentRecordInfo CurrentRecord
        {
            set
            {
                this.ResetLinkColor();

                switch (value.CustomType)
                {
                    case CustomType.AllowedList:
                        this.ToggleListNumberSelectionVisibility(true);
                        JumpToList(ListType.Allowed, Convert.ToInt16(value.PropertyInfo["1"]));
                        this.selectedListType = ListType.Allowed;
                        break;

                    case CustomType.DisallowedList:
                        this.ToggleListNumberSelectionVisibility(true);
                        JumpToList(ListType.Disallowed, Convert.ToInt16(value.PropertyInfo["1"]));
                        this.selectedListType = ListType.Disallowed;
                        break;
                    
                    case CustomType.EmergencyList:
                        this.ToggleListNumberSelectionVisibility(false);
                        JumpToList(ListType.Emergency, Convert.ToInt16(value.PropertyInfo["1"]));
                        this.selectedListType = ListType.Emergency;
                        break;
                }
            }
        }


        public void DisplayErrors()
        {
            
        }
        
        /// <summary>
        /// Rebuilds all in-memory state from the current system, so calling it again, as Cancel
        /// does, discards unsaved edits. The lists are created before InitialiseControls because
        /// InitializeComboBoxes fills them, and the combo events fired there call LoadUsersLists,
        /// which reads Version61AndHigher, so that flag is read first too.
        /// </summary>
        public override void Initialize()
        {
            this.controlToolTip.RemoveAll();

            if (this.ViewInfo == null)
            {
                // Without view info the application-wide tooltip setting is used.
                this.controlToolTip.Active = MainForm._appData.ShowToolTip;
            }
            else
	        {
                this.controlToolTip.Active = this.ViewInfo.ShowToolTip;
	        }

            this.controlToolTip.SetToolTip(this.linkLabelAllowed, LocalisedString.GetString("LIST_MGM_ALLOWED_TOOLTIP"));
            this.controlToolTip.SetToolTip(this.linkLabelDisallowed, LocalisedString.GetString("LIST_MGM_DISALLOWED_TOOLTIP"));
            this.controlToolTip.SetToolTip(this.linkLabelEmergency, LocalisedString.GetString("LIST_MGM_EMERGENCY_TOOLTIP"));
            this.controlToolTip.SetToolTip(this.linkAccountCode, LocalisedString.GetString("LIST_MGM_ACCCODE_TOOLTIP"));

            allowedLists = new ArrayList();
            disallowedLists = new ArrayList();
            EmergencyList = new ArrayList();
			AccountCodeList = new ArrayList();
            this.AccCodeSubscribedUserList = new ArrayList();
            this.Version61AndHigher = ((ManagedRecord)(MainForm.Instance.CurrentSystem)).Version61AndHigher;
            InitialiseControls();
            // The regexes are used only by the key and validation handlers of the number boxes, so
            // building them after the controls are loaded is enough.
            validNumbers = new Regex(validNumber);
            validEmergencyNumbers = new Regex(validEmergencyNumber);
            isCategoryOrListchanged = false;
            // Starts on the number-list panel; only linkAccountCode_LinkClicked shows the
            // account-code panel.
            this.panelNumberList.Visible = true;
            this.panelAccountCode.Visible = false;

		}
        
        /// <summary>
        /// Sets the column captions and widths, then loads combos, caption, grid and account-code
        /// users.
        /// </summary>
        private void InitialiseControls()
        {
            // BROWSE LISTS
            this.lvAvailableUsers.Columns[0].Text = LocalisedString.GetString("LIST_MGM_AVAILABLE_USERS");
            this.lvSelectedUsers.Columns[0].Text = LocalisedString.GetString("LIST_MGM_SELECTED_USERS");
            this.lvAvailableUsers.Columns[0].Width = this.lvAvailableUsers.Width-21;
            this.lvSelectedUsers.Columns[0].Width = this.lvSelectedUsers.Width-21;
			
            this.InitializeComboBoxes();

            this.UpdateCaption();
			// The order matters: InitializeComboBoxes empties AccountCodeList, so the grid must be
			// filled after it or it would be bound to an empty list. The combo selection made
			// there has already loaded allowed list 1 into the boxes and user lists.
			this.InitialiseAccountCodeDataGridView();
            this.InitialiseAccountCodeUserLists();

            this.lblListType.Visible = false;
            
            this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_ALLOWED") + " " + LocalisedString.GetString("NUMBER");
            this.lblNumber.Visible = true; this.cmbListNumber.Visible = true;
			
           // Reset to false after intialize registers a change
            _parent.IsDirty = false;

        }

        /// <summary>
        /// Appends every user whose ForceAccountCode is already set; Initialize replaces the list
        /// first, so repeated initialisation does not duplicate entries.
        /// </summary>
        private void InitialiseAccountCodeUserLists()
        {
            foreach (ManagedCfgUser lUser in MainForm.Instance.CurrentSystem.Users())
            {
                if (lUser.ForceAccountCode) { AccCodeSubscribedUserList.Add(lUser); }
            }
        }

		/// <summary>
		/// Loads the existing codes from the system, then pads so every partner index from 1 to 99
		/// has a row, blank where no code exists, and binds the result to the grid.
		/// </summary>
		private void InitialiseAccountCodeDataGridView()
        {
            this.dgvAccountCode.AutoGenerateColumns = false;

            // Get Existing codes
            foreach (ManagedCfgAccountCode item in MainForm.Instance.CurrentSystem.AccountCodes())
            {
                AccountCodeList.Add(new AccountCode((int)item.PartnerIndex, item.AccountCode));
            }

			// With 99 or more codes already present no padding happens.
			if (AccountCodeList.Count < 99)
            {
                // Add in blanks
                for (int i = 1; i <= 99; i++)
                {
                    bool NotAvailable = false;
                    foreach (AccountCode lAccCode in AccountCodeList)
                            if (lAccCode != null)
                                if (lAccCode.PartnerIndex == i)
                                {
                                    NotAvailable = true;
                                    break;
                                }
                    if (!NotAvailable) { AccountCodeList.Insert(i - 1, new AccountCode(i, String.Empty)); }
                }
            }

            if (AccountCodeList.Count == 0)
            {
                dgvAccountCode.DataSource = null;
                dgvAccountCode.Refresh();
                return;
            }

            // The sort runs before binding, so the row order that SaveAccountCodes later walks is
            // the sorted one.
            AccountCodeList.Sort(new AccountCodeSort());

            // Setting DataSource to null first makes the grid drop its old binding before the list
            // is bound again.
            dgvAccountCode.DataSource = null;
            dgvAccountCode.DataSource = AccountCodeList;
            dgvAccountCode.Refresh();
        }


        public override void UpdateCaption()
        {
            _parent.Caption = LocalisedString.GetString("SYSTEM") + " - " + LocalisedString.GetString("LIST_MGM_CAPTION");


        }

        /// <summary>
        /// Only clears the dirty flag; the lists themselves are written by Save.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem system)
        {
            _parent.IsDirty = false;
        }

        /// <summary>
        /// Writes the pane back to the current system in three steps: every real user's allowed and
        /// disallowed assignments are set to empty lists, then each of the 8 allowed, 8 disallowed
        /// and 1 emergency NumberList saves itself, then account codes are rewritten.
        /// </summary>
        public override void Save()
        {
            foreach (ManagedCfgUser fromBrowse in MainForm.Instance.CurrentSystem.Users())
            {
                if (fromBrowse.IsRealUser)
                {

                    // Each user is changed through a clone whose Update is then called, not on the
                    // object returned by Users().
                    ManagedCfgUser clone = (ManagedCfgUser)fromBrowse.Clone();
                    clone.PartnerUser.SetAllowedListToUser(new ArrayList());
                    clone.PartnerUser.SetDisallowedListToUser(new ArrayList());
                    clone.Update();
                }
            }

            _parent.IsDirty = false;

            foreach (NumberList lList in allowedLists)
            {
                lList.Save();
            }

            foreach (NumberList lList in disallowedLists)
            {
                lList.Save();
            }

            foreach (NumberList lList in EmergencyList)
            {
                lList.Save();
            }

            this.SaveAccountCodes();
        }

		/// <summary>
		/// Replaces all account code records: every existing one is deleted and one new record is
		/// created per grid row, including rows left blank. Cell 0 is the partner index and cell 1
		/// the code, following the column order set in InitializeComponent. Afterwards each real
		/// user's ForceAccountCode is set to whether the user is in AccCodeSubscribedUserList.
		/// </summary>
		private void SaveAccountCodes()
		{
			// Delete existing account codes
			MainForm.Instance.CurrentSystem.DeleteItems(MainForm.Instance.CurrentSystem.AccountCodes());

			// Save new ones
			foreach (DataGridViewRow row in dgvAccountCode.Rows)
			{
				ManagedCfgAccountCode lCfg = (ManagedCfgAccountCode)MainForm.Instance.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.AccountCode);

				lCfg.AccountCode = (string)row.Cells[1].Value;
				// The cell holds the int PartnerIndex from AccountCode; it is unboxed as int
				// before conversion to the record's unsigned index.
				lCfg.PartnerIndex = Convert.ToUInt32((int)row.Cells[0].Value);
			}

            // Assign Account Codes to users 
            foreach (ManagedCfgUser lFromBrowse in MainForm.Instance.CurrentSystem.Users())
            {

                if (lFromBrowse != null)
                {
                    if (lFromBrowse.IsRealUser)
                    {
                        if (this.AccCodeSubscribedUserList.Contains(lFromBrowse))
                        {
                            lFromBrowse.ForceAccountCode = true;
                        }
                        else { lFromBrowse.ForceAccountCode = false; }
                    }
                }
            }
		}

        /// <summary>
        /// Discards edits by re-running Initialize, then returns to the view that was showing. The
        /// list number is read first because Initialize refills the number combo and selects list
        /// 1. For example, on disallowed list 5 currentListNumber is 5, the disallowed link handler
        /// switches the type and JumpToList reopens list 5. The account-code view has no list
        /// number, so only its link handler runs.
        /// </summary>
        public override void Cancel()
        {
			_parent.IsDirty = false;

            // Convert.ToInt32 of a null selection gives 0.
            int currentListNumber = Convert.ToInt32(this.cmbListNumber.SelectedItem);
            this.Initialize();
            this.ResetLinkColor();
            switch (this.selectedListType)
            {
                case ListType.Allowed:
                    this.linkLabelAllowed_LinkClicked(this.linkLabelAllowed, new LinkLabelLinkClickedEventArgs(this.linkLabelAllowed.Links[0]));
                    this.JumpToList(this.selectedListType, currentListNumber);
                    break;

                case ListType.Disallowed:
                    linkLabelDisallowed_LinkClicked(this.linkLabelDisallowed, new LinkLabelLinkClickedEventArgs(this.linkLabelDisallowed.Links[0]));
                    this.JumpToList(this.selectedListType, currentListNumber);
                    break;

                case ListType.Emergency:
                    this.linkLabelEmergency_LinkClicked(this.linkLabelEmergency, new LinkLabelLinkClickedEventArgs(this.linkLabelEmergency.Links[0]));
                    this.JumpToList(this.selectedListType, currentListNumber);
                    break;

				case ListType.AccountCode:
					this.linkAccountCode_LinkClicked(this.linkAccountCode, new LinkLabelLinkClickedEventArgs(this.linkAccountCode.Links[0]));
					break;
            }
        }

        /// <summary>
        /// Fills the type combo in the fixed order allowed, disallowed, emergency, account code,
        /// which HelpContext and SelectList depend on, and creates fresh NumberList objects: 8
        /// allowed, 8 disallowed and 1 emergency. AccountCodeList is emptied here and refilled
        /// afterwards by InitialiseControls.
        /// </summary>
        private void InitializeComboBoxes()
        {
            cmbListTypes.Items.Clear();
            cmbListTypes.Items.Add(LocalisedString.GetString("LIST_MGM_ALLOWED"));
            allowedLists.Clear();
            for (int i = 1; i <= 8; i++)
            {
                allowedLists.Add(new NumberList(ListType.Allowed, i));
            }

            cmbListTypes.Items.Add(LocalisedString.GetString("LIST_MGM_DISALLOWED"));
            disallowedLists.Clear();
            for (int i = 1; i <= 8; i++)
            {
                disallowedLists.Add(new NumberList(ListType.Disallowed, i));
            }

            cmbListTypes.Items.Add(LocalisedString.GetString("LIST_MGM_EMERGENCY"));
            EmergencyList.Clear();
            EmergencyList.Add(new NumberList(ListType.Emergency, 1));

            cmbListTypes.Items.Add(LocalisedString.GetString("LIST_MGM_ACC_CODE"));
            AccountCodeList.Clear();
            
            // Selecting index 0 raises cmbListTypes_SelectedIndexChanged, which loads the numbers
            // and users of allowed list 1; SelectList then sets the same index again, without a
            // new event, and marks the allowed link.
            cmbListTypes.SelectedIndex = 0;
            this.SelectList(ListType.Allowed);
        }

        private void NameEdit_TextChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        /// <summary>
        /// Compares the selected text with the localised type names, so the combo items must be
        /// those same strings. Allowed and disallowed get list numbers 1 to 8, emergency only 1,
        /// and the account-code type keeps whatever numbers the combo already holds.
        /// </summary>
        private void cmbListTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Suppresses the dirty flag while the number combo is reloaded. LoadListNumberCombo
            // selects index 0, which raises cmbListNumber_SelectedIndexChanged; that handler loads
            // the boxes and user lists and clears the flag itself before returning.
            isCategoryOrListchanged = true;
            string selectedItem = cmbListTypes.SelectedItem.ToString();
            if (selectedItem == LocalisedString.GetString("LIST_MGM_ALLOWED"))
                LoadListNumberCombo(8);
            else if (selectedItem == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
                LoadListNumberCombo(8);
            else if (selectedItem == LocalisedString.GetString("LIST_MGM_EMERGENCY"))
                LoadListNumberCombo(1);
            else if (selectedItem != LocalisedString.GetString("LIST_MGM_ACC_CODE"))
                cmbListNumber.Items.Clear();

            cmbListNumber.SelectedIndex = 0;

            isCategoryOrListchanged = false;
        }

        /// <summary>
        /// Refills the number combo with "1" to maxLimit as strings, which callers read back with
        /// Convert.ToInt32. Selecting index 0 after the clear raises SelectedIndexChanged unless
        /// the handler has been detached, as JumpToList does.
        /// </summary>
        private void LoadListNumberCombo(int maxLimit)
        {
            cmbListNumber.Items.Clear();
            for (int i = 1; i <= maxLimit; i++)
            {
                cmbListNumber.Items.Add(i.ToString());
            }
            cmbListNumber.SelectedIndex = 0;
        }

        /// <summary>
        /// Accepts either the localised type text from the combo or the enum name that JumpToList
        /// passes with lType.ToString(). listNumber is 1-based, so for emergency it must be 1. With
        /// an unrecognised type nothing is loaded and the boxes keep their text.
        /// </summary>
        private void LoadTelePhoneNumbers(string lType, int listNumber)
        {
            ArrayList numbers = null;
            if (lType == LocalisedString.GetString("LIST_MGM_ALLOWED") || lType == ListType.Allowed.ToString())
                numbers = ((NumberList)allowedLists[listNumber - 1]).Numbers;
            else if (lType == LocalisedString.GetString("LIST_MGM_DISALLOWED") || lType == ListType.Disallowed.ToString())
                numbers = ((NumberList)disallowedLists[listNumber - 1]).Numbers;
            else if (lType == LocalisedString.GetString("LIST_MGM_EMERGENCY") || lType == ListType.Emergency.ToString())
                numbers = ((NumberList)EmergencyList[listNumber - 1]).Numbers;

            if (numbers != null)
            {
                LoadTelephoneNumberTextboxes(numbers);
            }
        }

        /// <summary>
        /// Expects at least ten entries; entry k goes to box k + 1, matching the Tag values "1" to
        /// "10" that txtTeleNum_Validated uses to write back. Each assignment raises TextChanged,
        /// which the callers keep from marking the pane dirty.
        /// </summary>
        private void LoadTelephoneNumberTextboxes(ArrayList numbers)
        {
            this.txtTeleNumOne.Text = numbers[0].ToString();
            this.txtTeleNumTwo.Text = numbers[1].ToString();
            this.txtTeleNumThree.Text = numbers[2].ToString();
            this.txtTeleNumFour.Text = numbers[3].ToString();
            this.txtTeleNumFive.Text = numbers[4].ToString();
            this.txtTeleNumSix.Text = numbers[5].ToString();
            this.txtTeleNumSeven.Text = numbers[6].ToString();
            this.txtTeleNumEight.Text = numbers[7].ToString();
            this.txtTeleNumNine.Text = numbers[8].ToString();
            this.txtTeleNumTen.Text = numbers[9].ToString();
        }

        /// <summary>
        /// Runs whenever the selected list number changes, including the index-0 selection made by
        /// LoadListNumberCombo. Both the box load and LoadUsersLists read the type combo, so the
        /// type must already be selected.
        /// </summary>
        private void cmbListNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCategoryOrListchanged = true;
            if (cmbListTypes.SelectedItem.ToString() != "" && cmbListNumber.SelectedItem.ToString() != "")
            {
                LoadTelePhoneNumbers(cmbListTypes.SelectedItem.ToString(), Convert.ToInt32(cmbListNumber.SelectedItem));
            }
            LoadUsersLists();
            isCategoryOrListchanged = false;
        }

        /// <summary>
        /// Shows list listNumber of type lType, for CurrentRecord and Cancel. The type combo
        /// handler is detached while the type is set, because it would rebuild the number combo and
        /// fall back to list 1. LoadUsersLists runs last since it reads the type combo, which holds
        /// the new type only after the switch below.
        /// </summary>
        private void JumpToList(ListType lType, int listNumber)
        {
            isCategoryOrListchanged = true;
            // The number handler is detached while the number is set, as it would load the type
            // still showing. The explicit load below loads the requested type.
            this.cmbListNumber.SelectedIndexChanged -= new EventHandler(this.cmbListNumber_SelectedIndexChanged);
            LoadListNumberCombo(lType == ListType.Emergency ? 1 : 8);
            // The item is matched as a string, so listNumber 3 selects "3".
            cmbListNumber.SelectedItem = listNumber.ToString();
            this.cmbListNumber.SelectedIndexChanged += new EventHandler(this.cmbListNumber_SelectedIndexChanged);
            if (lType.ToString() != "" && cmbListNumber.SelectedItem.ToString() != "")
            {
                LoadTelePhoneNumbers(lType.ToString(), listNumber);
            }
            isCategoryOrListchanged = false;

            this.cmbListTypes.SelectedIndexChanged -= new EventHandler(this.cmbListTypes_SelectedIndexChanged);

            switch (lType)
            {
                case ListType.Allowed:
                    this.cmbListTypes.SelectedItem = LocalisedString.GetString("LIST_MGM_ALLOWED");
                    this.linkLabelAllowed.LinkVisited = true;
                    this.lblNumber.Visible = true; this.cmbListNumber.Visible = true;
                    this.lblValidNumbers.Text = LocalisedString.GetString("LIST_MGM_VALID_LIST_NUMBERS");
                    this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_ALLOWED") + " " + LocalisedString.GetString("NUMBER");
                    this.lblListType.Visible = false;
                    break;

                case ListType.Disallowed:
                    this.cmbListTypes.SelectedItem = LocalisedString.GetString("LIST_MGM_DISALLOWED");
                    this.linkLabelDisallowed.LinkVisited = true;
                    this.lblNumber.Visible = true; this.cmbListNumber.Visible = true;
                    this.lblValidNumbers.Text = LocalisedString.GetString("LIST_MGM_VALID_LIST_NUMBERS");
                    this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_DISALLOWED") + " " + LocalisedString.GetString("NUMBER");
                    this.lblListType.Visible = false;
                    break;

                case ListType.Emergency:
                    this.cmbListTypes.SelectedItem = LocalisedString.GetString("LIST_MGM_EMERGENCY");
                    this.linkLabelEmergency.LinkVisited = true;
                    this.lblNumber.Visible = false; this.cmbListNumber.Visible = false;
                    this.lblValidNumbers.Text = LocalisedString.GetString("LIST_MGM_VALID_EMERGENCY_NUMBERS");
                    this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_EMERGENCY") + " " + LocalisedString.GetString("NUMBER");
                    this.lblListType.Visible = true;
                    this.lblListType.Text = LocalisedString.GetString("LIST_MGM_EMERGENCY");
                    break;
            }
            
            this.cmbListTypes.SelectedIndexChanged += new EventHandler(this.cmbListTypes_SelectedIndexChanged);
            LoadUsersLists();
        }

        private void EnableUserLists(bool enabled)
        {
           this.gbUsers.Enabled = enabled;
        }

        /// <summary>
        /// Shared by all ten number boxes. Each character is checked against the pattern for the
        /// current type; the first bad one shows a message, clears the box, returns focus and
        /// leaves the NumberList unchanged. A box that passes is stored into NumberN of the
        /// selected list, where N comes from the box's Tag.
        /// </summary>
        private void txtTeleNum_Validated(object sender, EventArgs e)
        {
            string text = ((TextBox)sender).Text;
            if (text.Length > 0)
            {
                foreach (char c in text)
                {
                    if (cmbListTypes.SelectedItem.ToString() != LocalisedString.GetString("LIST_MGM_EMERGENCY"))
                    {
                        if (!validNumbers.IsMatch(c.ToString()))
                        {
							UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("LIST_MGM_INVALID_NUMBERS"), LocalisedString.GetString("LIST_MGM_INVALID_NUMBER_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ((TextBox)sender).Text = "";
                            ((TextBox)sender).Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (!validEmergencyNumbers.IsMatch(c.ToString()))
                        {
							UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("LIST_MGM_INVALID_EMERGENCY_NUMBERS"), LocalisedString.GetString("LIST_MGM_INVALID_NUMBER_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ((TextBox)sender).Text = "";
                            ((TextBox)sender).Focus();
                            return;
                        }
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_EMERGENCY") && ((TextBox)sender).Name == "txtTeleNumOne" && text.Length == 0)
            {
				UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("LIST_MGM_INVALID_FIRST_NUMBER"), LocalisedString.GetString("LIST_MGM_INVALID_NUMBER_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ((TextBox)sender).Text = "911";
                ((TextBox)sender).Focus();
                return;
            }

            // The Tag set in InitializeComponent ("1" to "10") names which NumberN property to
            // write. The list index is the selected list number minus one; for emergency the
            // hidden number combo still holds "1", giving index 0.
            string Number = ((TextBox)sender).Tag.ToString();
            if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                switch (Number)
                {
                    case "1":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number1 = ((TextBox)sender).Text;
                        break;
                    case "2":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number2 = ((TextBox)sender).Text;
                        break;
                    case "3":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number3 = ((TextBox)sender).Text;
                        break;
                    case "4":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number4 = ((TextBox)sender).Text;
                        break;
                    case "5":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number5 = ((TextBox)sender).Text;
                        break;
                    case "6":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number6 = ((TextBox)sender).Text;
                        break;
                    case "7":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number7 = ((TextBox)sender).Text;
                        break;
                    case "8":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number8 = ((TextBox)sender).Text;
                        break;
                    case "9":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number9 = ((TextBox)sender).Text;
                        break;
                    case "10":
                        ((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number10 = ((TextBox)sender).Text;
                        break;
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                switch (Number)
                {
                    case "1":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number1 = ((TextBox)sender).Text;
                        break;
                    case "2":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number2 = ((TextBox)sender).Text;
                        break;
                    case "3":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number3 = ((TextBox)sender).Text;
                        break;
                    case "4":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number4 = ((TextBox)sender).Text;
                        break;
                    case "5":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number5 = ((TextBox)sender).Text;
                        break;
                    case "6":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number6 = ((TextBox)sender).Text;
                        break;
                    case "7":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number7 = ((TextBox)sender).Text;
                        break;
                    case "8":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number8 = ((TextBox)sender).Text;
                        break;
                    case "9":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number9 = ((TextBox)sender).Text;
                        break;
                    case "10":
                        ((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number10 = ((TextBox)sender).Text;
                        break;
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_EMERGENCY"))
            {
                switch (Number)
                {
                    case "1":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number1 = ((TextBox)sender).Text;
                        break;
                    case "2":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number2 = ((TextBox)sender).Text;
                        break;
                    case "3":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number3 = ((TextBox)sender).Text;
                        break;
                    case "4":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number4 = ((TextBox)sender).Text;
                        break;
                    case "5":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number5 = ((TextBox)sender).Text;
                        break;
                    case "6":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number6 = ((TextBox)sender).Text;
                        break;
                    case "7":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number7 = ((TextBox)sender).Text;
                        break;
                    case "8":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number8 = ((TextBox)sender).Text;
                        break;
                    case "9":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number9 = ((TextBox)sender).Text;
                        break;
                    case "10":
                        ((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number10 = ((TextBox)sender).Text;
                        break;
                }
            }
        }

        private void UpdateNumbersList(string Number, int NumberToUpdate)
        {
            if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                (((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number1) = Number;
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                (((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number1) = Number;
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_EMERGENCY"))
            {
                (((NumberList)EmergencyList[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).Number1) = Number;
            }
        }

        /// <summary>
        /// Moves the selected available users into the current list. Each row's "extension::name"
        /// text is cut to the extension and matched back to a user; rows with no matching user are
        /// skipped. For account codes only real users not already in AccCodeSubscribedUserList are
        /// added, so no duplicates arise. The emergency type has no branch because its user group
        /// is disabled.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ManagedCfgUser user;
            if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                foreach (ListViewItem selItems in lvAvailableUsers.SelectedItems)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).SubscribeUserToList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                foreach (ListViewItem selItems in lvAvailableUsers.SelectedItems)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).SubscribeUserToList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ACC_CODE"))
            {
                foreach (ListViewItem selItems in lvAvailableUsers.SelectedItems)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null && user.IsRealUser && !AccCodeSubscribedUserList.Contains(user))
                    {
                        AccCodeSubscribedUserList.Add(user);
                    }
                }
            }
            // The list views are rebuilt from the models, which drops the selection, so Add is
            // turned off again.
            LoadUsersLists();
            btnAdd.Enabled = false;
            if (lvAvailableUsers.Items.Count == 0)
            {
                btnAddAll.Enabled = false;
            }

            _parent.IsDirty = true;
        }

        /// <summary>
        /// Returns the text before the first ':'; list view rows hold "ext::name", so "#201::Name"
        /// gives "#201". Text without a ':' makes Substring throw, so it expects list view row
        /// text.
        /// </summary>
        private string GetExtnByExtUser(string combinedName)
        {
            return combinedName.Substring(0, combinedName.IndexOf(":"));
        }

        /// <summary>
        /// Linear search of the system users for the first matching extension, or null if none
        /// matches or the user collection is null. On 6.1 and higher, "#201" matches a user with
        /// extension "201" by dropping the first character; a value without '#' is compared as it
        /// is.
        /// </summary>
        private ManagedCfgUser GetUserByExtn(string extn)
        {
            if (MainForm.Instance.CurrentSystem.Users() != null)
            {
                foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                {
                    if (this.Version61AndHigher)
                        {
                            // The prefix is taken to be the first character, as LoadUsersLists
                            // writes it.
                            if (extn.Contains("#") && user.Extn == extn.Substring(1, extn.Length - 1))
                    {
                        return user;
                    }
                            else if (user.Extn == extn) { return user; }
                        }
                    else
                        {
                    if (user.Extn == extn)
                    {
                        return user;
                            }
                        }
                }
            }

            return null;
        }

        /// <summary>
        /// Like btnAdd_Click but over every row of the available list, not only the selected ones.
        /// LoadUsersLists then resets the buttons, turning Add All off once the available list is
        /// empty.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            ManagedCfgUser user;
            if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                foreach (ListViewItem listViesItem in lvAvailableUsers.Items)
                {
                    user = GetUserByExtn(GetExtnByExtUser(listViesItem.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).SubscribeUserToList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                foreach (ListViewItem listViesItem in lvAvailableUsers.Items)
                {
                    user = GetUserByExtn(GetExtnByExtUser(listViesItem.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).SubscribeUserToList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ACC_CODE"))
            {
                foreach (ListViewItem selItems in lvAvailableUsers.Items)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null && user.IsRealUser && !AccCodeSubscribedUserList.Contains(user))
                    {
                        AccCodeSubscribedUserList.Add(user);
                    }
                }
            }
            LoadUsersLists();

            _parent.IsDirty = true;
        }

        /// <summary>
        /// Reverse of btnAdd_Click for the selected rows of the selected list. For account codes
        /// the user is looked up again by its bare extension, and that object is removed from
        /// AccCodeSubscribedUserList by reference.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            ManagedCfgUser user;
            if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                foreach (ListViewItem selItems in lvSelectedUsers.SelectedItems)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).UnsubscribeUsersFromList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                foreach (ListViewItem selItems in lvSelectedUsers.SelectedItems)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).UnsubscribeUsersFromList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ACC_CODE"))
            {
            foreach (ListViewItem selItems in lvSelectedUsers.SelectedItems)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if ((user != null) && user.IsRealUser)
                    {
                        if (GetUserByExtn(user.Extn) != null) { this.AccCodeSubscribedUserList.Remove(GetUserByExtn(user.Extn)); }
                    }
                }
            }
            LoadUsersLists();
            // Remove stays off until a new row is selected, and Remove All is turned off when
            // nothing is left.
            btnRemove.Enabled = false;
            if (lvSelectedUsers.Items.Count == 0)
            {
                btnRemoveAll.Enabled = false;
            }

            _parent.IsDirty = true;
        }

        /// <summary>
        /// Removes every user shown in the selected list from the current NumberList or from the
        /// account-code set; LoadUsersLists then resets all four buttons.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            ManagedCfgUser user;
            if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                foreach (ListViewItem selItems in lvSelectedUsers.Items)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)allowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).UnsubscribeUsersFromList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                foreach (ListViewItem selItems in lvSelectedUsers.Items)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if (user != null)
                    {
						((NumberList)disallowedLists[Convert.ToInt32(cmbListNumber.SelectedItem) - 1]).UnsubscribeUsersFromList(user);
                    }
                }
            }
            else if (cmbListTypes.SelectedItem.ToString() == LocalisedString.GetString("LIST_MGM_ACC_CODE"))
            {
                foreach (ListViewItem selItems in lvSelectedUsers.Items)
                {
                    user = GetUserByExtn(GetExtnByExtUser(selItems.SubItems[0].Text));
                    if ((user != null) && user.IsRealUser)
                    {
                        if (GetUserByExtn(user.Extn) != null) { this.AccCodeSubscribedUserList.Remove(GetUserByExtn(user.Extn)); }
                    }
                }
            }
            LoadUsersLists();

            _parent.IsDirty = true;
        }

        /// <summary>
        /// Rebuilds both user list views from the model for the type and list number in the combos.
        /// Each real user goes to the selected side when the list's Subscribers hold a user with
        /// the same extension, otherwise to the available side, as "extension::full name". On 6.1
        /// and higher, users whose extension TrunksHelper.IsRealExtn rejects get a '#' prefix, such
        /// as "#450::Name", which GetUserByExtn understands.
        /// </summary>
        private void LoadUsersLists()
        {
            this.lvAvailableUsers.Items.Clear();
            this.lvSelectedUsers.Items.Clear();
            availableItems.Clear();
            selectedItems.Clear();

            string selectedItem = cmbListTypes.SelectedItem.ToString();
            
            if(selectedItem == LocalisedString.GetString("LIST_MGM_ALLOWED"))
            {
                this.EnableUserLists(true);
                foreach (NumberList List in allowedLists)
                {
                    // The list is found by its ListNumber rather than by position, and the loop
                    // stops at the first match.
                    if (List.ListNumber == Convert.ToInt32(this.cmbListNumber.SelectedItem.ToString()))
                    {
                        bool serverRecordAvailable = false;

                        foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                        {
                            // Reset for every user, so each real user lands on exactly one side.
                            serverRecordAvailable = false;
                            if (user.IsRealUser)
                            {
                                foreach (ManagedCfgUser subscriber in List.Subscribers)
                                {
                                    if (subscriber.Extn == user.Extn)
                                    {
                                        if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(subscriber.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                                        {
                                            this.selectedItems.Add("#" + subscriber.Extn + "::" + subscriber.FullName);
                                        }
                                        else { this.selectedItems.Add(subscriber.Extn + "::" + subscriber.FullName); }
                                        serverRecordAvailable = true;
                                        break;
                                    }
                                }
                                if (!serverRecordAvailable)
                                {
                                    if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(user.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                                    {
                                        this.availableItems.Add("#" + user.Extn + "::" + user.FullName);
                                    }
                                    else { this.availableItems.Add(user.Extn + "::" + user.FullName); }
                                }
                            }
                        }
                        break;
                    }
                }
            }
            else if (selectedItem == LocalisedString.GetString("LIST_MGM_DISALLOWED"))
            {
                this.EnableUserLists(true);
                foreach (NumberList List in disallowedLists)
                {
                    if (List.ListNumber == Convert.ToInt32(this.cmbListNumber.SelectedItem.ToString()))
                    {
                        bool serverRecordAvailable = false;

                        foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                        {
                            serverRecordAvailable = false;
                            if (user.IsRealUser)
                            {
                                foreach (ManagedCfgUser subscriber in List.Subscribers)
                                {
                                    if (subscriber.Extn == user.Extn)
                                    {
                                        if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(subscriber.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                                        {
                                            this.selectedItems.Add("#" + subscriber.Extn + "::" + subscriber.FullName);
                                        }
                                        else { this.selectedItems.Add(subscriber.Extn + "::" + subscriber.FullName); }
                                        serverRecordAvailable = true;
                                        break;
                                    }
                                }
                                if (!serverRecordAvailable)
                                {
                                    if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(user.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                                    {
                                        this.availableItems.Add("#" + user.Extn + "::" + user.FullName);
                                    }
                                    else { this.availableItems.Add(user.Extn + "::" + user.FullName); }
                                }
                            }
                        }
                        break;
                    }
                }
            }
            else if (selectedItem == LocalisedString.GetString("LIST_MGM_EMERGENCY"))
            {
                // Emergency lists show only users with a real extension and never use the '#'
                // prefix; a subscriber without a real extension is left off both sides.
                foreach (NumberList List in EmergencyList)
                {
                    if (List.ListNumber == Convert.ToInt32(this.cmbListNumber.SelectedItem.ToString()))
                    {
                        bool serverRecordAvailable = false;

                        foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                        {
                            serverRecordAvailable = false;
                            if (user.IsRealUser)
                            {
                                foreach (ManagedCfgUser subscriber in List.Subscribers)
                                {
                                    if (subscriber.Extn == user.Extn)
                                    {
                                        if (Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(subscriber.Extn, MainForm.Instance.CurrentSystem.Extensions()))
                                        {
                                            this.selectedItems.Add(subscriber.Extn + "::" + subscriber.FullName);
                                        }
                                        serverRecordAvailable = true;
                                        break;
                                    }
                                }
                                if (!serverRecordAvailable)
                                {
                                    if (Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(user.Extn, MainForm.Instance.CurrentSystem.Extensions()))
                                    {
                                        this.availableItems.Add(user.Extn + "::" + user.FullName);
                                    }
                                }
                            }
                        }
                        break;
                    }
                }
                // The emergency user lists are display-only: the group box is disabled after they
                // are filled.
                this.EnableUserLists(false);
            }
            else if (selectedItem == LocalisedString.GetString("LIST_MGM_ACC_CODE"))
            {
                this.EnableUserLists(true);
                // Account codes use AccCodeSubscribedUserList, matched by reference, instead of a
                // NumberList.
                foreach (ManagedCfgUser lUser in MainForm.Instance.CurrentSystem.Users())
                {
                    if (lUser.IsRealUser)
                    {
						if (this.AccCodeSubscribedUserList.Contains(lUser))
                        {
                            if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(lUser.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                            {
                                this.selectedItems.Add("#" + lUser.Extn + "::" + lUser.FullName);
                            }
                            else { this.selectedItems.Add(lUser.Extn + "::" + lUser.FullName); }
                        }
                        else if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(lUser.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                        {
                            this.availableItems.Add("#" + lUser.Extn + "::" + lUser.FullName);
                        }
                        else { this.availableItems.Add(lUser.Extn + "::" + lUser.FullName); }
                    }
                }
            }
            else
                cmbListNumber.Items.Clear();

            AddItemsToListView(availableItems, lvAvailableUsers);
            AddItemsToListView(selectedItems, lvSelectedUsers);

            // Single Add and Remove wait for a row selection, which the ItemSelectionChanged
            // handlers provide; Add All and Remove All follow whether their list has rows.
            btnAdd.Enabled = false;
            if (lvAvailableUsers.Items.Count > 0)
            {
                btnAddAll.Enabled = true;
            }
            else
            {
                btnAddAll.Enabled = false;
            }
            btnRemove.Enabled = false;
            if (lvSelectedUsers.Items.Count > 0)
            {
                btnRemoveAll.Enabled = true;
            }
            else
            {
                btnRemoveAll.Enabled = false;
            }
            // The column is the list width minus 21 when 14 or more rows are shown, otherwise
            // minus 4; a 200-pixel list with 14 rows gets a 179-pixel column.
            lvAvailableUsers.Columns[0].Width = (lvAvailableUsers.Items.Count >= 14) ? lvAvailableUsers.Width - 21 : lvAvailableUsers.Width - 4;
            lvSelectedUsers.Columns[0].Width = (lvSelectedUsers.Items.Count >= 14) ? lvSelectedUsers.Width - 21 : lvSelectedUsers.Width - 4;
        }

        private string GetExtensionIDByName(string Extension)
        {
            foreach (ManagedCfgExtn extn in MainForm.Instance.CurrentSystem.Extensions())
            {
                if (Extension == extn.Extn)
                {
                    return extn.Id.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Programmatic loads set isCategoryOrListchanged so filling the boxes does not mark the
        /// pane dirty; typing does.
        /// </summary>
        private void txtTeleNum_TextChanged(object sender, EventArgs e)
        {
            if (!isCategoryOrListchanged)
                _parent.IsDirty = true;
        }

        /// <summary>
        /// Any selection change, a deselection included, enables Add; btnAdd_Click does nothing
        /// with an empty selection.
        /// </summary>
        private void lvAvailableUsers_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            btnAdd.Enabled = true;
        }

        private void lvSelectedUsers_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            btnRemove.Enabled = true;
        }

        /// <summary>
        /// Switches to the allowed type: the number panel and list combo come back, and SelectList
        /// sets the type combo, whose handler reloads list 1 when the type actually changes.
        /// </summary>
        private void linkLabelAllowed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ToggleListNumberSelectionVisibility(true);
            this.SelectList(ListType.Allowed);
            this.lblListType.Visible = false;
            this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_ALLOWED") + " " + LocalisedString.GetString("NUMBER");
            this.lblValidNumbers.Text = LocalisedString.GetString("LIST_MGM_VALID_LIST_NUMBERS");
            this.gbEntries.Text = LocalisedString.GetString("LIST_MGM_TELE_NUMS");
            this.selectedListType = ListType.Allowed;
        }

        /// <summary>
        /// Setting SelectedIndex raises cmbListTypes_SelectedIndexChanged only when the index
        /// changes, so choosing the type already shown does not reload. The visited flags are reset
        /// first so exactly one link is marked.
        /// </summary>
        private void SelectList(ListType list)
        {
            this.ResetLinkColor();

            switch (list)
            {
                case ListType.Allowed:
                    this.cmbListTypes.SelectedIndex = 0;
                    this.linkLabelAllowed.LinkVisited = true;
                    break;

                case ListType.Disallowed:
                    this.cmbListTypes.SelectedIndex = 1;
                    this.linkLabelDisallowed.LinkVisited = true;
                    break;

                case ListType.Emergency:
                    this.cmbListTypes.SelectedIndex = 2;
                    this.linkLabelEmergency.LinkVisited = true;
                    break;

                case ListType.AccountCode:
                    this.cmbListTypes.SelectedIndex = 3;
                    this.linkAccountCode.LinkVisited = true;
                    break;
            }
        }

        private void ResetLinkColor()
        {
            this.linkLabelAllowed.LinkVisited = false;
            this.linkLabelDisallowed.LinkVisited = false;
            this.linkLabelEmergency.LinkVisited = false;
			this.linkAccountCode.LinkVisited = false;
        }

        private void linkLabelDisallowed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ToggleListNumberSelectionVisibility(true);
            this.SelectList(ListType.Disallowed);
            this.lblListType.Visible = false;
            this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_DISALLOWED") + " " + LocalisedString.GetString("NUMBER");
            this.lblValidNumbers.Text = LocalisedString.GetString("LIST_MGM_VALID_LIST_NUMBERS");
            this.gbEntries.Text = LocalisedString.GetString("LIST_MGM_TELE_NUMS");
            this.selectedListType = ListType.Disallowed;
        }

        /// <summary>
        /// The emergency type hides the list-number combo, since there is a single emergency list,
        /// and shows the type name in lblListType instead.
        /// </summary>
        private void linkLabelEmergency_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ToggleListNumberSelectionVisibility(false);
            this.SelectList(ListType.Emergency);
            this.lblNumber.Text = LocalisedString.GetString("LIST_MGM_EMERGENCY") + " " + LocalisedString.GetString("NUMBER");
            this.lblValidNumbers.Text = LocalisedString.GetString("LIST_MGM_VALID_EMERGENCY_NUMBERS");
            this.lblListType.Visible = true;
            this.lblListType.Text = LocalisedString.GetString("LIST_MGM_EMERGENCY");
            this.gbEntries.Text = LocalisedString.GetString("LIST_MGM_TELE_NUMS");
            this.selectedListType = ListType.Emergency;
        }

        /// <summary>
        /// Always shows the number panel and hides the account-code panel whatever visible is; the
        /// flag only controls the list-number label and combo. The three number-list link handlers
        /// use it to leave the account-code view.
        /// </summary>
        private void ToggleListNumberSelectionVisibility(bool visible)
        {
            this.panelNumberList.Visible = true;this.panelAccountCode.Visible = false;
            this.lblNumber.Visible = visible; this.cmbListNumber.Visible = visible;
        }

        /// <summary>
        /// Checks a typed key before it reaches the box. Backspace, Enter and Escape pass
        /// unchecked. Otherwise the current text plus the key is checked character by character,
        /// and the first invalid one shows a message and sets Handled so the key is dropped: with
        /// "12" shown, typing 'A' in an allowed list tests "12A" and rejects it. After Ctrl+C,
        /// Ctrl+V or Ctrl+X the check is skipped once; pasted text is still checked when the box is
        /// validated.
        /// </summary>
        private void txtTeleNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.isValidationHandled)
            {
                char c = e.KeyChar;
				if (c.ToString() != "\b")
				{
					c = e.KeyChar;
					if (c.ToString() != "\r")
					{
						c = e.KeyChar;
						if (c.ToString() != "\x1b")
						{
							// The key is appended at the end whatever the caret position; since
							// every character is tested, the position does not change the result.
							string textForCheck = ((TextBox)sender).Text + e.KeyChar.ToString();
							foreach (char c2 in textForCheck)
							{
								if (textForCheck.Length > 0)
								{
									if (cmbListTypes.SelectedItem.ToString() != LocalisedString.GetString("LIST_MGM_EMERGENCY"))
									{
										if (!validNumbers.IsMatch(c2.ToString()))
										{
											UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("LIST_MGM_INVALID_NUMBERS"), LocalisedString.GetString("LIST_MGM_INVALID_NUMBER_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
											((TextBox)sender).Focus();
											e.Handled = true;
											break;
										}
									}
									else if (!validEmergencyNumbers.IsMatch(c2.ToString()))
									{
										UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("LIST_MGM_INVALID_EMERGENCY_NUMBERS"), LocalisedString.GetString("LIST_MGM_INVALID_NUMBER_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										((TextBox)sender).Focus();
										e.Handled = true;
										break;
									}
								}
							}
						}
					}
				}
            }

            // The skip applies to one key press only.
            this.isValidationHandled = false;

			// The pane is marked dirty for every key press, including rejected ones.
			_parent.IsDirty = true;
        }

		/// <summary>
		/// Switches to account codes: the number panel is swapped for the grid, SelectList picks
		/// type index 3, and AddListViewItemsForAccountCode fills the user lists for this type
		/// whatever the combo events did.
		/// </summary>
		private void linkAccountCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			lblListType.Visible = true;
			lblListType.Text = LocalisedString.GetString("LIST_MGM_ACC_CODE");
            
			this.panelNumberList.Visible = false; this.panelAccountCode.Visible = true;
            lblNumber.Visible = false; cmbListNumber.Visible = false;
		    
			this.SelectList(ListType.AccountCode);
            this.AddListViewItemsForAccountCode();
            // The user group may still be disabled from the emergency view, so it is enabled here.
            this.EnableUserLists(true);
            this.gbEntries.Text = LocalisedString.GetString("LIST_MGM_ACC_ENTRIES");
            this.selectedListType = ListType.AccountCode;
		}

        /// <summary>
        /// Applies the same rule as the account-code branch of LoadUsersLists, but leaves the
        /// single Add and Remove buttons as they are.
        /// </summary>
        private void AddListViewItemsForAccountCode()
        {
            this.lvSelectedUsers.Items.Clear();
            this.lvAvailableUsers.Items.Clear();
            this.availableItems.Clear();
            this.selectedItems.Clear();

            foreach (ManagedCfgUser lUser in MainForm.Instance.CurrentSystem.Users())
            {
                if (lUser.IsRealUser)
                    if (this.AccCodeSubscribedUserList.Contains(lUser))
                    {
                        if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(lUser.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                        {
                            this.selectedItems.Add("#" + lUser.Extn + "::" + lUser.FullName);
                        }
                        else { this.selectedItems.Add(lUser.Extn + "::" + lUser.FullName); }
                    }
                    else if (!Galdevia.IPOffice.Manager.TrunksHelper.IsRealExtn(lUser.Extn, MainForm.Instance.CurrentSystem.Extensions()) && this.Version61AndHigher)
                    {
                        this.availableItems.Add("#" + lUser.Extn + "::" + lUser.FullName);
                    }
                    else { this.availableItems.Add(lUser.Extn + "::" + lUser.FullName); }
            }

            AddItemsToListView(availableItems, lvAvailableUsers);
            AddItemsToListView(selectedItems, lvSelectedUsers);

            if (this.lvSelectedUsers.Items.Count > 0)
            {
                this.btnRemoveAll.Enabled = true;
            }
            else
            {
                this.btnRemoveAll.Enabled = false;
            }

            if (this.lvAvailableUsers.Items.Count > 0)
            {
                this.btnAddAll.Enabled = true;
            }
            else
            {
                this.btnAddAll.Enabled = false;
            }
            this.lvAvailableUsers.Columns[0].Width = (this.lvAvailableUsers.Items.Count >= 14) ? this.lvAvailableUsers.Width - 21 : this.lvAvailableUsers.Width - 4;
            this.lvSelectedUsers.Columns[0].Width = (this.lvSelectedUsers.Items.Count >= 14) ? this.lvSelectedUsers.Width - 21 : this.lvSelectedUsers.Width - 4;
        }
		
		private void dgvDirectories_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			
		}

		/// <summary>
		/// DataGridView reuses its editing TextBox across cells, so the key filter is attached when
		/// the account-code column (index 1) is edited and detached for any other column.
		/// </summary>
		private void dgvAccountCode_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (this.dgvAccountCode.CurrentCell.ColumnIndex == 1) // AccountCode
			{
				if ((e.Control is TextBox))
				{
					TextBox tb = e.Control as TextBox;
					tb.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPress);
				}
			}
			else
			{
				if ((e.Control is TextBox))
				{
					TextBox tb = e.Control as TextBox;
					tb.KeyPress -= new KeyPressEventHandler(NumberTextBox_KeyPress);
				}
			}
		}

		/// <summary>
		/// Lets through digits, control keys such as Backspace, and '?'; any other key is dropped
		/// by setting Handled, so typing "1a?" leaves "1?". Accepted keys mark the pane dirty, and
		/// the column takes at most 6 characters.
		/// </summary>
		protected void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Checks the column again because the same editing TextBox may now be on another
			// column.
			if (this.dgvAccountCode.CurrentCell.ColumnIndex == 1) // AccountCode
			{
				if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				{
                    if (e.KeyChar.ToString() != "?")
                    {
                    e.Handled = true;
                }
                    else _parent.IsDirty = true;
                }
                else _parent.IsDirty = true;
			}
		}

        /// <summary>
        /// Marks Ctrl+C, Ctrl+V and Ctrl+X so the KeyPress that follows skips its check; the
        /// control character such a key produces would otherwise fail the pattern.
        /// </summary>
        private void txtTeleNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                    case Keys.V:
                    case Keys.X:
                        {
                            this.isValidationHandled = true;
                        }
                        break;
                }
            }
        }

		/// <summary>
		/// Any change to a grid cell's dirty state marks the pane dirty.
		/// </summary>
		private void dgvAccountCode_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			_parent.IsDirty = true;
		}


        /// <summary>
        /// Sorts the list ignoring the # prefix of extensions, keeping the prefix on those entries.
        /// </summary>
        private void SortItems(ref List<string> listToSort)
        {
            // sorting code seems to ignore newer versions with # prefixed extensions.
            // so we add it after the sort.
            if (listToSort.Count > 0 && listToSort[0].StartsWith("#"))
            {
                // Trace: ["#300::A", "201::B"] strips to ["300::A", "201::B"], sorts to ["201::B",
                // "300::A"], and the prefix goes back on entries recorded in hashTagList, giving
                // ["201::B", "#300::A"]. When the first entry has no '#', the list keeps the order
                // it arrived in.
                List<string> hashTagList = new List<string>();
                List<string> sortTemp = new List<string>();
                List<string> sortedList = new List<string>();

                foreach (string s in listToSort)
                {
                    if (s.StartsWith("#"))
                    {
                        sortTemp.Add(s.Substring(1, s.Length - 1));
                        hashTagList.Add(s.Substring(1, s.Length - 1));
                    }
                    else
                    {
                        sortTemp.Add(s);
                    }
                }

                sortTemp.Sort();

                foreach (string s in sortTemp)
                {
                    if (hashTagList.Contains(s))
                    {
                        sortedList.Add("#" + s);
                    }
                    else
                    {
                        sortedList.Add(s);
                    }
                }

                // Replaces the caller's variable; in AddItemsToListView that is its local
                // parameter, so availableItems and selectedItems keep the plain sort.
                listToSort = sortedList;
            }
        }

        /// <summary>
        /// Adds and sorts items to and in ListView control
        /// </summary>
        private void AddItemsToListView(List<string> items, ListView listView)
        {
            // Sorts the caller's list in place, then lets SortItems sort it again ignoring '#'
            // prefixes before the rows are added.
            items.Sort();
            SortItems(ref items);

            listView.Items.Clear();
            ListViewItem listViewItem;
            foreach (string item in items)
            {
                listViewItem = new ListViewItem();
                listViewItem.Text = item;
                listView.Items.Add(listViewItem);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. Each of the ten number boxes gets Tag "1" to "10" and the same
        /// TextChanged, Validated, KeyDown and KeyPress handlers. The grid columns are bound to
        /// PartnerIndex (read-only, up to 3 characters) and AccountCodeProp (up to 6), in that
        /// order, which SaveAccountCodes relies on when it reads cells 0 and 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListManagement));
            this.panelSystem = new System.Windows.Forms.Panel();
            this.gbUsers = new System.Windows.Forms.GroupBox();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.lvSelectedUsers = new System.Windows.Forms.ListView();
            this.selected = new System.Windows.Forms.ColumnHeader();
            this.lvAvailableUsers = new System.Windows.Forms.ListView();
            this.available = new System.Windows.Forms.ColumnHeader();
            this.lblListType = new System.Windows.Forms.Label();
            this.gbEntries = new System.Windows.Forms.GroupBox();
            this.panelNumberList = new System.Windows.Forms.Panel();
            this.lblValidNumbers = new System.Windows.Forms.Label();
            this.lbl12Digit = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTeleNumOne = new System.Windows.Forms.TextBox();
            this.lblFive = new System.Windows.Forms.Label();
            this.txtTeleNumFive = new System.Windows.Forms.TextBox();
            this.lblOne = new System.Windows.Forms.Label();
            this.txtTeleNumFour = new System.Windows.Forms.TextBox();
            this.lblTwo = new System.Windows.Forms.Label();
            this.txtTeleNumThree = new System.Windows.Forms.TextBox();
            this.txtTeleNumTwo = new System.Windows.Forms.TextBox();
            this.lblThree = new System.Windows.Forms.Label();
            this.lblFour = new System.Windows.Forms.Label();
            this.txtTeleNumSix = new System.Windows.Forms.TextBox();
            this.txtTeleNumSeven = new System.Windows.Forms.TextBox();
            this.txtTeleNumEight = new System.Windows.Forms.TextBox();
            this.txtTeleNumNine = new System.Windows.Forms.TextBox();
            this.txtTeleNumTen = new System.Windows.Forms.TextBox();
            this.lblSix = new System.Windows.Forms.Label();
            this.lblSeven = new System.Windows.Forms.Label();
            this.lblEight = new System.Windows.Forms.Label();
            this.lblNine = new System.Windows.Forms.Label();
            this.lblTen = new System.Windows.Forms.Label();
            this.panelAccountCode = new System.Windows.Forms.Panel();
            this.lblAccountCodeNote = new System.Windows.Forms.Label();
            this.dgvAccountCode = new MyDataGridView();
            this.colDirNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbListNumber = new System.Windows.Forms.ComboBox();
            this.cmbListTypes = new System.Windows.Forms.ComboBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.contextMenuStripEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabelAllowed = new System.Windows.Forms.LinkLabel();
            this.linkAccountCode = new System.Windows.Forms.LinkLabel();
            this.linkLabelDisallowed = new System.Windows.Forms.LinkLabel();
            this.linkLabelEmergency = new System.Windows.Forms.LinkLabel();
            this.controlToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelSystem.SuspendLayout();
            this.gbUsers.SuspendLayout();
            this.gbEntries.SuspendLayout();
            this.panelNumberList.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelAccountCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountCode)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSystem
            // 
            resources.ApplyResources(this.panelSystem, "panelSystem");
            this.panelSystem.Controls.Add(this.gbUsers);
            this.panelSystem.Controls.Add(this.lblListType);
            this.panelSystem.Controls.Add(this.gbEntries);
            this.panelSystem.Controls.Add(this.cmbListNumber);
            this.panelSystem.Controls.Add(this.cmbListTypes);
            this.panelSystem.Controls.Add(this.lblNumber);
            this.panelSystem.Controls.Add(this.lblType);
            this.panelSystem.Name = "panelSystem";
            // 
            // gbUsers
            // 
            this.gbUsers.Controls.Add(this.btnRemoveAll);
            this.gbUsers.Controls.Add(this.btnRemove);
            this.gbUsers.Controls.Add(this.btnAdd);
            this.gbUsers.Controls.Add(this.btnAddAll);
            this.gbUsers.Controls.Add(this.lvSelectedUsers);
            this.gbUsers.Controls.Add(this.lvAvailableUsers);
            resources.ApplyResources(this.gbUsers, "gbUsers");
            this.gbUsers.Name = "gbUsers";
            this.gbUsers.TabStop = false;
            // 
            // btnRemoveAll
            // 
            resources.ApplyResources(this.btnRemoveAll, "btnRemoveAll");
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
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
            // btnAddAll
            // 
            resources.ApplyResources(this.btnAddAll, "btnAddAll");
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // lvSelectedUsers
            // 
            this.lvSelectedUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.selected});
            this.lvSelectedUsers.FullRowSelect = true;
            this.lvSelectedUsers.GridLines = true;
            resources.ApplyResources(this.lvSelectedUsers, "lvSelectedUsers");
            this.lvSelectedUsers.Name = "lvSelectedUsers";
            this.lvSelectedUsers.UseCompatibleStateImageBehavior = false;
            this.lvSelectedUsers.View = System.Windows.Forms.View.Details;
            this.lvSelectedUsers.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSelectedUsers_ItemSelectionChanged);
            // 
            // selected
            // 
            resources.ApplyResources(this.selected, "selected");
            // 
            // lvAvailableUsers
            // 
            this.lvAvailableUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.available});
            this.lvAvailableUsers.FullRowSelect = true;
            this.lvAvailableUsers.GridLines = true;
            resources.ApplyResources(this.lvAvailableUsers, "lvAvailableUsers");
            this.lvAvailableUsers.Name = "lvAvailableUsers";
            this.lvAvailableUsers.UseCompatibleStateImageBehavior = false;
            this.lvAvailableUsers.View = System.Windows.Forms.View.Details;
            this.lvAvailableUsers.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvAvailableUsers_ItemSelectionChanged);
            // 
            // available
            // 
            resources.ApplyResources(this.available, "available");
            // 
            // lblListType
            // 
            resources.ApplyResources(this.lblListType, "lblListType");
            this.lblListType.Name = "lblListType";
            // 
            // gbEntries
            // 
            this.gbEntries.Controls.Add(this.panelNumberList);
            this.gbEntries.Controls.Add(this.panelAccountCode);
            resources.ApplyResources(this.gbEntries, "gbEntries");
            this.gbEntries.Name = "gbEntries";
            this.gbEntries.TabStop = false;
            // 
            // panelNumberList
            // 
            this.panelNumberList.Controls.Add(this.lblValidNumbers);
            this.panelNumberList.Controls.Add(this.lbl12Digit);
            this.panelNumberList.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelNumberList, "panelNumberList");
            this.panelNumberList.Name = "panelNumberList";
            // 
            // lblValidNumbers
            // 
            resources.ApplyResources(this.lblValidNumbers, "lblValidNumbers");
            this.lblValidNumbers.Name = "lblValidNumbers";
            // 
            // lbl12Digit
            // 
            resources.ApplyResources(this.lbl12Digit, "lbl12Digit");
            this.lbl12Digit.Name = "lbl12Digit";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumOne, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFive, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumFive, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblOne, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumFour, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTwo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumThree, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumTwo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblThree, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFour, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumSix, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumSeven, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumEight, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumNine, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTeleNumTen, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblSix, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSeven, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEight, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNine, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTen, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtTeleNumOne
            // 
            resources.ApplyResources(this.txtTeleNumOne, "txtTeleNumOne");
            this.txtTeleNumOne.Name = "txtTeleNumOne";
            this.txtTeleNumOne.Tag = "1";
            this.txtTeleNumOne.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumOne.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // lblFive
            // 
            resources.ApplyResources(this.lblFive, "lblFive");
            this.lblFive.Name = "lblFive";
            // 
            // txtTeleNumFive
            // 
            resources.ApplyResources(this.txtTeleNumFive, "txtTeleNumFive");
            this.txtTeleNumFive.Name = "txtTeleNumFive";
            this.txtTeleNumFive.Tag = "5";
            this.txtTeleNumFive.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumFive.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumFive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumFive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // lblOne
            // 
            resources.ApplyResources(this.lblOne, "lblOne");
            this.lblOne.Name = "lblOne";
            // 
            // txtTeleNumFour
            // 
            resources.ApplyResources(this.txtTeleNumFour, "txtTeleNumFour");
            this.txtTeleNumFour.Name = "txtTeleNumFour";
            this.txtTeleNumFour.Tag = "4";
            this.txtTeleNumFour.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumFour.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumFour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumFour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // lblTwo
            // 
            resources.ApplyResources(this.lblTwo, "lblTwo");
            this.lblTwo.Name = "lblTwo";
            // 
            // txtTeleNumThree
            // 
            resources.ApplyResources(this.txtTeleNumThree, "txtTeleNumThree");
            this.txtTeleNumThree.Name = "txtTeleNumThree";
            this.txtTeleNumThree.Tag = "3";
            this.txtTeleNumThree.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumThree.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumThree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumThree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // txtTeleNumTwo
            // 
            resources.ApplyResources(this.txtTeleNumTwo, "txtTeleNumTwo");
            this.txtTeleNumTwo.Name = "txtTeleNumTwo";
            this.txtTeleNumTwo.Tag = "2";
            this.txtTeleNumTwo.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumTwo.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // lblThree
            // 
            resources.ApplyResources(this.lblThree, "lblThree");
            this.lblThree.Name = "lblThree";
            // 
            // lblFour
            // 
            resources.ApplyResources(this.lblFour, "lblFour");
            this.lblFour.Name = "lblFour";
            // 
            // txtTeleNumSix
            // 
            resources.ApplyResources(this.txtTeleNumSix, "txtTeleNumSix");
            this.txtTeleNumSix.Name = "txtTeleNumSix";
            this.txtTeleNumSix.Tag = "6";
            this.txtTeleNumSix.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumSix.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumSix.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumSix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // txtTeleNumSeven
            // 
            resources.ApplyResources(this.txtTeleNumSeven, "txtTeleNumSeven");
            this.txtTeleNumSeven.Name = "txtTeleNumSeven";
            this.txtTeleNumSeven.Tag = "7";
            this.txtTeleNumSeven.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumSeven.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumSeven.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumSeven.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // txtTeleNumEight
            // 
            resources.ApplyResources(this.txtTeleNumEight, "txtTeleNumEight");
            this.txtTeleNumEight.Name = "txtTeleNumEight";
            this.txtTeleNumEight.Tag = "8";
            this.txtTeleNumEight.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumEight.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumEight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumEight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // txtTeleNumNine
            // 
            resources.ApplyResources(this.txtTeleNumNine, "txtTeleNumNine");
            this.txtTeleNumNine.Name = "txtTeleNumNine";
            this.txtTeleNumNine.Tag = "9";
            this.txtTeleNumNine.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumNine.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumNine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumNine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // txtTeleNumTen
            // 
            resources.ApplyResources(this.txtTeleNumTen, "txtTeleNumTen");
            this.txtTeleNumTen.Name = "txtTeleNumTen";
            this.txtTeleNumTen.Tag = "10";
            this.txtTeleNumTen.TextChanged += new System.EventHandler(this.txtTeleNum_TextChanged);
            this.txtTeleNumTen.Validated += new System.EventHandler(this.txtTeleNum_Validated);
            this.txtTeleNumTen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeleNum_KeyDown);
            this.txtTeleNumTen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeleNum_KeyPress);
            // 
            // lblSix
            // 
            resources.ApplyResources(this.lblSix, "lblSix");
            this.lblSix.Name = "lblSix";
            // 
            // lblSeven
            // 
            resources.ApplyResources(this.lblSeven, "lblSeven");
            this.lblSeven.Name = "lblSeven";
            // 
            // lblEight
            // 
            resources.ApplyResources(this.lblEight, "lblEight");
            this.lblEight.Name = "lblEight";
            // 
            // lblNine
            // 
            resources.ApplyResources(this.lblNine, "lblNine");
            this.lblNine.Name = "lblNine";
            // 
            // lblTen
            // 
            resources.ApplyResources(this.lblTen, "lblTen");
            this.lblTen.Name = "lblTen";
            // 
            // panelAccountCode
            // 
            this.panelAccountCode.Controls.Add(this.lblAccountCodeNote);
            this.panelAccountCode.Controls.Add(this.dgvAccountCode);
            resources.ApplyResources(this.panelAccountCode, "panelAccountCode");
            this.panelAccountCode.Name = "panelAccountCode";
            // 
            // lblAccountCodeNote
            // 
            resources.ApplyResources(this.lblAccountCodeNote, "lblAccountCodeNote");
            this.lblAccountCodeNote.Name = "lblAccountCodeNote";
            // 
            // dgvAccountCode
            // 
            this.dgvAccountCode.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvAccountCode, "dgvAccountCode");
            this.dgvAccountCode.BackgroundColor = System.Drawing.Color.White;
            this.dgvAccountCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvAccountCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAccountCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDirNumber,
            this.colAccountCode});
            this.dgvAccountCode.Name = "dgvAccountCode";
            this.dgvAccountCode.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAccountCode.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDirectories_CellBeginEdit);
            this.dgvAccountCode.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvAccountCode_EditingControlShowing);
            this.dgvAccountCode.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvAccountCode_CurrentCellDirtyStateChanged);
            // 
            // colDirNumber
            // 
            this.colDirNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDirNumber.DataPropertyName = "PartnerIndex";
            resources.ApplyResources(this.colDirNumber, "colDirNumber");
            this.colDirNumber.MaxInputLength = 3;
            this.colDirNumber.Name = "colDirNumber";
            this.colDirNumber.ReadOnly = true;
            this.colDirNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colAccountCode
            // 
            this.colAccountCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountCode.DataPropertyName = "AccountCodeProp";
            resources.ApplyResources(this.colAccountCode, "colAccountCode");
            this.colAccountCode.MaxInputLength = 6;
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cmbListNumber
            // 
            this.cmbListNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListNumber.FormattingEnabled = true;
            resources.ApplyResources(this.cmbListNumber, "cmbListNumber");
            this.cmbListNumber.Name = "cmbListNumber";
            this.cmbListNumber.SelectedIndexChanged += new System.EventHandler(this.cmbListNumber_SelectedIndexChanged);
            // 
            // cmbListTypes
            // 
            this.cmbListTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListTypes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbListTypes, "cmbListTypes");
            this.cmbListTypes.Name = "cmbListTypes";
            this.cmbListTypes.SelectedIndexChanged += new System.EventHandler(this.cmbListTypes_SelectedIndexChanged);
            // 
            // lblNumber
            // 
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // contextMenuStripEmpty
            // 
            this.contextMenuStripEmpty.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStripEmpty, "contextMenuStripEmpty");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.panelSystem, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.plHelper, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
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
            resources.ApplyResources(this.tlpHelper, "tlpHelper", System.Globalization.CultureInfo.InvariantCulture);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabelAllowed);
            this.panel1.Controls.Add(this.linkAccountCode);
            this.panel1.Controls.Add(this.linkLabelDisallowed);
            this.panel1.Controls.Add(this.linkLabelEmergency);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // linkLabelAllowed
            // 
            resources.ApplyResources(this.linkLabelAllowed, "linkLabelAllowed");
            this.linkLabelAllowed.Name = "linkLabelAllowed";
            this.linkLabelAllowed.TabStop = true;
            this.linkLabelAllowed.VisitedLinkColor = System.Drawing.Color.Purple;
            this.linkLabelAllowed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAllowed_LinkClicked);
            // 
            // linkAccountCode
            // 
            resources.ApplyResources(this.linkAccountCode, "linkAccountCode");
            this.linkAccountCode.Name = "linkAccountCode";
            this.linkAccountCode.TabStop = true;
            this.linkAccountCode.VisitedLinkColor = System.Drawing.Color.Purple;
            this.linkAccountCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAccountCode_LinkClicked);
            // 
            // linkLabelDisallowed
            // 
            resources.ApplyResources(this.linkLabelDisallowed, "linkLabelDisallowed");
            this.linkLabelDisallowed.Name = "linkLabelDisallowed";
            this.linkLabelDisallowed.TabStop = true;
            this.linkLabelDisallowed.VisitedLinkColor = System.Drawing.Color.Purple;
            this.linkLabelDisallowed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDisallowed_LinkClicked);
            // 
            // linkLabelEmergency
            // 
            resources.ApplyResources(this.linkLabelEmergency, "linkLabelEmergency");
            this.linkLabelEmergency.Name = "linkLabelEmergency";
            this.linkLabelEmergency.TabStop = true;
            this.linkLabelEmergency.VisitedLinkColor = System.Drawing.Color.Purple;
            this.linkLabelEmergency.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmergency_LinkClicked);
            // 
            // controlToolTip
            // 
            this.controlToolTip.ShowAlways = true;
            // 
            // ListManagement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "ListManagement";
            this.panelSystem.ResumeLayout(false);
            this.panelSystem.PerformLayout();
            this.gbUsers.ResumeLayout(false);
            this.gbUsers.PerformLayout();
            this.gbEntries.ResumeLayout(false);
            this.panelNumberList.ResumeLayout(false);
            this.panelNumberList.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelAccountCode.ResumeLayout(false);
            this.panelAccountCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountCode)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelSystem;
        /// <summary>
        /// Holds list numbers as strings; the handlers read them back with Convert.ToInt32 and use
        /// them as 1-based indexes into the NumberList arrays.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbListNumber;
        /// <summary>
        /// Items are the localised type names, and the handlers compare SelectedItem text against
        /// LocalisedString values.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbListTypes;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEmpty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabelAllowed;
        private System.Windows.Forms.LinkLabel linkAccountCode;
        private System.Windows.Forms.LinkLabel linkLabelDisallowed;
        private System.Windows.Forms.LinkLabel linkLabelEmergency;
        private System.Windows.Forms.GroupBox gbEntries;
        private System.Windows.Forms.GroupBox gbUsers;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.ListView lvSelectedUsers;
        private System.Windows.Forms.ColumnHeader selected;
        private System.Windows.Forms.ListView lvAvailableUsers;
        private System.Windows.Forms.ColumnHeader available;
        private System.Windows.Forms.Panel panelAccountCode;
        private System.Windows.Forms.Label lblAccountCodeNote;
        /// <summary>
        /// Shows the 99 account-code rows bound to AccountCodeList.
        /// </summary>
        private MyDataGridView dgvAccountCode;
        private System.Windows.Forms.Panel panelNumberList;
        private System.Windows.Forms.Label lblValidNumbers;
        private System.Windows.Forms.Label lbl12Digit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its Name is compared as a string in txtTeleNum_Validated to find the first emergency
        /// number.
        /// </summary>
        private System.Windows.Forms.TextBox txtTeleNumOne;
        private System.Windows.Forms.Label lblFive;
        private System.Windows.Forms.TextBox txtTeleNumFive;
        private System.Windows.Forms.Label lblOne;
        private System.Windows.Forms.TextBox txtTeleNumFour;
        private System.Windows.Forms.Label lblTwo;
        private System.Windows.Forms.TextBox txtTeleNumThree;
        private System.Windows.Forms.TextBox txtTeleNumTwo;
        private System.Windows.Forms.Label lblThree;
        private System.Windows.Forms.Label lblFour;
        private System.Windows.Forms.TextBox txtTeleNumSix;
        private System.Windows.Forms.TextBox txtTeleNumSeven;
        private System.Windows.Forms.TextBox txtTeleNumEight;
        private System.Windows.Forms.TextBox txtTeleNumNine;
        private System.Windows.Forms.TextBox txtTeleNumTen;
        private System.Windows.Forms.Label lblSix;
        private System.Windows.Forms.Label lblSeven;
        private System.Windows.Forms.Label lblEight;
        private System.Windows.Forms.Label lblNine;
        private System.Windows.Forms.Label lblTen;
        /// <summary>
        /// Its Active flag follows ViewInfo.ShowToolTip, or the application setting when there is
        /// no view info.
        /// </summary>
        private System.Windows.Forms.ToolTip controlToolTip;
        private System.Windows.Forms.Label lblListType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountCode;

    }
}
