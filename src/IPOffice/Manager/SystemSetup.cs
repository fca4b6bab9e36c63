using System;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system task of the admin tasks view's home setup: the system's name and locale. The
    /// edits stay on the page until Save writes them to the configuration; Cancel shows the
    /// configuration's values again.
    /// </summary>
    public class SystemSetup : TaskControl
    {
        private TaskPane _parent;
        private ManagedCfgSystem _system;
        private string[] localeCodes;
        private TextBox txtName;
        private ComboBox cmbLocale;
        private bool loading;

        public SystemSetup(TaskPane parent, TaskController taskController)
            : base(parent, taskController)
        {
            _parent = parent;
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.Dock = DockStyle.Top;
            table.AutoSize = true;
            txtName = new TextBox();
            txtName.Width = 200;
            txtName.TextChanged += delegate { DataChanged(); };
            cmbLocale = new ComboBox();
            cmbLocale.Width = 200;
            cmbLocale.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLocale.SelectedIndexChanged += delegate { DataChanged(); };
            table.Controls.Add(NewLabel("NAME"), 0, 0);
            table.Controls.Add(txtName, 1, 0);
            table.Controls.Add(NewLabel("LOCALE"), 0, 1);
            table.Controls.Add(cmbLocale, 1, 1);
            Controls.Add(table);
        }

        private static Label NewLabel(string key)
        {
            Label label = new Label();
            label.Text = LocalisedString.GetString(key);
            label.AutoSize = true;
            return label;
        }

        private void DataChanged()
        {
            if (!loading)
            {
                _parent.IsDirty = true;
            }
        }

        public override void Initialize()
        {
            _parent.Caption = LocalisedString.GetString("SYSTEM_SETUP_CAPTION");
            _system = MainForm.Instance.CurrentSystem;
            if (_system == null || _system is DummyManagedCfgSystem)
            {
                return;
            }
            loading = true;
            localeCodes = _system.SupportedLocales(false, false, false);
            cmbLocale.Items.Clear();
            cmbLocale.Items.AddRange(_system.SupportedLocales(true, false, false));
            txtName.Text = _system.Name;
            cmbLocale.SelectedIndex = Array.IndexOf(localeCodes, _system.Telephony.Locale);
            loading = false;
        }

        public override void UpdateCaption()
        {
            _parent.Caption = LocalisedString.GetString("SYSTEM_SETUP_CAPTION");
        }

        public override void UpdateSystem(ManagedCfgSystem system)
        {
            _system = system;
        }

        public override void Save()
        {
            _system.Name = txtName.Text;
            if (cmbLocale.SelectedIndex >= 0)
            {
                _system.Telephony.Locale = localeCodes[cmbLocale.SelectedIndex];
            }
            _system.AnyModifications = true;
        }

        public override void Cancel()
        {
            Initialize();
        }
    }
}
