using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Chooses the condition under which a user right applies; Conditon is the chosen
    /// ManagedUserRightConditionId.
    /// </summary>
    public class ConditionCombo : ComboBox
    {
        public ConditionCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(new ManagedUserRightConditionId().Values(false));
        }

        /// <summary>Raised when the user or the code changes the condition.</summary>
        public event EventHandler ConditionChanged;

        /// <summary>Lets a binding of Conditon update its source at once.</summary>
        public event EventHandler ConditonChanged;

        /// <summary>The chosen condition; null selects nothing.</summary>
        public object Conditon
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ConditionChanged?.Invoke(this, e);
            ConditonChanged?.Invoke(this, e);
        }
    }
}
