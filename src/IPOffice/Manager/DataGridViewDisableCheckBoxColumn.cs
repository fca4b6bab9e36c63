/*
 * Supplies a DataGridView check-box column whose cells draw themselves greyed out when the row's
 * BoundBLPU does not allow that label to print. The column installs the custom cell as its
 * template. Each Paint call finds the owning ButtonLabelPrintForm through the grid's parent chain,
 * reads the allow flag for the cell's column from printBindingList, then draws the background, the
 * border and a centred check-box glyph itself without calling the base painter.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Galdevia.IPOffice.Manager
{
    // Step 1 ------------------------------------------------------------------
	public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn 
    {
        /// <summary>
        /// Setting CellTemplate makes the grid create each new cell in this column as a
        /// DataGridViewDisableCheckBoxCell.
        /// </summary>
        public DataGridViewDisableCheckBoxColumn():base()
        {
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
	}

    // Step 2 ------------------------------------------------------------------
	public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell 
    {
        /// <summary>
        /// Enabled state; Paint overwrites it for columns 4 to 8, so a value set through the
        /// property only lasts on other columns.
        /// </summary>
        private bool enabledValue;

        public bool Enabled
        {
            get { return enabledValue; }
            set
            {
                // Invalidating only on a real change avoids needless repaints; the DataGridView
                // check covers a cell that is not yet in a grid, such as the column template.
                if (value != enabledValue)
                {
                    enabledValue = value;
                    if (DataGridView != null && Visible)
                    {
                        // Force a repaint
                        DataGridView.InvalidateCell(this);
                    }
                }
            }
        }

        public override object Clone()
        {
            // The base Clone copies only standard cell state, so Enabled is copied by hand for
            // cells made from the template.
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        // Step 3 --------------------------------------------------------------
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates elementState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Expects the grid to sit two levels below ButtonLabelPrintForm, and uses the row
            // index directly as the index into printBindingList.
            ButtonLabelPrintForm dialogRef = this.DataGridView.Parent.Parent as ButtonLabelPrintForm;

            // Column 4 maps to the extension flag and columns 5 to 8 to modules 1 to 4. Writing
            // the field directly skips the Enabled setter, so painting does not invalidate the
            // cell again.
            if (this.ColumnIndex == 4)
            {
                enabledValue = dialogRef.printBindingList[rowIndex].AllowPrintExtn;
            }
            else if (this.ColumnIndex == 5)
            {
                enabledValue = dialogRef.printBindingList[rowIndex].AllowPrintBM1;
            }
            else if (this.ColumnIndex == 6)
            {
                enabledValue = dialogRef.printBindingList[rowIndex].AllowPrintBM2;
            }
            else if (this.ColumnIndex == 7)
            {
                enabledValue = dialogRef.printBindingList[rowIndex].AllowPrintBM3;
            }
            else if (this.ColumnIndex == 8)
            {
                enabledValue = dialogRef.printBindingList[rowIndex].AllowPrintBM4;
            }
            
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background
                )
            {
                Brush brush = new SolidBrush(Selected ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                graphics.FillRectangle(brush, cellBounds);
                brush.Dispose();
            }

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            CheckState cs = CheckState.Unchecked;
            // A CheckState value is used as is, a bool true becomes Checked, and null or anything
            // else stays Unchecked; Indeterminate then draws as unchecked below.
            if (formattedValue != null)
            {
                if (formattedValue is CheckState)
                    cs = (CheckState)formattedValue;
                else if (formattedValue is bool && (bool)formattedValue)
                    cs = CheckState.Checked;
            }

            CheckBoxState cbs = CheckBoxState.CheckedNormal;
            if (enabledValue)
            {
                // Enabled values for normal rows
                cbs = (cs == CheckState.Checked)? CheckBoxState.CheckedNormal :
                    CheckBoxState.UncheckedNormal;
            }
            else
            {
                // Disabled values
                cbs = (cs == CheckState.Checked) ? CheckBoxState.CheckedDisabled :
                    CheckBoxState.UncheckedDisabled;
            }

            // Reference http://msdn.microsoft.com/en-us/library/khz1b62d.aspx
            // for an example of drawing a custom size and drawing to the left.
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, cbs);

            // To align to the center
            Point loc = new Point(cellBounds.X, cellBounds.Y);
            // Centres the glyph, one pixel left of true centre; for example a 60-pixel-wide cell
            // and a 13-pixel glyph give an X offset of (60 - 13) / 2 - 1 = 22.
            loc.X += (cellBounds.Width - size.Width) / 2 - 1;
            loc.Y += (cellBounds.Height - size.Height) / 2;

            // Only paint the check box if there's room for it
            if (size.Width + 4 < cellBounds.Width)
            {
                // With a 13-pixel glyph the cell must be at least 18 pixels wide, since 13 + 4
                // must be less than the width.
                CheckBoxRenderer.DrawCheckBox(graphics, loc, cbs);
            }
        }
	}
}
