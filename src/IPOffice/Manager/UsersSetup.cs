using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The users task of the admin tasks view: a grid of the users of a copy of the system, one
    /// BindableUser a row. Save writes the copy to the system; Cancel takes a fresh copy.
    /// </summary>
    public class UsersSetup : TaskControl
    {
        private readonly TaskPane parent;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private ManagedCfgSystem system;
        private ManagedCfgSystem clonedSystem;
        private bool loading;

        public UsersSetup(TaskPane parentCtrl, ITaskController taskCtrl)
            : base(parentCtrl, taskCtrl)
        {
            parent = parentCtrl;
            Controls.Add(grid);
            AddColumn(new DataGridViewTextBoxColumn { ReadOnly = true }, "Extension", "Extension");
            AddColumn(new DataGridViewTextBoxColumn(), "Name", "Name");
            AddColumn(new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat }, "Language", "Language");
            AddColumn(new DataGridViewCheckBoxColumn(), "ExDirectory", "Ex Directory");
            AddColumn(new DataGridViewTextBoxColumn(), "UserCLI", "User CLI");
            AddColumn(new DataGridViewCheckBoxColumn(), "OutgoingCallBar", "Outgoing Call Bar");
            AddColumn(new DataGridViewCheckBoxColumn(), "Twinning", "Twinning");
            AddColumn(new DataGridViewTextBoxColumn(), "TwinnedMobileNumber", "Twinned Mobile Number");
            AddColumn(new DataGridViewCheckBoxColumn(), "RemoteCallForward", "Remote Call Forward");
            AddColumn(new DataGridViewTextBoxColumn { ReadOnly = true }, "ListMembership", "List Membership");
            AddColumn(new DataGridViewTextBoxColumn { ReadOnly = true }, "GroupMembership", "Group Membership");
            grid.CellValueChanged += delegate
            {
                if (!loading)
                {
                    parent.IsDirty = true;
                }
            };
            grid.CurrentCellDirtyStateChanged += delegate { grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        /// <summary>The hunt groups of the system copy.</summary>
        public ArrayList ClonedHuntGroups { get; private set; } = new ArrayList();

        public bool isNorstar { get; private set; }

        /// <summary>Language names offered, and the locale of each.</summary>
        public Dictionary<string, string> localeList { get; } = new Dictionary<string, string>();

        /// <summary>The number a hunt group is shown by.</summary>
        public string GetDisplayHuntGroupNumber(ManagedCfgHuntGroup huntGroup)
        {
            return string.IsNullOrEmpty(huntGroup.Extn) ? huntGroup.Name : huntGroup.Extn;
        }

        public override void Initialize()
        {
            UpdateCaption();
            system = CurrentTaskController.CurrentSystem;
            FillGrid();
        }

        public override void UpdateCaption()
        {
            parent.Caption = LocalisedString.GetString("USER_SETUP_CAPTION");
        }

        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            system = sys;
        }

        public override void Save()
        {
            grid.EndEdit();
            clonedSystem.Update();
            FillGrid();
        }

        public override void Cancel()
        {
            grid.CancelEdit();
            FillGrid();
        }

        /// <summary>Fills the grid from a fresh copy of the system.</summary>
        private void FillGrid()
        {
            loading = true;
            clonedSystem = (ManagedCfgSystem)system.Clone();
            isNorstar = clonedSystem.NorstarSystem;
            ClonedHuntGroups = clonedSystem.HuntGroups();
            localeList.Clear();
            foreach (string language in clonedSystem.SupportedLanguages(true, false))
            {
                localeList[language] = clonedSystem.DisplayLocaleToIPOLocale(language);
            }
            DataGridViewComboBoxColumn languages = (DataGridViewComboBoxColumn)grid.Columns["Language"];
            languages.Items.Clear();
            languages.Items.AddRange(new List<string>(localeList.Keys).ToArray());
            SortableBindingList<BindableUser> users = new SortableBindingList<BindableUser>();
            foreach (ManagedCfgUser user in clonedSystem.Users())
            {
                BindableUser row = new BindableUser(user, this, clonedSystem);
                if (!string.IsNullOrEmpty(row.Language) && !languages.Items.Contains(row.Language))
                {
                    languages.Items.Add(row.Language);
                }
                users.Add(row);
            }
            grid.DataSource = users;
            loading = false;
            parent.IsDirty = false;
        }

        private void AddColumn(DataGridViewColumn column, string property, string header)
        {
            column.Name = property;
            column.DataPropertyName = property;
            column.HeaderText = header;
            grid.Columns.Add(column);
        }
    }
}
