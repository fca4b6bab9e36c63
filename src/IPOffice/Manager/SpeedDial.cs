using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The speed dial task of the admin tasks view's home setup: a grid of the system directory's
    /// entries (name, number, speed dial index) shown through BindableSpeedDial over copies of the
    /// entries; Save writes the copies back to the configuration, Cancel reloads them.
    /// </summary>
    public class SpeedDial : TaskControl
    {
        private TaskPane _parent;
        private DataGridView dgvSpeedDials;
        private List<ManagedCfgDirectory> clonedEntries = new List<ManagedCfgDirectory>();
        private bool loading;
        private ManagedCfgSystem _system;

        public SpeedDial(TaskPane parent, TaskController taskController)
            : base(parent, taskController)
        {
            _parent = parent;
            dgvSpeedDials = new DataGridView();
            dgvSpeedDials.Dock = DockStyle.Fill;
            dgvSpeedDials.AllowUserToAddRows = false;
            dgvSpeedDials.AllowUserToDeleteRows = false;
            dgvSpeedDials.AutoGenerateColumns = false;
            dgvSpeedDials.Columns.Add(NewColumn("SpeedDial", "SPEED_DIAL_CAPTION"));
            dgvSpeedDials.Columns.Add(NewColumn("Name", "NAME"));
            dgvSpeedDials.Columns.Add(NewColumn("Number", "NUMBER"));
            dgvSpeedDials.CellValueChanged += delegate { if (!loading) _parent.IsDirty = true; };
            Controls.Add(dgvSpeedDials);
        }

        private static DataGridViewTextBoxColumn NewColumn(string property, string key)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.Name = property;
            column.HeaderText = LocalisedString.GetString(key);
            return column;
        }

        public override void Initialize()
        {
            _parent.Caption = LocalisedString.GetString("SPEED_DIAL_CAPTION");
            ManagedCfgSystem system = _system ?? MainForm.Instance.CurrentSystem;
            loading = true;
            clonedEntries.Clear();
            BindingList<BindableSpeedDial> rows = new BindingList<BindableSpeedDial>();
            if (system != null && !(system is DummyManagedCfgSystem))
            {
                foreach (ManagedCfgDirectory entry in system.Directories(true))
                {
                    ManagedCfgDirectory clone = (ManagedCfgDirectory)entry.Clone();
                    clonedEntries.Add(clone);
                    rows.Add(new BindableSpeedDial(clone));
                }
            }
            dgvSpeedDials.DataSource = rows;
            loading = false;
        }

        public override void UpdateCaption()
        {
            _parent.Caption = LocalisedString.GetString("SPEED_DIAL_CAPTION");
        }

        /// <summary>
        /// Another system chosen in the view: its directory's entries are listed.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem system)
        {
            _system = system;
            Initialize();
        }

        public override void Save()
        {
            dgvSpeedDials.EndEdit();
            foreach (ManagedCfgDirectory clone in clonedEntries)
            {
                clone.Update();
            }
        }

        public override void Cancel()
        {
            Initialize();
        }
    }
}
