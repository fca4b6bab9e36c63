using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The alarm destinations of a system: the two SNMP trap destinations (while SNMP is enabled),
    /// syslog and e-mail. Editing a destination edits its settings in place.
    /// </summary>
    public class ListViewSNMPEventEdit : ListViewItemEditBase
    {
        private static readonly MethodInfo Copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        private readonly RecordFieldsPanel fields = new RecordFieldsPanel { Dock = DockStyle.Fill };
        private object snmpSettings;
        private object syslogSettings;
        private object managementSettings;
        private bool snmpEnabled;

        public ListViewSNMPEventEdit()
        {
            btnAdd.Visible = false;
            btnRemove.Visible = false;
            EditPanelGroupBox.Controls.Add(fields);
            lvEntries.Columns.Add("Alarm Destination", 200);
        }

        /// <summary>The details pane that holds this list.</summary>
        public DetailsPaneControl ParentControl { get; set; }

        public bool SOGMode { get; set; }

        public string SystemLocale { get; set; }

        public bool Version32OrLater { get; set; }

        /// <summary>The trap destinations are listed only while SNMP is enabled.</summary>
        public bool SNMPEnabled
        {
            get { return snmpEnabled; }
            set { snmpEnabled = value; Fill(); }
        }

        public object SNMPSettings
        {
            get { return snmpSettings; }
            set { snmpSettings = value; Fill(); }
        }

        public object SyslogSettings
        {
            get { return syslogSettings; }
            set { syslogSettings = value; Fill(); }
        }

        public object SNMPManagementSettings
        {
            get { return managementSettings; }
            set { managementSettings = value; Fill(); }
        }

        private void Fill()
        {
            lvEntries.Items.Clear();
            if (snmpEnabled && snmpSettings != null)
            {
                Add("SNMP Trap 1", snmpSettings, "TrapDest1");
                Add("SNMP Trap 2", snmpSettings, "TrapDest2");
            }
            if (syslogSettings != null)
            {
                Add("Syslog", syslogSettings, null);
            }
            if (managementSettings != null)
            {
                Add("Email", managementSettings, null);
            }
            UpdateUI();
        }

        private void Add(string text, object settings, string filter)
        {
            lvEntries.Items.Add(text).Tag = new object[] { settings, filter };
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                object[] destination = (object[])lvEntries.SelectedItems[0].Tag;
                fields.Filter = (string)destination[1];
                fields.Record = Copy.Invoke(destination[0], null);
            }
            base.btnEdit_Click(sender, e);
        }

        /// <summary>Copies the edited settings of the destination back.</summary>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            fields.EndEdit();
            object target = ((object[])lvEntries.SelectedItems[0].Tag)[0];
            foreach (Control editor in fields.Controls)
            {
                PropertyInfo property = editor.Tag is string ? target.GetType().GetProperty((string)editor.Tag) : null;
                if (property != null)
                {
                    property.SetValue(target, property.GetValue(fields.Record, null), null);
                }
            }
            fields.Record = null;
            base.btnOK_Click(sender, e);
        }

        public override void btnCancel_Click(object sender, EventArgs e)
        {
            fields.Record = null;
            base.btnCancel_Click(sender, e);
        }
    }
}
