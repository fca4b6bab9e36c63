using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Two lists, available and selected items, with buttons that move items between them;
    /// every move raises SelectionControlEvent.
    /// </summary>
    public class SelectionControl : UserControl
    {
        private readonly ListBox availableList = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        private readonly ListBox selectedList = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        private readonly Label availableLabel = new Label { Dock = DockStyle.Fill, AutoSize = true };
        private readonly Label selectedLabel = new Label { Dock = DockStyle.Fill, AutoSize = true };
        private readonly Button addButton = new Button { Text = ">", Width = 40 };
        private readonly Button addAllButton = new Button { Text = ">>", Width = 40 };
        private readonly Button removeButton = new Button { Text = "<", Width = 40 };
        private readonly Button removeAllButton = new Button { Text = "<<", Width = 40 };
        private List<string> availableItems = new List<string>();
        private List<string> selectedItems = new List<string>();
        private bool sortTheItems;

        public SelectionControl()
        {
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Anchor = AnchorStyles.None };
            buttons.Controls.AddRange(new Control[] { addButton, addAllButton, removeButton, removeAllButton });
            layout.Controls.Add(availableLabel, 0, 0);
            layout.Controls.Add(selectedLabel, 2, 0);
            layout.Controls.Add(availableList, 0, 1);
            layout.Controls.Add(buttons, 1, 1);
            layout.Controls.Add(selectedList, 2, 1);
            Controls.Add(layout);
            addButton.Click += delegate { Move(availableList, availableItems, selectedItems, false); };
            addAllButton.Click += delegate { Move(availableList, availableItems, selectedItems, true); };
            removeButton.Click += delegate { Move(selectedList, selectedItems, availableItems, false); };
            removeAllButton.Click += delegate { Move(selectedList, selectedItems, availableItems, true); };
            availableList.SelectedIndexChanged += delegate { UpdateButtons(); };
            selectedList.SelectedIndexChanged += delegate { UpdateButtons(); };
            availableList.DoubleClick += delegate { Move(availableList, availableItems, selectedItems, false); };
            selectedList.DoubleClick += delegate { Move(selectedList, selectedItems, availableItems, false); };
        }

        public event SelectionControlEventHandler SelectionControlEvent;

        public string AvailableItemsCaption { get { return availableLabel.Text; } set { availableLabel.Text = value; } }
        public string SelectedItemsCaption { get { return selectedLabel.Text; } set { selectedLabel.Text = value; } }
        public bool ShowAddAllOption { get { return addAllButton.Visible; } set { addAllButton.Visible = removeAllButton.Visible = value; } }
        public bool SortTheItems { get { return sortTheItems; } set { sortTheItems = value; Fill(); } }

        /// <summary>The items not chosen; the list is kept up to date as items move.</summary>
        public List<string> AvailableItems
        {
            get { return availableItems; }
            set { availableItems = value ?? new List<string>(); Fill(); }
        }

        /// <summary>The chosen items; the list is kept up to date as items move.</summary>
        public List<string> SelectedItems
        {
            get { return selectedItems; }
            set { selectedItems = value ?? new List<string>(); Fill(); }
        }

        /// <summary>Enables each button only when it has something to move.</summary>
        public void UpdateButtons()
        {
            addButton.Enabled = availableList.SelectedItems.Count > 0;
            removeButton.Enabled = selectedList.SelectedItems.Count > 0;
            addAllButton.Enabled = availableItems.Count > 0;
            removeAllButton.Enabled = selectedItems.Count > 0;
        }

        private void Move(ListBox fromList, List<string> from, List<string> to, bool all)
        {
            List<string> moving = new List<string>();
            foreach (object item in all ? (System.Collections.IEnumerable)fromList.Items : fromList.SelectedItems)
            {
                moving.Add((string)item);
            }
            if (moving.Count == 0)
            {
                return;
            }
            foreach (string item in moving)
            {
                from.Remove(item);
                to.Add(item);
            }
            Fill();
            SelectionControlEvent?.Invoke(this, EventArgs.Empty);
        }

        private void Fill()
        {
            if (sortTheItems)
            {
                availableItems.Sort();
                selectedItems.Sort();
            }
            availableList.Items.Clear();
            availableList.Items.AddRange(availableItems.ToArray());
            selectedList.Items.Clear();
            selectedList.Items.AddRange(selectedItems.ToArray());
            UpdateButtons();
        }
    }
}
