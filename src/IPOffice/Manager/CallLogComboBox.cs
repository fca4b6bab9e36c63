using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Chooses a user's centralised call logging: item 0 is the system default (its text shows the
    /// system's setting), then on and off. BoundSelectedItem is the setting for the selected item.
    /// </summary>
    public class CallLogComboBox : ComboBox
    {
        private string defaultText;

        public event EventHandler BoundSelectedItemChanged;

        public ManagedCentralisedCallLogging BoundSelectedItem
        {
            get { return (ManagedCentralisedCallLogging)new ManagedCentralisedCallLogging().Translate2(Math.Max(0, SelectedIndex)); }
            set
            {
                int index = value == null ? 0 : Convert.ToInt32(value.Native);
                SelectedIndex = index < Items.Count ? index : -1;
            }
        }

        /// <summary>Shows the system's setting (on or off) in the default item.</summary>
        public void SetSysVal(bool on)
        {
            if (Items.Count < 3)
            {
                return;
            }
            defaultText = defaultText ?? Items[0].ToString();
            int index = SelectedIndex;
            Items[0] = defaultText + " (" + Items[on ? 1 : 2] + ")";
            SelectedIndex = index;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            BoundSelectedItemChanged?.Invoke(this, e);
        }
    }
}
