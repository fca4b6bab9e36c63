/*
 * Lets the user pick a user of the current system and edit that user's Do Not Disturb flag and
 * list of exception telephone numbers in a one-column grid. Initialize clones the system's users
 * and builds a list of BindableDndException objects per clone; on partner systems this is done
 * only for real, non-phantom users. It then fills the combo box with "extension::name" strings and
 * binds the chosen user's list to the grid through one shared SortableBindingList. Edits touch
 * only the clones and their lists, and every change marks the parent pane dirty. Save copies the
 * valid numbers back to each clone, calls Update and re-runs Initialize, while Cancel re-clones
 * the users and re-runs Initialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Galdevia.IPOffice.Localise;
using UpgdWiz;
using System.Text.RegularExpressions;

namespace Galdevia.IPOffice.Manager
{
    public partial class DoNotDisturbExceptionList : TaskControl
    {
        /// <summary>
        /// Cap on the size of a user's working list, checked in CreateNewDndException; the count
        /// includes the trailing NEW_ITEM placeholder, so a list holds at most 20 rows.
        /// </summary>
        private const int MAX_DND_EXCEPTIONS = 20;
        /// <summary>
        /// Applied once, in InitializeControls, as the MaxInputLength of the telephone number
        /// column.
        /// </summary>
        private const int MAX_DNDEXCEPTION_LENGTH = 31;
        /// <summary>
        /// Character class matching a single digit, '#', '*' or '?'; Initialize compiles it into
        /// validNumbers.
        /// </summary>
        private String validNumber = "[0-9#*?]";
        private ArrayList channels = new ArrayList();
        private ITaskController taskController;
        private TaskPane parent;
        private ManagedCfgSystem system;
        private ArrayList clonedUsers;
        private bool IsPartnerSystem;
        private bool isInitialized = false;
        private Regex validNumbers;
        private ManagedCfgUser selectedUser;
        private bool Version61AndHigher = false;
        private bool isNorstar = false;
        /// <summary>
        /// Working exception lists keyed by cloned user objects. The grid's rows are the same
        /// BindableDndException instances, so typing in a cell changes the entry in this map
        /// directly.
        /// </summary>
        private Dictionary<ManagedCfgUser, List<BindableDndException>> userDndExceptionsMapping;
        /// <summary>
        /// Extension to reselect after Save re-runs Initialize; null means the first combo entry is
        /// selected instead.
        /// </summary>
        private ManagedCfgUser lastSelectedUser;
        /// <summary>
        /// The single list bound to the grid, refilled from userDndExceptionsMapping whenever the
        /// selected user changes or a list is edited.
        /// </summary>
        private SortableBindingList<BindableDndException> sortableDndExceptions;

        /// <summary>
        /// Parameterless constructor that only builds the controls; it sets neither parent nor
        /// taskController, which Initialize needs.
        /// </summary>
        public DoNotDisturbExceptionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the pane and controller for later use in Initialize, Save and the error display.
        /// </summary>
        public DoNotDisturbExceptionList(TaskPane parentCtrl, ITaskController taskCtrl) : base(parentCtrl, taskCtrl)
        {
            InitializeComponent();

            parent = parentCtrl;
            taskController = taskCtrl;

            // Replaces the type-only DataSource set by the designer with a real ControlLimits
            // instance.
            controlLimitsBindingSource.DataSource = new ControlLimits();            
        }

        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            // Help topic for the DND exception page.
            get { return Galdevia.IPOffice.Help.HelpContextEnum.USERQSTR_DND_EXCP; }
        }

        /// <summary>
        /// Rebuilds all working state from the current system. Any unsaved list edits are discarded
        /// because the map and the grid list are recreated.
        /// </summary>
        public override void Initialize()
        {
            parent.IsDirty = false;

            UpdateCaption();
            // A fresh dictionary is required because SetBindingSources uses Add, which throws on a
            // key that is already present.
            userDndExceptionsMapping = new Dictionary<ManagedCfgUser, List<BindableDndException>>();
            sortableDndExceptions = new SortableBindingList<BindableDndException>();
            // work out type of system from ICM ..
            IsPartnerSystem = ManagedCfgSystem.PartnerSystem;
            system = taskController.CurrentSystem;
            Version61AndHigher = system.Version61AndHigher;
            isNorstar = system.NorstarSystem;
            // Must run before SetBindingSources, which iterates clonedUsers to build the map and
            // the combo box.
            CreateClonedUsers();
            validNumbers = new Regex(validNumber);
            InitializeControls();
            InitializeCustomContainer();
            SetBindingSources();
            DisplayErrors();
        }

        public override void UpdateCaption()
        {
            // Caption is the user setup caption and the DND exceptions caption joined by " - ".
            parent.Caption = LocalisedString.GetString("USER_SETUP_CAPTION") + " - " + LocalisedString.GetString("SM_QUICKMODE_DND_EXCEPTIONS_CAPTION");
        }

        public override void OnPageleave()
        {
            // Leaving the page forgets the selection, so the next Initialize starts from the first
            // user.
            lastSelectedUser = null;
        }

        /// <summary>
        /// Update system
        /// </summary>
        /// <param name="sys">The new system</param>
        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            // Only swaps the reference; clones and lists still belong to the old system until
            // Initialize runs again.
            system = sys;
        }

        /// <summary>
        /// Save details in memory back to the system (not written to IOS)
        /// </summary>
        public override void Save()
        {
            // Writes each cloned user's list back to that clone as a plain ArrayList of numbers.
            ArrayList numbers;
            foreach (ManagedCfgUser user in clonedUsers)
            {
                if (userDndExceptionsMapping.ContainsKey(user))
                {
                    numbers = new ArrayList();
                    foreach (BindableDndException bindableException in userDndExceptionsMapping[user])
                    {
                        // Drops blank rows and the NEW_ITEM placeholder, so a user whose list
                        // shows only the placeholder saves an empty list.
                        if (IsValidDnDException(bindableException.TelephoneNumber))
                        {
                            numbers.Add(bindableException.TelephoneNumber);
                        }
                    }
                    user.DNDExceptions = numbers;
                }
                // Update runs for every clone, including users with no map entry, so DoNotDisturb
                // changes made through the check box are also saved.
                user.Update();
            }
            if (selectedUser != null)
            {
                // Remembered so SetBindingSources can reselect the same extension after Initialize
                // rebuilds the combo box.
                lastSelectedUser = selectedUser;
            }
            Initialize();
        }

        /// <summary>
        /// Restore the control back to it default values
        /// </summary>
        public override void Cancel()
        {
            // Throws away the edited clones by cloning the system's users again.
            clonedUsers = new ArrayList();
            if (system.Users() != null)
            {
                foreach (ManagedCfgUser user in system.Users())
                {
                    clonedUsers.Add(user.Clone());
                    // Called with the system's own user, not the clone; Initialize afterwards
                    // rebinds the grid and check box to the first clone.
                    SetDataBindingForUser(user);
                }
            }
            lastSelectedUser = null;
            Initialize();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class handles the key first; the result is returned only if neither
            // shortcut below applies.
            bool processedKey = base.ProcessCmdKey(ref msg, keyData);

            CustomContainer customContainer = this.ActiveControl as CustomContainer;
            // Keys.D | Keys.Alt formats as "D, Alt", so this matches Alt+D and moves focus to the
            // grid.
            if (((object)keyData).ToString() == "D, Alt" && dgvDnDExceptionList.Enabled)
            {
                dgvDnDExceptionList.Focus();
                return true;
            }
            // Tab in the last cell of the grid's last row appends a new exception instead of
            // moving focus. With one column, that is column 0 of the final row.
            if (keyData == Keys.Tab
                && customContainer != null
                && customContainer.ControlToWrap != null
                && customContainer.ControlToWrap is DataGridView
                && (((DataGridView)(customContainer.ControlToWrap)).Name == "dgvDnDExceptionList")
                && ((DataGridView)(customContainer.ControlToWrap)).CurrentCell.ColumnIndex == ((DataGridView)(customContainer.ControlToWrap)).Columns.Count - 1
                && ((DataGridView)(customContainer.ControlToWrap)).CurrentCell.RowIndex == ((DataGridView)(customContainer.ControlToWrap)).Rows.Count - 1)
            {
                CreateNewDndException(dgvDnDExceptionList, new EventArgs());
                return true;
            }

            return processedKey;
        }

        /// <summary>
        /// Appends a NEW_ITEM placeholder row, but only after the current last row holds a real
        /// number. This keeps at most one placeholder at the end of the list.
        /// </summary>
        private void CreateNewDndException(object sender, EventArgs e)
        {
            if (dgvDnDExceptionList.CurrentCell != null)
            {                
                List<BindableDndException> userDndExceptions = null;                
                if (selectedUser != null)
                {
                    if (userDndExceptionsMapping.ContainsKey(selectedUser))
                    {
                        userDndExceptions = userDndExceptionsMapping[selectedUser];
                    }

                    // A null list means the selected user has no map entry; that case, like
                    // reaching the cap, falls to the message box.
                    if (userDndExceptions != null && userDndExceptions.Count < MAX_DND_EXCEPTIONS)
                    {
                        // Finds the grid row of the list's last entry and reads its
                        // EditedFormattedValue, which includes text still being typed in the cell.
                        string telNumber = dgvDnDExceptionList.Rows[sortableDndExceptions.IndexOf(userDndExceptions[userDndExceptions.Count - 1])].Cells["colTelephoneNumber"].EditedFormattedValue as string;
                        // Commits that text to the entry before it is validated. For example,
                        // typing "123" in the placeholder row makes it a real entry, so a new
                        // placeholder follows.
                        userDndExceptions[userDndExceptions.Count - 1].TelephoneNumber = telNumber;
                        if (IsValidDnDException(telNumber))
                        {
                            userDndExceptions.Add(new BindableDndException(LocalisedString.GetString("NEW_ITEM")));
                            LoadDnDExceptionNumbers(selectedUser);
                            DataChanged(dgvDnDExceptionList, null);
                            try
                            {
                                // Moves the caret to the new placeholder in the last row.
                                dgvDnDExceptionList.CurrentCell = dgvDnDExceptionList.Rows[dgvDnDExceptionList.Rows.Count - 1].Cells[0];
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this,
                        String.Format(Galdevia.IPOffice.Manager.Properties.Resources.SM_QUICKMODE_MAXDNDEXCEPTIONS, MAX_DND_EXCEPTIONS), String.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private static bool IsValidDnDException(string telNumber)
        {
            // A number is valid when it is non-empty and is not the localized placeholder text.
            return (!String.IsNullOrEmpty(telNumber) && telNumber != LocalisedString.GetString("NEW_ITEM"));
        }

        /// <summary>
        /// Asks the pane to show UserDialing record errors for every system user, keyed by GetKey.
        /// </summary>
        private void DisplayErrors()
        {
            if (system.Users() != null)
            {
                foreach (ManagedCfgUser user in system.Users())
                {
                    parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.UserDialing, this, user.GetKey());
                }
            }
        }

        private void InitializeControls()
        {
            // Guarded so the column setup runs once per control, not on every Initialize.
            if (!isInitialized)
            {
                // Stops the grid from adding columns for other BindableDndException properties
                // when it is bound.
                this.dgvDnDExceptionList.AutoGenerateColumns = false;
                ((DataGridViewTextBoxColumn)this.dgvDnDExceptionList.Columns["colTelephoneNumber"]).MaxInputLength = MAX_DNDEXCEPTION_LENGTH;
                isInitialized = true;
            }
        }

        private void InitializeCustomContainer()
        {
            // Removing the handler before adding it keeps repeated Initialize calls from
            // subscribing it twice; removing an absent handler has no effect.
            customContainerDndExceptions.CustomContainerOperationEvent -= new CustomContainerEventHandler(customContainer1_CustomContainerOperationEvent);
            customContainerDndExceptions.CustomContainerOperationEvent += new CustomContainerEventHandler(customContainer1_CustomContainerOperationEvent);
            customContainerDndExceptions.Caption = LocalisedString.GetString("SM_QUICKMODE_DNDEXCEPTIONS");
        }

        /// <summary>
        /// Initialize the data binding for the controls
        /// </summary>
        private void SetBindingSources()
        {           
            // Clearing DataSource first lets the Items collection be cleared and filled directly
            // below.
            comboBoxSelectUser.DataSource = null;
            //get list of all the users
            ArrayList clonedExtUsers = new ArrayList();
            //populate the combo box list
            foreach (ManagedCfgUser user in clonedUsers)
            {
                // Only on partner systems do real, non-phantom users get a map entry and a combo
                // entry; on other systems the map stays empty.
                if (IsPartnerSystem && user.IsRealUser && !TrunksHelper.IsPhantomExtn((string)user.Extn, system.Users(), system.Extensions()))
                {                    
                    clonedExtUsers.Add(user);
                    List<BindableDndException> exceptions = new List<BindableDndException>();
                    foreach (string exception in user.DNDExceptions)
                    {
                        exceptions.Add(new BindableDndException(exception));
                    }
                    userDndExceptionsMapping.Add(user, exceptions);
                }
            }

            {
                //now sort and add as required
                ArrayList users = new ArrayList();
                comboBoxSelectUser.Items.Clear();

                if (IsPartnerSystem)
                {
                    foreach (ManagedCfgUser cfgUser in clonedExtUsers)
                    {
                        // Entries are "extension::name" strings, with duplicates skipped.
                        // ArrayList.Sort compares them as text, so "201::Ann" comes before
                        // "30::Bob".
                        if (!users.Contains((String)cfgUser.Extn + "::" + (String)cfgUser.FullName))
                            users.Add((String)cfgUser.Extn + "::" + (String)cfgUser.FullName);
                    }

                    users.Sort();
                    foreach (string user in users)
                    {
                        bool isPresent = false;
                        foreach (ManagedCfgExtn extn in system.Extensions())
                        {
                            // Checks whether an extension record exists whose number equals the
                            // part before "::".
                            if (user.Substring(0, user.IndexOf("::")) == extn.Extn)
                            {
                                isPresent = true;
                                break;
                            }
                        }
                        if (!isPresent && Version61AndHigher)
                        {
                            // On systems at version 6.1 or later, users without a matching
                            // extension record are marked with a leading "#". For example,
                            // "205::Ann" becomes "#205::Ann".
                            comboBoxSelectUser.Items.Add("#" + user);
                        }
                        else
                        {
                            comboBoxSelectUser.Items.Add(user);
                        }
                    }
                }
                else
                {
                    foreach (ManagedCfgUser user in clonedUsers)
                    {
                        if (!users.Contains((String)user.Extn + "::" + (String)user.FullName))
                            users.Add((String)user.Extn + "::" + (String)user.FullName);
                    }

                    users.Sort();
                    foreach (String user in users)
                    {
                        comboBoxSelectUser.Items.Add(user);
                    }
                }
                if (lastSelectedUser != null)
                {
                    foreach (string item in comboBoxSelectUser.Items)
                    {
                        // Extracts the extension, skipping a leading "#". For "#205::Ann",
                        // IndexOf("::") is 4, so Substring(1, 3) gives "205". For "205::Ann" it is
                        // Substring(0, 3).
                        string ext = item.StartsWith("#") ? item.Substring(1, (item.IndexOf("::") - 1)) : item.Substring(0, item.IndexOf("::"));
                        if (ext == lastSelectedUser.Extn)
                        {
                            // Setting SelectedItem raises SelectedIndexChanged, and the handler is
                            // also called directly on the next line.
                            comboBoxSelectUser.SelectedItem = item;
                            comboBoxSelectUser_SelectedIndexChanged(comboBoxSelectUser, new EventArgs());
                            break;
                        }
                    }
                }
                else
                {
                    foreach (string item in comboBoxSelectUser.Items)
                    {
                        // Detaches the handler while the first item is selected, so the explicit
                        // call below is the only one. The loop body runs at most once because of
                        // the break.
                        comboBoxSelectUser.SelectedIndexChanged -= new EventHandler(comboBoxSelectUser_SelectedIndexChanged);
                        comboBoxSelectUser.SelectedItem = item;
                        comboBoxSelectUser.SelectedIndexChanged += new EventHandler(comboBoxSelectUser_SelectedIndexChanged);
                        comboBoxSelectUser_SelectedIndexChanged(comboBoxSelectUser, new EventArgs());
                        break;
                    }
                }
                // The whole DND group is disabled when no user qualifies for the combo box.
                if (comboBoxSelectUser.Items.Count == 0)
                {
                    this.groupBoxDND.Enabled = false;
                }
                else
                {
                    this.groupBoxDND.Enabled = true;
                }                
            }
        }

        /// <summary>
        /// Shows the user's exception list in the grid and sets the check box to the user's
        /// DoNotDisturb value.
        /// </summary>
        private void SetDataBindingForUser(ManagedCfgUser user)
        {
            if (user != null)
            {
                LoadDnDExceptionNumbers(user);

                // Detached so the programmatic change does not mark the pane dirty or write back
                // to selectedUser.
                chkBoxDnD.CheckedChanged -= new EventHandler(this.chkBoxDnD_CheckedChanged);
                chkBoxDnD.Checked = user.DoNotDisturb;
                chkBoxDnD.CheckedChanged += new EventHandler(this.chkBoxDnD_CheckedChanged);
            }
        }

        private void CreateClonedUsers()
        {
            if (system.Users() != null)
            {
                // Edits are made on these clones, so the system's users stay unchanged until Save
                // calls Update.
                clonedUsers = new ArrayList();
                // create duplicate recordsets
                foreach (ManagedCfgUser user in system.Users())
                {
                    clonedUsers.Add(user.Clone());
                }
            }
        }

        /// <summary>
        /// Routes the container's Add, Delete and Help buttons to this page's actions; all other
        /// operations are ignored.
        /// </summary>
        internal void customContainer1_CustomContainerOperationEvent(object sender, CustomOperationType operationType, string searchString, EventArgs e)
        {
            switch (operationType)
            {            
                case CustomOperationType.Add:
                    CreateNewDndException(sender, new EventArgs());
                    break;
                case CustomOperationType.Delete:
                    DeleteDndException(sender, new EventArgs());
                    break;
                case CustomOperationType.Help:
                    TaskController.Instance.TaskPane.ProvideHelp();
                    break;
                default:
                    break;
            }            
        }
        
        /// <summary>
        /// Removes the selected rows after a Yes/No confirmation. Rows are matched to list entries
        /// by their telephone number text.
        /// </summary>
        private void DeleteDndException(object sender, EventArgs ev)
        {
            if (UpgdWiz.UpgradeWiz.ShowMessageBox(this,Galdevia.IPOffice.Manager.Properties.Resources.DELETEFLASHFILES,
                        String.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                ArrayList bindableExceptionsToDelete = new ArrayList();
                if (selectedUser != null && userDndExceptionsMapping.ContainsKey(selectedUser))
                {
                    // With rows selected, each row's text is matched to the first entry with the
                    // same number. Otherwise only the current cell's row is used.
                    if (dgvDnDExceptionList.SelectedRows.Count > 0)
                    {
                        for (int i = 0; i < dgvDnDExceptionList.SelectedRows.Count; i++)
                        {
                            string selectedText = dgvDnDExceptionList.SelectedRows[i].Cells["colTelephoneNumber"].Value as string;
                            foreach (BindableDndException exception in userDndExceptionsMapping[selectedUser])
                            {
                                if (selectedText != null && selectedText == exception.TelephoneNumber)
                                {
                                    bindableExceptionsToDelete.Add(exception);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        string selectedText = dgvDnDExceptionList.Rows[dgvDnDExceptionList.CurrentCell.RowIndex].Cells["colTelephoneNumber"].Value as string;
                        foreach (BindableDndException bindableException in userDndExceptionsMapping[selectedUser])
                        {
                            if (selectedText == bindableException.TelephoneNumber)
                            {
                                bindableExceptionsToDelete.Add(bindableException);
                                break;
                            }
                        }
                    }

                    foreach (BindableDndException exceptionToDelete in bindableExceptionsToDelete)
                    {
                        // Removes the first entry with that number. With duplicate numbers, which
                        // instance goes does not matter, because the entries are equal in text.
                        BindableDndException exceptionToRemove = userDndExceptionsMapping[selectedUser].Find(exc => exc.TelephoneNumber == exceptionToDelete.TelephoneNumber);
                        if (exceptionToRemove != null)
                        {
                            userDndExceptionsMapping[selectedUser].Remove(exceptionToRemove);
                        }
                    }
                }

                // Reloading adds a NEW_ITEM placeholder when the list has become empty, so the
                // grid always keeps at least one row.
                LoadDnDExceptionNumbers(selectedUser);
                if (dgvDnDExceptionList.Rows.Count > 0)
                {
                    try
                    {
                        dgvDnDExceptionList.CurrentCell = dgvDnDExceptionList.Rows[0].Cells[1];
                    }
                    catch (Exception)
                    {
                    }
                    dgvDnDExceptionList.Rows[0].Cells[0].Selected = true;
                }
                // Marks the pane dirty whenever the deletion was confirmed.
                DataChanged(dgvDnDExceptionList, null);
            }
        }
        /// <summary>
        /// Shared handler that flags the pane as having unsaved changes.
        /// </summary>
        private void DataChanged(Object sender, EventArgs e)
        {
            parent.IsDirty = true;
        }

        /// <summary>
        /// Maps the chosen combo text back to a cloned user by extension number, then binds that
        /// user.
        /// </summary>
        private void comboBoxSelectUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ManagedCfgUser user in clonedUsers)
            {
                string ext = string.Empty;
                if (!string.IsNullOrEmpty(comboBoxSelectUser.SelectedItem.ToString()))
                {
                    // Same parsing as in SetBindingSources: "#205::Ann" and "205::Ann" both give
                    // "205".
                    ext = comboBoxSelectUser.SelectedItem.ToString().StartsWith("#") ? comboBoxSelectUser.SelectedItem.ToString().Substring(1, (comboBoxSelectUser.SelectedItem.ToString().IndexOf("::") - 1)) : comboBoxSelectUser.SelectedItem.ToString().Substring(0, comboBoxSelectUser.SelectedItem.ToString().IndexOf("::"));
                }
                if (IsPartnerSystem)
                {
                    // On partner systems the match must also be a real user. If no clone matches,
                    // selectedUser keeps its previous value.
                    if (user.IsRealUser
                        && (string)user.Extn == ext)
                    {
                        selectedUser = user;
                        SetDataBindingForUser(user);
                        break;
                    }
                }
                else if ((string)user.Extn == ext)
                {
                    selectedUser = user;
                    SetDataBindingForUser(user);
                    break;
                }
            }            
        }

        /// <summary>
        /// Refills the shared grid list with the user's entries. A user with no map entry leaves
        /// the grid showing an empty list.
        /// </summary>
        private void LoadDnDExceptionNumbers(ManagedCfgUser user)
        {
            sortableDndExceptions.Clear();
            if (userDndExceptionsMapping.ContainsKey(user))
            {
                foreach (BindableDndException exception in userDndExceptionsMapping[user])
                {
                    sortableDndExceptions.Add(exception);
                }
                dgvDnDExceptionList.DataSource = sortableDndExceptions;                
                dgvDnDExceptionList.Refresh();
                // An empty list gets a NEW_ITEM placeholder. It is added to the map's list itself,
                // so it stays there until Save filters it out.
                if (userDndExceptionsMapping[user].Count == 0)
                {
                    try
                    {
                        // The grid is unbound before the list is refilled, then bound again below.
                        dgvDnDExceptionList.DataSource = null;
                        dgvDnDExceptionList.Refresh();
                    }
                    catch (Exception)
                    {                        
                    }
                    BindableDndException dndNewItem = new BindableDndException(LocalisedString.GetString("NEW_ITEM"));
                    if (userDndExceptionsMapping.ContainsKey(user))
                    {
                        userDndExceptionsMapping[user].Add(dndNewItem);
                    }
                    foreach (BindableDndException exception in userDndExceptionsMapping[user])
                    {
                        sortableDndExceptions.Add(exception);
                    }
                    try
                    {                        
                        dgvDnDExceptionList.DataSource = sortableDndExceptions;
                        dgvDnDExceptionList.Refresh();
                    }
                    catch (Exception)
                    {
                    }
                }                
            }
        }

        /// <summary>
        /// Any edit in a grid cell marks the pane dirty.
        /// </summary>
        private void dgvDnDExceptionList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            this.DataChanged(sender, null);
        }

        /// <summary>
        /// chkBoxDnD changed event
        /// </summary>
        private void chkBoxDnD_CheckedChanged(object sender, EventArgs e)
        {
            // The new flag goes straight onto the selected clone and is saved by Update in Save.
            this.DataChanged(sender, e);
            if (selectedUser != null)
            {
                selectedUser.DoNotDisturb = chkBoxDnD.Checked;
            }
        }

        private void dgvDnDExceptionList_KeyUp(object sender, KeyEventArgs e)
        {            
            // The Delete key runs the same confirmed deletion as the container's Delete button.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteDndException(sender, e);
            }
        }

        /// <summary>
        /// Builds a context menu for the clicked row, with New and Delete items wired to the same
        /// handlers as the container buttons. It is attached to both the row header and the row.
        /// </summary>
        private void dgvDnDExceptionList_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ContextMenuStrip contextMenu = new ContextMenuStrip();
                contextMenu.Items.Add(LocalisedString.GetString("NEW_ENTRY"), Galdevia.IPOffice.Manager.Properties.Resources.NewDocumentHS, this.CreateNewDndException);
                contextMenu.Items.Add(LocalisedString.GetString("DELETE"), Galdevia.IPOffice.Manager.Properties.Resources.delete_Menu, this.DeleteDndException);
                this.dgvDnDExceptionList.Rows[e.RowIndex].HeaderCell.ContextMenuStrip = contextMenu;                
                this.dgvDnDExceptionList.Rows[e.RowIndex].ContextMenuStrip = contextMenu;
            }
        }

        private void dgvDnDExceptionList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing TextBox, hence the detach-then-attach below.
            if (this.dgvDnDExceptionList.CurrentCell.ColumnIndex == 0 &&
                e.Control is TextBox)
            {
                TextBox tb = e.Control as TextBox;
                //remove handle and then add handle to avoid adding multiple event handlers
                tb.KeyPress -= new KeyPressEventHandler(NumberTextBox_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPress);
            }
        }

        /// <summary>
        /// Filters keystrokes in the number cell. Digits, control characters such as Backspace, and
        /// uppercase 'N' and 'X' are accepted; for example "12N" can be typed, while 'a' or a
        /// lowercase 'n' is blocked.
        /// </summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {            
            if (!char.IsDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops the character before it reaches the cell.
                if (e.KeyChar.ToString() != "N" && e.KeyChar.ToString() != "X")
                    e.Handled = true;
            }
        }        
    }
}
