using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A column header with its text at the top and a check box under it that ticks or clears the
    /// whole column; Inactive shows a mixed column.
    /// </summary>
    public class DGVCheckBoxColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        public delegate void CheckBoxClickedHandler(object sender, bool bchecked);

        private Rectangle checkBoxBounds;
        private ButtonState buttonState = ButtonState.Normal;
        private string text;

        public event CheckBoxClickedHandler OnCheckBoxClicked;

        /// <summary>Header text; the column's header text when not set.</summary>
        public string Text
        {
            get { return text ?? Value as string; }
            set { text = value; }
        }

        /// <summary>Checked, Normal (cleared) or Inactive (mixed).</summary>
        public ButtonState MyButtonState
        {
            get { return buttonState; }
            set { buttonState = value; DataGridView?.InvalidateCell(this); }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, Text, errorText, cellStyle, advancedBorderStyle, paintParts);
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            checkBoxBounds = new Rectangle(new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Bottom - size.Height - 5), size);
            CheckBoxState state = buttonState == ButtonState.Checked ? CheckBoxState.CheckedNormal : buttonState == ButtonState.Inactive ? CheckBoxState.MixedNormal : CheckBoxState.UncheckedNormal;
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxBounds.Location, state);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Rectangle cell = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            if (checkBoxBounds.Contains(cell.X + e.X, cell.Y + e.Y))
            {
                MyButtonState = buttonState == ButtonState.Checked ? ButtonState.Normal : ButtonState.Checked;
                OnCheckBoxClicked?.Invoke(this, buttonState == ButtonState.Checked);
            }
            base.OnMouseClick(e);
        }
    }
}
