/*
 * Holds a read-only, comma-separated list of line appearance IDs: lines are appended one at a time
 * without duplicates, the whole list can be replaced, and clearing also clears the parent's ILP,
 * so parent must be set first.
 */
using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class ALSSequenceProgramming : UserControl
    {
        /// <summary>Parent ILP</summary>
        public ButtonProgramming parent { get; set; }

        public ALSSequenceProgramming()
        {
            InitializeComponent();
        }

        private void btnClearALS_Click(object sender, EventArgs e)
        { ClearALS(); parent.ClearILP(); }

        /// <summary>Add Line Appearance ID to ALSSequence</summary>
        public bool AddLineToALSSequence(String Line)
        {
            // Each entry is trimmed before comparing, so "3, 5" already counts as containing "5".
            String sOld = txtBoxALSSequence.Text.Trim();
            // Per-entry match against the comma-separated list.
            if (false == Array.Exists(sOld.Split(','), s => s.Trim() == Line))
            {
                // A separator goes in only when text exists; for example "3, 5" plus "7" gives "3,
                // 5, 7", and "" plus "7" gives "7".
                sOld += (String.IsNullOrEmpty(sOld) ? "" : ", ") + Line;
                txtBoxALSSequence.Text = sOld;
                return true;
            }
            return false;
        }

        /// <summary>Clear ALSSequence</summary>
        public void ClearALS()
        { txtBoxALSSequence.Text = string.Empty; parent.ClearILP(); }

        public void SetALS(String ALSSequence)
        { txtBoxALSSequence.Text = ALSSequence.Trim(); }



        private void txtBoxALSSequence_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // An empty strip replaces the text box's default context menu on right-click.
                this.txtBoxALSSequence.ContextMenuStrip = new ContextMenuStrip();
            }
        }
    }
}
