using System;
using System.Reflection;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits the T.38 fax settings (T38FaxFields) of a SIP line or extension. While Defaulted is set
    /// the defaults apply and the other settings are locked.
    /// </summary>
    public class T38Fax : UserControl
    {
        private const string DefaultedField = "Defaulted";
        private readonly RecordFieldsPanel fields = new RecordFieldsPanel { Dock = DockStyle.Fill };
        private object dataRecord;

        public T38Fax()
        {
            Controls.Add(fields);
            fields.FieldChanged += delegate(string field)
            {
                if (field == DefaultedField)
                {
                    SetEnableState();
                }
                ItemChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler ItemChanged;

        /// <summary>The line or extension; its T38FaxFields are edited.</summary>
        public object DataRecord
        {
            get { return dataRecord; }
            set
            {
                dataRecord = value;
                PropertyInfo t38 = value == null ? null : value.GetType().GetProperty("T38FaxFields");
                MyT38Fax = t38 == null ? null : t38.GetValue(value, null);
            }
        }

        /// <summary>The T.38 settings edited.</summary>
        public object MyT38Fax
        {
            get { return fields.Record; }
            set { fields.Record = value; SetEnableState(); }
        }

        /// <summary>Enables the settings when the control is enabled, and all but Defaulted only while it is clear.</summary>
        public void SetEnableState()
        {
            object t38 = fields.Record;
            PropertyInfo defaulted = t38 == null ? null : t38.GetType().GetProperty(DefaultedField);
            bool locked = defaulted != null && Convert.ToBoolean(defaulted.GetValue(t38, null));
            foreach (Control control in fields.Controls)
            {
                if (!(control is Label))
                {
                    control.Enabled = Enabled && (!locked || (string)control.Tag == DefaultedField);
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            SetEnableState();
        }
    }
}
