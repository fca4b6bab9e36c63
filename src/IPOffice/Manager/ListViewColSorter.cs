using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// The class handles sorting of list view columns.
	/// </summary>
	public class ListViewColSorter : IComparer
	{
		/// <summary>
		/// Construct a new instance of the ListViewColSorter class.
		/// </summary>
		public ListViewColSorter()
		{
			// Initialize the column to be sorted
			ColumnToSort = 2;

			// Initialize the sort order.
			OrderOfSort = SortOrder.Ascending;

			// Initialize the CaseInsensitiveComparer object.
			ObjectCompare = new CaseInsensitiveComparer();
		}
        
		/// <summary>
		/// Perform a case insensitive comparison on items as used when ordering a list.
		/// </summary>
		/// <param name="x">First item..</param>
		/// <param name="y">Second item.</param>
		/// <returns>Comparison result.</returns>
		public int Compare(object x, object y)
		{
			// Both arguments must be ListViewItem objects with a subitem at ColumnToSort, or the
			// casts and indexer throw. The default column 2 needs at least three subitems.
			int compareResult;
			ListViewItem listviewX, listviewY;

			// Cast the objects to be compared to ListViewItem objects.
			listviewX = (ListViewItem)x;
			listviewY = (ListViewItem)y;

			// Compare the two items.
			compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, 
				listviewY.SubItems[ColumnToSort].Text);

			// Calculate correct return value based on object comparison.
			if (OrderOfSort == SortOrder.Ascending)
			{
				// Subitems compare as text, so "10" sorts before "9".
				return compareResult;
			}
			else if (OrderOfSort == SortOrder.Descending)
			{
				// Negating reverses the order, so one comparer serves both directions.
				return (-compareResult);
			}
			else
			{
				// SortOrder.None reports every pair as equal, so no order is imposed.
				return 0;
			}
		}

		/// <summary>
		/// Column number to be sorted.
		/// </summary>
		public int SortColumn
		{
			set
			{
				// Storing the column does not reorder the list; the list has to be sorted again.
				ColumnToSort = value;
			}
			get
			{
				return ColumnToSort;
			}
		}

		/// <summary>
		/// The current sort order.
		/// </summary>
		public SortOrder Order
		{
			set
			{
				OrderOfSort = value;
			}
			get
			{
				return OrderOfSort;
			}
		}

		/// <summary>
		/// The currently selected column number to sort.
		/// </summary>
		private int ColumnToSort;

		/// <summary>
		/// Sort ordering type..
		/// </summary>
		private SortOrder OrderOfSort;

		/// <summary>
		/// Specialised comparer used to order items.
		/// </summary>
		private CaseInsensitiveComparer ObjectCompare;
	}
}
