/*
 * Extends DataGridView so that Tab on the last cell of the dial plan or incoming number filter
 * grid adds a row through the enclosing SIPTrunkAdvancedParameters control instead of leaving the
 * grid. Other keys, other grids, and grids outside that control get the base handling.
 */
namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Localise;

    public class SMDataGridView : DataGridView
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)// process the Tab key in the data grid .
        {
            Control parent = this.Parent;
            // Only a plain Tab matches. Shift+Tab carries a modifier flag and goes to the base
            // handling.
            if (keyData == (Keys.Tab))
            {
                // Walks up to the nearest SIPTrunkAdvancedParameters ancestor. If there is none,
                // the loop ends at the topmost parent and the check below fails.
                while(parent.Parent != null)
                {
                    if (parent is SIPTrunkAdvancedParameters)
                        break;
                    parent = parent.Parent;
                }

                if (parent is SIPTrunkAdvancedParameters)
                {
                    if (this.Name == "dataGridViewDialPlan")
                    {
                        DataGridViewColumn lastVisibleCell = null;
                        // The last visible column is found in column index order, which can differ
                        // from the on-screen order once columns are reordered.
                        foreach (DataGridViewColumn column in this.Columns)
                        {
                            if (column.Visible)
                                lastVisibleCell = column;
                        }

                        // CurrentCell is checked for null before use. When true is returned, Tab
                        // does not move focus out of the grid.
                        if ((lastVisibleCell != null) && (this.CurrentCell != null) && (this.CurrentCell.ColumnIndex == lastVisibleCell.Index) && (this.CurrentCell.RowIndex == this.Rows.Count - 1))
                        {
                            ((SIPTrunkAdvancedParameters)parent).DialPlan_Add_Click(this, new EventArgs());
                            return true;
                        }
                    }
                    else if (this.Name == "dataGridViewIncomingNumberFilter")
                    {
                        DataGridViewColumn lastVisibleCell = null;
                        foreach (DataGridViewColumn column in this.Columns)
                        {
                            if (column.Visible)
                                lastVisibleCell = column;
                        }

                        // Same test as for the dial plan grid: the current cell must be in the
                        // last visible column of the last row.
                        if ((lastVisibleCell != null) && (this.CurrentCell != null) && (this.CurrentCell.ColumnIndex == lastVisibleCell.Index) && (this.CurrentCell.RowIndex == this.Rows.Count - 1))
                        {
                            ((SIPTrunkAdvancedParameters)parent).IncomingCallFilter_Add_Click(this, new EventArgs());
                            return true;
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
