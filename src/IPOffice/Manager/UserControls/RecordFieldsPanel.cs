using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Lays out an editor, bound to it, for each setting of a record: a check box for a switch, a
    /// number box for a number, an address box for an IP address, a list for a choice (a type with
    /// Values) and a text box for text; what every record has (ManagedRecord's members) is left out.
    /// FieldChanged tells which setting the user changed.
    /// </summary>
    public class RecordFieldsPanel : TableLayoutPanel
    {
        private readonly BindingSource source = new BindingSource();
        private object record;
        private bool building;

        public RecordFieldsPanel()
        {
            ColumnCount = 2;
            AutoScroll = true;
        }

        public event Action<string> FieldChanged;

        /// <summary>When set, only the settings whose names contain it are shown.</summary>
        public string Filter { get; set; }

        /// <summary>The record edited; null shows nothing.</summary>
        public object Record
        {
            get { return record; }
            set
            {
                record = value;
                building = true;
                SuspendLayout();
                Controls.Clear();
                source.DataSource = value ?? (object)typeof(object);
                if (value != null)
                {
                    foreach (PropertyInfo property in value.GetType().GetProperties())
                    {
                        Control editor = Editor(property);
                        if (editor != null)
                        {
                            editor.Tag = property.Name;
                            Controls.Add(new Label { Text = Regex.Replace(property.Name, "(?<=[a-z0-9])(?=[A-Z])", " "), AutoSize = true, Anchor = AnchorStyles.Left });
                            Controls.Add(editor);
                        }
                    }
                }
                ResumeLayout();
                building = false;
            }
        }

        /// <summary>Writes what the editors hold to the record.</summary>
        public void EndEdit()
        {
            source.EndEdit();
        }

        private Control Editor(PropertyInfo property)
        {
            if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0 || property.DeclaringType.IsAssignableFrom(typeof(ManagedRecord))
                || (!string.IsNullOrEmpty(Filter) && !property.Name.Contains(Filter)))
            {
                return null;
            }
            Type type = property.PropertyType;
            Control editor;
            string bound = "Text";
            if (type == typeof(bool))
            {
                editor = new CheckBox { AutoSize = true };
                bound = "Checked";
                ((CheckBox)editor).CheckedChanged += delegate { Changed(property.Name); };
            }
            else if (type.IsPrimitive)
            {
                editor = new NumericUpDown { Maximum = decimal.MaxValue, Minimum = type == typeof(int) || type == typeof(long) || type == typeof(short) ? decimal.MinValue : 0 };
                bound = "Value";
                ((NumericUpDown)editor).ValueChanged += delegate { Changed(property.Name); };
            }
            else if (type == typeof(System.Net.IPAddress))
            {
                editor = new WindowsControlLibrary.IPAddressControl();
                bound = "IPAddress";
                editor.TextChanged += delegate { Changed(property.Name); };
            }
            else if (type == typeof(string))
            {
                editor = new TextBox();
                editor.TextChanged += delegate { Changed(property.Name); };
            }
            else
            {
                MethodInfo values = type.GetMethod("Values", new Type[] { typeof(bool) });
                object current = property.GetValue(record, null);
                if (values == null || current == null)
                {
                    return null;
                }
                ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.AddRange((object[])values.Invoke(current, new object[] { false }));
                combo.SelectedIndexChanged += delegate { Changed(property.Name); };
                editor = combo;
                bound = "SelectedItem";
            }
            editor.Dock = DockStyle.Fill;
            editor.DataBindings.Add(bound, source, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
            return editor;
        }

        private void Changed(string field)
        {
            if (!building)
            {
                FieldChanged?.Invoke(field);
            }
        }
    }
}
