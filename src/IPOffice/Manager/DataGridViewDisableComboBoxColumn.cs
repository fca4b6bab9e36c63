/*
 * Supplies a DataGridView combo-box column whose cells can draw a disabled look, driven by the
 * row's BoundBLPU in ButtonLabelPrintForm.printBindingList. At paint time column 2 is always
 * enabled and column 3 follows AllowBMS. For column 3 the cell also reloads its Items from
 * bmstrings whenever the row's phonetype_changed flag is set, then clears that flag. Enabled cells
 * use the standard combo-box painting, while disabled ones paint the background, the border and a
 * disabled drop-down button themselves, or plain text when visual styles are unavailable.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Galdevia.IPOffice.Manager
{
    // Step 1 ------------------------------------------------------------------
    public class DataGridViewDisableComboBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewDisableComboBoxColumn()
            : base()
        {
            // Makes the grid create each cell of this column as a DataGridViewDisableComboBoxCell.
            CellTemplate = new DataGridViewDisableComboBoxCell();
        }
    }

    // Step 2 ------------------------------------------------------------------
    public class DataGridViewDisableComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// Paint overwrites this for columns 2 and 3, so a value set through Enabled only lasts on
        /// other columns.
        /// </summary>
        private bool enabledValue;

        public bool Enabled
        {
            get { return enabledValue; }
            set
            {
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
            // Enabled is copied by hand because the base Clone knows only standard combo-box
            // state.
            DataGridViewDisableComboBoxCell cell = (DataGridViewDisableComboBoxCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        // Step 3 --------------------------------------------------------------
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates cellState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Finds the form two parents above the grid and indexes printBindingList by the row
            // index.
            ButtonLabelPrintForm dialogRef = this.DataGridView.Parent.Parent as ButtonLabelPrintForm;

            if (this.ColumnIndex == 2)
            {
                enabledValue = true;
            }
            else if (this.ColumnIndex == 3)
            {
                // Written to the field, not the Enabled property, so painting does not invalidate
                // the cell again.
                enabledValue = dialogRef.printBindingList[rowIndex].AllowBMS;

                // Reloading only when the row's flag is set keeps each paint from clearing and
                // refilling Items; resetting the flag makes the reload happen once per phone type
                // change.
                if (dialogRef.printBindingList[rowIndex].phonetype_changed)
                {
                    Items.Clear();
                    foreach (string str in dialogRef.printBindingList[rowIndex].bmstrings)
                    {
                        Items.Add(str);
                    }
                    dialogRef.printBindingList[rowIndex].phonetype_changed = false;
                }
            }

            if (!enabledValue)
            {
                //Force disable state

                //Background
                if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    Brush brush = new SolidBrush(Selected ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                    graphics.FillRectangle(brush, cellBounds);
                    brush.Dispose();
                }

                if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }

                //Manage the combobox drop down button

                //Vacancy rectangle
                Rectangle buttonArea = cellBounds;
                // BorderWidths returns the border thicknesses as a Rectangle, so X and Y here are
                // the left and top border widths, not screen positions.
                Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
                buttonArea.X = buttonAdjustment.X ;
                buttonArea.Y = buttonAdjustment.Y ;
                Rectangle dropDownRectangle = buttonArea;
                Rectangle buttonAdjustment2 = this.BorderWidths(advancedBorderStyle);

                Size sz = new Size(cellBounds.Width, cellBounds.Height);
                int x = sz.Width;
                // The button rectangle is placed at X = cell width and Y = top border width and
                // sized 2 by 2; for example a 100 by 20 cell with a 0-pixel top border gives (100,
                // 0, 2, 2).
                dropDownRectangle.X = x;
                dropDownRectangle.Y = buttonAdjustment2.Y ;

                dropDownRectangle.Height = 2;
                dropDownRectangle.Width = 2;

                // With visual styles only the disabled button is drawn here; the selected text is
                // drawn only in the fallback branch below.
                if (ComboBoxRenderer.IsSupported)
                {
                    ComboBoxRenderer.DrawDropDownButton(graphics,
                        dropDownRectangle,
                        ComboBoxState.Disabled);
                }
                else
                {
                    int cellX = cellBounds.Left;
                    int padding = 2;
                    int height = cellBounds.Height - 2 * padding;
                    string formattedStr = "";
                    int textOffsetX = cellX;
                    bool textOnLeft = true;

                    //Adjust the alignment of the string
                    switch (cellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            textOnLeft = false;
                            break;
                    }
                    // Right-aligned styles shift the text past a square as high as the padded
                    // cell; for example a cell at Left 10 that is 20 pixels high gives height 16
                    // and offset 10 + 16 + 4 = 30, while left alignment gives 12.
                    if (textOnLeft == false)
                    {
                        textOffsetX = cellX + height + 2 * padding;
                    }
                    else
                    {
                        textOffsetX = cellX + padding;
                    }

                    if (formattedValue != null)
                    {
                        // The cast expects the formatted value to be a string; null leaves the
                        // drawn text empty.
                        formattedStr = ((string)formattedValue);
                    }

                    graphics.DrawString(formattedStr,
                                cellStyle.Font,
                                new SolidBrush(cellStyle.ForeColor),
                                textOffsetX,
                                cellBounds.Top);
                }
            }
            else //Enabled state - default paint
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                    value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}
