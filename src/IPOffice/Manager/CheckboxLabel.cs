using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The caption of a NoLabelCheckBox: clicking it toggles the linked check box.
    /// </summary>
    public class CheckboxLabel : Label
    {
        public CheckBox LinkedCheckBox { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LinkedCheckBox != null && LinkedCheckBox.Enabled && LinkedCheckBox.Visible)
            {
                LinkedCheckBox.Focus();
                LinkedCheckBox.Checked = !LinkedCheckBox.Checked;
            }
        }
    }
}
