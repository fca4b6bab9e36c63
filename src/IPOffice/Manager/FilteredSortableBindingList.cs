using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Orders items by the value of one property, found by name on each item's runtime type.
    /// </summary>
    public class PropertyComparer<T> : IComparer<T>
    {
        private PropertyDescriptor _property;
        private ListSortDirection _direction;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            _property = property;
            _direction = direction;
        }

        #region IComparer<T> Members

        /// <summary>
        /// Descending is the ascending result negated, so equal values still compare as 0 in both
        /// directions.
        /// </summary>
        public int Compare(T xWord, T yWord)
        {
            // Get property values
            object xValue = GetPropertyValue(xWord, _property.Name);
            object yValue = GetPropertyValue(yWord, _property.Name);

            // Determine sort order
            if (_direction == ListSortDirection.Ascending)
            {
                return CompareAscending(xValue, yValue);
            }
            else
            {
                return CompareDescending(xValue, yValue);
            }
        }

        public bool Equals(T xWord, T yWord)
        {
            return xWord.Equals(yWord);
        }

        public int GetHashCode(T obj)
        {
            return obj.GetHashCode();
        }

        #endregion

        // Compare two property values of any type
        private int CompareAscending(object xValue, object yValue)
        {
            // IComparable values decide for themselves; otherwise equal values give 0 and unequal
            // ones fall back to comparing their ToString() text.
            int result;

            // A null value sorts before any non-null value
            if (xValue == null)
            {
                result = (yValue == null) ? 0 : -1;
            }

            // If values implement IComparer
            else if (xValue is IComparable)
            {
                result = ((IComparable)xValue).CompareTo(yValue);
            }

            // If values don't implement IComparer but are equivalent
            else if (xValue.Equals(yValue))
            {
                result = 0;
            }

            // Values don't implement IComparer and are not equivalent, so compare as string values
            else result = xValue.ToString().CompareTo(yValue.ToString());

            // Return result
            return result;
        }
        private int CompareDescending(object xValue, object yValue)
        {
            // Return result adjusted for ascending or descending sort order ie
            // multiplied by 1 for ascending or -1 for descending
            return CompareAscending(xValue, yValue) * -1;
        }

        // Get the value of specified property
        private object GetPropertyValue(T value, string property)
        {
            // The property is looked up on the object's actual type rather than on T, so
            // properties declared only on a derived type are found.
            PropertyInfo propertyInfo = value.GetType().GetProperty(property);
            return propertyInfo.GetValue(value, null);
        }
    }

    /// <summary>
    /// Follow examples - designed to create data grid views which can be sorted. eg. by clicking in the header
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SortableBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// These are public so a filtered list can read and copy the sort state of the list it
        /// mirrors.
        /// </summary>
        public bool _isSorted;
        public ListSortDirection _sortDirection;
        public PropertyDescriptor _sortProperty;
        /// use the three properties via the override keyword
        protected override bool IsSortedCore
        {
            get
            { return _isSorted; }

        }
        protected void RemoveSort()
        {
            /// take the opportunity to turn off only the sorting flag
            _isSorted = false;

        }

        protected override void RemoveSortCore()
        {
            /// take the opportunity to turn off only the sorting flag
            _isSorted = false;

        }
        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }

        }
        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }

        }

        protected bool SupportsSorting
        {
            get { return true; }
        }

        protected override bool SupportsSortingCore
        {
            get
            { return true; }
        }

        /// create a public version of sorting
        public void PublicApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            ApplySortCore(property, direction);
        }

        /// modify the built-in ApplySortCore to remove some behavior
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            // Sorting works only when the backing store is a List<T>; otherwise nothing is
            // reordered and the list reports itself unsorted.
            List<T> items = this.Items as List<T>;
            if (items != null)
            {
                PropertyComparer<T> pc = new PropertyComparer<T>(property, direction);

                // A string column whose values are all null or empty is left in its current order.
                if (IsSortingRequired(property)) // This is our added class check
                {
                    items.Sort(pc);
                }
                // The sort state is recorded even when the sort was skipped, so the grid still
                // shows the column as sorted.
                _isSorted = true;
                /// Record sorting info just in case
                _sortDirection = direction;
                _sortProperty = property;
            }
            else
            {
                _isSorted = false;
            }
            // A Reset with index -1 makes bound grids reread every row in the new order.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Returns false for an empty list. Non-string properties always need sorting. For a string
        /// property, values "", null and "" give false, while "", "A" gives true.
        /// </summary>
        private bool IsSortingRequired(PropertyDescriptor property)
        {
            List<string> list = new List<string>();

            if ((this.Items != null) && (this.Items.Count > 0))
            {
                PropertyInfo propertyInfo = this.Items[0].GetType().GetProperty(property.Name);
                // Only the first item's property type is checked, so the rule assumes every item
                // has the same type.
                if (propertyInfo.PropertyType.Name != "String")
                {
                    return true;
                }
                else
                {
                    foreach (var item in this.Items)
                    {
                        PropertyInfo pi = item.GetType().GetProperty(property.Name);
                        Object value = pi.GetValue(item, null);
                        if (value is string)
                            list.Add((string)value);
                    }
                    bool isAllValuesEmpty = true;
                    foreach (string str in list)
                    {
                        if (!string.IsNullOrEmpty(str))
                            isAllValuesEmpty = false;
                    }
                    if (isAllValuesEmpty)
                        return false;
                    else
                        return true;

                }
            }
            else return false;
        }
    }


    /// <summary>
    /// This is a class that new's-up a new list that is  filtered view of another list that may come from somewhere else.
    /// The filtered list is updated as a result of ListChanged events.
    /// </summary>
    /// <typeparam name="T"></typeparam>

    public class Filtered_SortableBindingList<T> : SortableBindingList<T>
    {
        //This is the list that the filtered list reflects.
        public SortableBindingList<T> m_nonfilteredBindingList;

        //Various filter strings / filterControls / filters

        private TextBox ExtnNameFilter_tb;

        private TextBox ExtnNumberFilter_tb;

        private ComboBox PBXNameFilter_tb;

        private Label label;
        private String labelString;

        private WindowsControlLibrary.IPAddressControl PBXAddressFilter_ipAddressControl;

        public Filtered_SortableBindingList(SortableBindingList<T> nonfilteredBindingList, TextBox tb1, TextBox tb2, ComboBox tb3, WindowsControlLibrary.IPAddressControl ipc, Label lbl, String lblstring)
        {
            label = lbl;
            labelString = lblstring;
            ExtnNameFilter_tb = tb1;
            ExtnNumberFilter_tb = tb2;
            PBXNameFilter_tb = tb3;
            PBXAddressFilter_ipAddressControl = ipc;

            m_nonfilteredBindingList = nonfilteredBindingList;
            // The list is filled before subscribing, so the first fill never comes from a source
            // event.
            Filter();
            m_nonfilteredBindingList.ListChanged += NonFilteredListChangedEventHandler;
        }

        public String LabelString
        {
            get
            {
                return this.labelString;
            }
            set
            {
                this.labelString = value;
                // With 3 of 10 items shown, the label reads labelString followed by " ( 3/10 )".
                label.Text = labelString + " ( " + this.Count.ToString() + "/" + m_nonfilteredBindingList.Count.ToString() + " )";
            }
        }
        public void Filter()
        {
            // Each refilter rebuilds the list from scratch, so the shown order always follows the
            // source order.
            this.Clear();
            foreach (var item in m_nonfilteredBindingList)
            {
                // Items that are not BoundAvailableExtn are never shown, whatever the filters
                // hold.
                TreeSelectionDlg.BoundAvailableExtn boundAvailableExtn = item as TreeSelectionDlg.BoundAvailableExtn;
                if (boundAvailableExtn != null)
                {
                    if (boundAvailableExtn.MeetsFilter(ExtnNameFilter_tb.Text, ExtnNumberFilter_tb.Text, PBXNameFilter_tb.Text, PBXAddressFilter_ipAddressControl.IPAddress))
                    {
                        this.Add(item);
                    }
                }
            }

            label.Text = labelString + " ( " + this.Count.ToString() + "/" + m_nonfilteredBindingList.Count.ToString() + " )";

        }

        /// <summary>
        /// Starts true, so changes to the source list are ignored until this is set false.
        /// </summary>
        public bool ignoreListChangedCallback = true;

        public void NonFilteredListChangedEventHandler(object sender, ListChangedEventArgs e)
        {
            if (!ignoreListChangedCallback)
            {
                Filter();
            }
        }

        #region Sortable binding list methods

        /// use the three properties via the override keyword
        protected override bool IsSortedCore
        {
            get
            {
                // The sort state is taken from the source list, because sorting is done there and
                // not on this list.
                _isSorted = m_nonfilteredBindingList._isSorted;
                return _isSorted;
            }
        }

        protected override void RemoveSortCore()
        {
            /// take the opportunity to turn off only the sorting flag
            _isSorted = false;
            // The source is cleared too; otherwise the next read of IsSortedCore would copy its
            // flag back as true.
            m_nonfilteredBindingList._isSorted = false;

        }
        protected override ListSortDirection SortDirectionCore
        {
            get { _sortDirection = m_nonfilteredBindingList._sortDirection; return _sortDirection; }

        }
        protected override PropertyDescriptor SortPropertyCore
        {
            get { _sortProperty = m_nonfilteredBindingList._sortProperty; return _sortProperty; }
        }
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            // The source is sorted and then this list is rebuilt from it. The rebuild runs even
            // while source callbacks are ignored.
            m_nonfilteredBindingList.PublicApplySortCore(property, direction);
            Filter();
        }

        #endregion

    }
}
