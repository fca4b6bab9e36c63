using System;
using System.Collections;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Base of the trunk advanced setup pages of the trunks task: shows the settings of a line, or a
    /// grid of its channels, under a bar of buttons, and calls OnDataChanged for each edit while
    /// CallDataChange is set.
    /// </summary>
    public class TrunkAdvancedSetupBase : UserControl
    {
        protected readonly FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly RecordFieldsPanel fields = new RecordFieldsPanel { Dock = DockStyle.Fill };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public TrunkAdvancedSetupBase()
        {
            CallDataChange = true;
            Controls.Add(fields);
            Controls.Add(grid);
            Controls.Add(Buttons);
            fields.FieldChanged += delegate { Changed(); };
            grid.CellValueChanged += delegate { Changed(); };
            grid.CurrentCellDirtyStateChanged += delegate { grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        /// <summary>Edits raise the page's data changed event only while this is set.</summary>
        public bool CallDataChange { get; set; }

        /// <summary>All the trunk lines (copies) the page works on.</summary>
        protected ArrayList Lines { get; private set; }

        /// <summary>The line shown.</summary>
        protected ManagedCfgLine Line { get; private set; }

        /// <summary>The grid row selected, or -1.</summary>
        protected int SelectedRow
        {
            get { return grid.CurrentRow == null ? -1 : grid.CurrentRow.Index; }
        }

        /// <summary>Sizes the grid's columns to their contents.</summary>
        public void RefreshDataGridStyles()
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grid.Refresh();
        }

        /// <summary>Shows the settings of a line.</summary>
        protected void ShowLine(ArrayList lines, ManagedCfgLine line)
        {
            bool call = CallDataChange;
            CallDataChange = false;
            Lines = lines;
            Line = line;
            grid.Visible = false;
            fields.Visible = true;
            fields.Record = line;
            CallDataChange = call;
        }

        /// <summary>Shows the rows (channels) of a line in the grid, with a row selected.</summary>
        protected void ShowRows(ArrayList lines, ManagedCfgLine line, IList rows, int selectedRow)
        {
            bool call = CallDataChange;
            CallDataChange = false;
            Lines = lines;
            Line = line;
            fields.Visible = false;
            grid.Visible = true;
            grid.DataSource = rows;
            if (selectedRow >= 0 && selectedRow < grid.Rows.Count && grid.Columns.Count > 0)
            {
                grid.CurrentCell = grid.Rows[selectedRow].Cells[0];
            }
            CallDataChange = call;
        }

        protected Button AddButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            Buttons.Controls.Add(button);
            return button;
        }

        /// <summary>Raises the page's data changed event.</summary>
        protected virtual void OnDataChanged()
        {
        }

        private void Changed()
        {
            if (CallDataChange)
            {
                OnDataChanged();
            }
        }
    }
}
