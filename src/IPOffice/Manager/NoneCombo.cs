using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A combo box whose list may start with a "none" entry, which reads and is set as an empty string.
    /// </summary>
    public class NoneCombo : ComboBox
    {
        /// <summary>Text of the none entry.</summary>
        public string sNone = Properties.Resources.VOICEMAILNONE;

        /// <summary>Adds the none entry at the top of the list.</summary>
        public void AddNoneEntry()
        {
            Items.Insert(0, sNone);
        }

        /// <summary>Takes the none entry out of the list.</summary>
        public void RemoveNoneEntry()
        {
            Items.Remove(sNone);
        }

        /// <summary>The selected item; string.Empty for the none entry, which null or "" selects.</summary>
        public new object SelectedItem
        {
            get
            {
                object item = base.SelectedItem;
                return item != null && SelectedIndex == Items.IndexOf(sNone) ? string.Empty : item;
            }
            set
            {
                base.SelectedItem = value == null || value as string == string.Empty ? sNone : value;
            }
        }
    }
}
