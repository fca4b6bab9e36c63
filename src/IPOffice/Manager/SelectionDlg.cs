/*
 * Two-list picker that moves objects between an available list (lvSrc) and a selected list
 * (lvDestination), carrying each object in its row's Tag. Callers set options such as
 * AllowDuplicate, ShowSystemName and MaxSelected, then SelectedList before AvaliableList, because
 * the available setter skips objects already selected only once a selected list exists. Add,
 * Remove and double-click move rows, and ValidateAddRemoveButton recomputes which moves are
 * allowed after each move, list load and selection change. On OK the two caller-owned ArrayLists
 * are rewritten in place from the rows on screen. SelectionItemComparer sorts a clicked column
 * numerically when both cells hold digits and as text otherwise.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class SelectionDlg : Form
    {
        /// <summary>
        /// Both lists are the caller's own ArrayList instances: btnOK_Click clears and refills
        /// them, so the caller sees the result through its own references.
        /// </summary>
        ArrayList _availableList;
        ArrayList _selectedList;
        /// <summary>
        /// When true, Add leaves the row in the available list so one object can be chosen more
        /// than once, and AvaliableList also shows objects that are already selected.
        /// </summary>
        bool _allowDuplicate;
        bool _showSystemName;
        /// <summary>
        /// 255 means no limit, because ValidateAddRemoveButton skips the count check for exactly
        /// this value.
        /// </summary>
        int _maxSelected = 255;
        /// <summary>
        /// One comparer is shared by both list views, so a column click on either list changes
        /// SortColumn for both.
        /// </summary>
        SelectionItemComparer _comparer = new SelectionItemComparer(0);

        public bool AllowDuplicate
        {
            get
            {
                return _allowDuplicate;
            }
            set
            {
                _allowDuplicate = value;
            }
        }

        public bool ShowSystemName
        {
            get
            {
                return _showSystemName;
            }
            set
            {
                // Set this before loading the lists, since the system-name sub-item is added only
                // while rows are inserted. The Count == 1 check adds the column once per list; the
                // form grows 200 per list while under 500 wide, e.g. 300 becomes 500 after the
                // first list and then stays 500.
                _showSystemName = value;
                if (_showSystemName == true)
                {
                    if (lvSrc.Columns.Count == 1)
                    {
                        lvSrc.Columns.Add("System", Properties.Resources.SYSTEM, 80);
                        lvSrc.FullRowSelect = true;
                        if (this.Width < 500)
                        {
                            this.Width += 200;
                        }
                    }
                    if (lvDestination.Columns.Count == 1)
                    {
                        lvDestination.Columns.Add("System", Properties.Resources.SYSTEM, 80);
                        lvDestination.FullRowSelect = true;
                        if (this.Width < 500)
                        {
                            this.Width += 200;
                        }
                    }
                }
            }
        }

        public bool CancelSort
        {
            set
            {
                // Only lvSrc is affected; lvDestination keeps its own setting.
                if (value == true)
                {
                    lvSrc.Sorting = SortOrder.None;
                }
                else
                {
                    lvSrc.Sorting = SortOrder.Ascending;
                }
            }
        }

        public int MaxSelected
        {
            get
            {
                return _maxSelected;
            }
            set
            {
                _maxSelected = value;
            }
        }

        public string Caption
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        public string CaptionTabPage
        {
            get
            {
                return this.SelectionPage.Text;
            }
            set
            {
                this.SelectionPage.Text = value;
            }
        }

        public string CaptionSrc
        {
            get
            {
                return this.lvSrc.Columns[0].Text;
            }
            set
            {
                this.lvSrc.Columns[0].Text = value;
                this.lvSrc.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        public string CaptionDestination
        {
            get
            {
                return this.lvDestination.Columns[0].Text;
            }
            set
            {
                this.lvDestination.Columns[0].Text = value;
                this.lvDestination.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        public ArrayList AvaliableList
        {
            get
            {
                return _availableList;
            }
            set
            {
                _availableList = value;
                // The value must not be null. Objects already in the selected list are skipped
                // unless duplicates are allowed.
                foreach (object x in _availableList)
                {
                    if (_allowDuplicate == true || _selectedList == null || (_selectedList != null && !_selectedList.Contains(x)))
                    {
                        ListViewItem newItem = this.lvSrc.Items.Add(x.ToString());
                        if (_showSystemName == true && x is ManagedRecord)
                        {
                            newItem.SubItems.Add(((ManagedRecord)x).ObjectsManagedSystem().Name);
                        }
                        newItem.Tag = x;
                    }
                }

                // Form width comes from the source columns, doubled plus 180: two columns of 100
                // give 200 * 2 + 180 = 580.
                Int32 Width = 0;
                for (Int32 i = 0; i < lvSrc.Columns.Count; i++)
                {
                    Width += lvSrc.Columns[i].Width;
                }
                this.Width = Width * 2 + 180;
                ValidateAddRemoveButton();
            }
        }

        public ArrayList SelectedList
        {
            get
            {
                return _selectedList;
            }
            set
            {
                _selectedList = value;
                // Each object is shown here regardless of AllowDuplicate or MaxSelected.
                foreach (object x in _selectedList)
                {
                    ListViewItem newItem = this.lvDestination.Items.Add(x.ToString());
                    if (_showSystemName == true && x is ManagedRecord)
                    {
                        newItem.SubItems.Add(((ManagedRecord)x).ObjectsManagedSystem().Name);
                    }
                    newItem.Tag = x;
                }
                ValidateAddRemoveButton();
            }
        }

        public SelectionDlg()
        {
            InitializeComponent();
            UpgdWiz.UpgradeWiz.FixupControls(this);
            this.lvSrc.ListViewItemSorter = _comparer;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedList is a by-reference argument
            _selectedList.Clear();
            // The list was just cleared, so Contains is true only when the same object appeared on
            // an earlier row; such repeats, possible with AllowDuplicate, are stored as clones
            // when the object supports ICloneable, giving each entry its own instance.
            foreach (ListViewItem i in this.lvDestination.Items)
            {
                ICloneable cObj = i.Tag as ICloneable;
                if (cObj != null && _selectedList.Contains(i.Tag))
                {
                    _selectedList.Add(cObj.Clone());
                }
                else
                {
                    _selectedList.Add(i.Tag);
                }
            }

            // AvaliableList is a by-reference argument
            _availableList.Clear();
            // The same rule rebuilds the available list, in the order the rows are now shown.
            foreach (ListViewItem i in this.lvSrc.Items)
            {
                ICloneable cObj = i.Tag as ICloneable;
                if (cObj != null && _availableList.Contains(i.Tag))
                {
                    _availableList.Add(cObj.Clone());
                }
                else
                {
                    _availableList.Add(i.Tag);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem IC in lvDestination.SelectedItems)
            {
                Object Content = IC.Tag;
                lvDestination.Items.Remove(IC);
                // The match is by display text, ignoring case; with system names shown, the search
                // moves past rows whose second column differs, e.g. removing Alpha/SysB skips
                // alpha/SysA and keeps looking.
                ListViewItem Tmp = FindSrcItem(Content.ToString(), 0);
                if (Tmp != null && _showSystemName && IC.SubItems.Count > 1)
                {
                    while (Tmp != null && Tmp.SubItems.Count > 1 && Tmp.SubItems[1].Text != IC.SubItems[1].Text)
                    {
                        Tmp = FindSrcItem(Content.ToString(), Tmp.Index + 1);
                    }
                }
                // Only move to the available list if there is no similar item already there
                if (Tmp == null)
                {
                    Tmp = this.lvSrc.Items.Add(IC);
                    if (_showSystemName && Content is ManagedRecord)
                    {
                        Tmp.SubItems.Add(((ManagedRecord)Content).ObjectsManagedSystem().Name);
                    }
                    Tmp.Tag = Content;
                }
            }
            ValidateAddRemoveButton();
        }

        private ListViewItem FindSrcItem(string text, int startIndex)
        {
            // Linear scan from startIndex with a current-culture, case-insensitive compare; it
            // returns the first hit or null, which lets btnRemove_Click resume just after a
            // rejected match.
            for (int i = startIndex; i < lvSrc.Items.Count; i++)
            {
                if (String.Equals(lvSrc.Items[i].Text, text, StringComparison.CurrentCultureIgnoreCase))
                {
                    return lvSrc.Items[i];
                }
            }
            return null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Move selected items over
            foreach (ListViewItem IC in lvSrc.SelectedItems)
            {
                Object Content = IC.Tag;
                // Without duplicates the row leaves the source; with them it stays and can be
                // added again.
                if (_allowDuplicate == false)
                {
                    lvSrc.Items.Remove(IC);
                }
                // A new row is built for the destination instead of moving IC, so with duplicates
                // allowed the source row stays as it was.
                ListViewItem Tmp = this.lvDestination.Items.Add(Content.ToString());
                if (_showSystemName && Content is ManagedRecord)
                {
                    Tmp.SubItems.Add(((ManagedRecord)Content).ObjectsManagedSystem().Name);
                }
                Tmp.Tag = Content;
            }
            ValidateAddRemoveButton();
        }

        private void OnMouseDoubleClick(object sender, EventArgs e)
        {
            // Button state is refreshed first, so a double-click acts only when the matching
            // button would be enabled for the current selection and focus.
            ValidateAddRemoveButton();

            // check for remove options
            if (sender == lvDestination && btnRemove.Enabled == true)
            {
                btnRemove_Click(sender, e);
            }

            if (sender == lvSrc && btnAdd.Enabled == true)
            {
                btnAdd_Click(sender, e);
            }
        }

        private void ValidateAddRemoveButton()
        {
            // Add needs a selection in a focused lvSrc and room under MaxSelected: with a limit of
            // 3, two rows already chosen and two more selected, 2 + 2 = 4 exceeds 3 and Add stays
            // disabled. Remove needs a selection in a focused lvDestination.
            btnAdd.Enabled = (lvSrc.SelectedItems.Count > 0 && lvSrc.Focused &&
                (_maxSelected == 255 || (lvDestination.Items.Count + lvSrc.SelectedItems.Count) <= _maxSelected));
            btnRemove.Enabled = (lvDestination.SelectedItems.Count > 0 && lvDestination.Focused);
        }

        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateAddRemoveButton();
        }

        private void ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Call the list put in the sender object to manipulate its properties.

            UpgdWiz.ListViewEX myListView = sender as UpgdWiz.ListViewEX;

            // Set the mechanism that will do the sort.
            _comparer.SortColumn = e.Column;
            // Each click sorts by the clicked column in the comparer's single order; clicking
            // again does not reverse it.
            myListView.ListViewItemSorter = _comparer;
            myListView.Sort();
        }
    }

    // Implements the manual sorting of items by columns.
    class SelectionItemComparer : IComparer
    {
        /// <summary>
        /// Zero-based column index: 0 is the item text and higher values are sub-items.
        /// </summary>
        int col;

        public SelectionItemComparer()
        {
            col = 0;
        }

        public SelectionItemComparer(int column)
        {
            col = column;
        }

        public int SortColumn
        {
            get
            {
                return col;
            }
            set
            {
                col = value;
            }
        }

        public int Compare(object x, object y)
        {
            int returnVal = 0;

            // Cast the objects to be compared to ListViewItem objects.
            ListViewItem listItemX = (ListViewItem)x;
            ListViewItem listItemY = (ListViewItem)y;

            // A row that lacks the column sorts before one that has it, and two such rows compare
            // equal.
            if (listItemX.SubItems.Count <= col || listItemY.SubItems.Count <= col)
            {
                if (listItemX.SubItems.Count <= col && listItemY.SubItems.Count <= col)
                {
                    returnVal = 0;
                }
                else if (listItemX.SubItems.Count <= col)
                {
                    returnVal = -1;
                }
                else
                {
                    returnVal = 1;
                }
            }
            else if (CheckNumeric(listItemX.SubItems[col].Text) && CheckNumeric(listItemY.SubItems[col].Text))
            {
                try
                {
                    // Each space becomes a decimal point, so "1 5" parses as 1.5; numeric order
                    // puts "9" before "10", which a text compare would not.
                    String xString = listItemX.SubItems[col].Text.Replace(" ", ".");
                    String yString = listItemY.SubItems[col].Text.Replace(" ", ".");
                    Double t = Convert.ToDouble(xString, System.Globalization.CultureInfo.InvariantCulture) - Convert.ToDouble(yString, System.Globalization.CultureInfo.InvariantCulture);
                    // The difference is reduced to -1, 0 or 1, except that gaps beyond the Int32
                    // range return that bound.
                    if (t < Int32.MinValue)
                        returnVal = Int32.MinValue;
                    else if (t > Int32.MaxValue)
                        returnVal = Int32.MaxValue;
                    else if (t < 0)
                        returnVal = -1;
                    else if (t > 0)
                        returnVal = 1;
                    else
                        returnVal = 0;
                }
                catch
                {
                    // Text with several spaces, such as "1 2 3", becomes "1.2.3", fails to parse
                    // and lands here for a culture-sensitive text compare.
                    returnVal = String.Compare(listItemX.SubItems[col].Text, listItemY.SubItems[col].Text);
                }
            }
            else
            {
                returnVal = String.Compare(listItemX.SubItems[col].Text, listItemY.SubItems[col].Text);
            }
            return returnVal;
        }

        private Boolean CheckNumeric(String s)
        {
            // Null or empty is not numeric. The first character must be a digit and later ones
            // digits or spaces, so signs and decimal points are rejected: "12 5" passes and "-3"
            // fails.
            if (String.IsNullOrEmpty(s))
                return false;
            for (Int32 i = 0; i < s.Length; i++)
                if (i > 0 && s[i] == ' ')
                    continue;
                else if (s[i] < '0' || s[i] > '9')
                    return false;
            return true;
        }
    }
}
