using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits the T.38 fax settings (T38FaxFields) of a SIP line or extension: a check box for each
    /// switch, a number box for each number and a list for each choice. While Defaulted is set the
    /// defaults apply and the other settings are locked.
    /// </summary>
    public class T38Fax : UserControl
    {
        private const string DefaultedField = "Defaulted";
        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly BindingSource source = new BindingSource();
        private object dataRecord;
        private object myT38Fax;
        private bool building;

        public T38Fax()
        {
            Controls.Add(layout);
        }

        public event EventHandler ItemChanged;

        /// <summary>The line or extension; its T38FaxFields are edited.</summary>
        public object DataRecord
        {
            get { return dataRecord; }
            set
            {
                dataRecord = value;
                PropertyInfo fields = value == null ? null : value.GetType().GetProperty("T38FaxFields");
                MyT38Fax = fields == null ? null : fields.GetValue(value, null);
            }
        }

        /// <summary>The T.38 settings edited.</summary>
        public object MyT38Fax
        {
            get { return myT38Fax; }
            set
            {
                myT38Fax = value;
                Build();
            }
        }

        /// <summary>Enables the settings when the control is enabled, and all but Defaulted only while it is clear.</summary>
        public void SetEnableState()
        {
            PropertyInfo defaulted = myT38Fax == null ? null : myT38Fax.GetType().GetProperty(DefaultedField);
            bool locked = defaulted != null && Convert.ToBoolean(defaulted.GetValue(myT38Fax, null));
            foreach (Control control in layout.Controls)
            {
                if (!(control is Label))
                {
                    control.Enabled = Enabled && (!locked || (string)control.Tag == DefaultedField);
                }
            }
        }

        private void Build()
        {
            building = true;
            layout.SuspendLayout();
            layout.Controls.Clear();
            source.DataSource = myT38Fax ?? (object)typeof(object);
            if (myT38Fax != null)
            {
                foreach (PropertyInfo property in myT38Fax.GetType().GetProperties())
                {
                    Control editor = Editor(property);
                    if (editor != null)
                    {
                        editor.Tag = property.Name;
                        layout.Controls.Add(new Label { Text = Regex.Replace(property.Name, "(?<=[a-z0-9])(?=[A-Z])", " "), AutoSize = true, Anchor = AnchorStyles.Left });
                        layout.Controls.Add(editor);
                    }
                }
            }
            layout.ResumeLayout();
            building = false;
            SetEnableState();
        }

        /// <summary>The editor of a setting, bound to it; null for what is not a setting.</summary>
        private Control Editor(PropertyInfo property)
        {
            if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
            {
                return null;
            }
            Type type = property.PropertyType;
            Control editor;
            string bound;
            if (type == typeof(bool))
            {
                CheckBox check = new CheckBox { AutoSize = true };
                check.CheckedChanged += delegate { OnItemChanged(property.Name); };
                editor = check;
                bound = "Checked";
            }
            else if (type.IsPrimitive)
            {
                NumericUpDown number = new NumericUpDown { Maximum = decimal.MaxValue };
                number.ValueChanged += delegate { OnItemChanged(property.Name); };
                editor = number;
                bound = "Value";
            }
            else
            {
                MethodInfo values = type.GetMethod("Values", new Type[] { typeof(bool) });
                object current = property.GetValue(myT38Fax, null);
                if (values == null || current == null)
                {
                    return null;
                }
                ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.AddRange((object[])values.Invoke(current, new object[] { false }));
                combo.SelectedIndexChanged += delegate { OnItemChanged(property.Name); };
                editor = combo;
                bound = "SelectedItem";
            }
            editor.DataBindings.Add(bound, source, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
            return editor;
        }

        private void OnItemChanged(string field)
        {
            if (building)
            {
                return;
            }
            if (field == DefaultedField)
            {
                SetEnableState();
            }
            ItemChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            SetEnableState();
        }
    }
}
