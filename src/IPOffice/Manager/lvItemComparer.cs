/*
 * Orders `ListViewItem`s by the text of one column's subitem, trying each way in turn. A missing
 * column sorts before a present one, digits-only text compares as integers, and then it tries IP
 * addresses and dates. In column 0, items that both carry `ValidationErrorInfo` compare by error
 * type; anything else falls back to a string compare. With `SortOrder.Ascending` the result is
 * negated; any other order, including the default `None`, returns it unchanged.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
  class lvItemComparer : IComparer
  {
    private int col;
    private SortOrder _so;
    public lvItemComparer()
    {
      col = 0;
    }
    public lvItemComparer( int column, SortOrder so )
    {
      col = column;
      _so = so;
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
    public SortOrder SortOrder
    {
      get
      {
        return _so;
      }
      set
      {
        _so = value;
      }
    }
    public int Compare( object x, object y )
    {
      int returnVal = 0;
      ListViewItem entryChanging = (ListViewItem)x;
      ListViewItem entryCompared = (ListViewItem)y;

      // Evaluate the comparison between the two objects.
      if (entryChanging.SubItems.Count <= col || entryCompared.SubItems.Count <= col)
      {
        if (entryChanging.SubItems.Count <= col && entryCompared.SubItems.Count <= col)
        {
          returnVal = 0;
        }
        else if (entryChanging.SubItems.Count <= col)
        {
          returnVal = -1;
        }
        else
          returnVal = 1;
      }
      else if (CheckNumeric(entryChanging.SubItems[col].Text) && (CheckNumeric(entryCompared.SubItems[col].Text) == true))
      {
        //And if they are numeic....
        //then convert the value into an integer 
        //and then compare using the built in integer comparision.
        try
        {
          // The difference is taken in `Int64` and clamped to the `Int32` range. Example:
          // "9000000000" against "1" gives `Int32.MaxValue`. The lower bound is `-Int32.MaxValue`,
          // so negating it at the end cannot overflow.
          Int64 valChanging64 = Convert.ToInt64(entryChanging.SubItems[col].Text) - Convert.ToInt64(
                      entryCompared.SubItems[col].Text);

          if (valChanging64 <= Int32.MinValue)
          {
            returnVal = -Int32.MaxValue;
          }
          else if (valChanging64 > Int32.MaxValue)
          {
            returnVal = Int32.MaxValue;
          }
          else
          {
            returnVal = (Int32)valChanging64;
          }
        }
        catch
        {
          // Runs when digit strings are too long for `Int64` and `Convert` throws.
          returnVal = String.Compare(entryChanging.SubItems[col].Text, entryCompared.SubItems[col].Text);
        }
      }
      else
      {
        try
        {
          System.Net.IPAddress addr1;
          System.Net.IPAddress addr2;
          if (System.Net.IPAddress.TryParse(entryChanging.SubItems[col].Text, out addr1) && System.Net.IPAddress.TryParse(entryCompared.SubItems[col].Text, out addr2))
          {
            returnVal = ManagedAssistant.CompareIPAddresses(addr1, addr2);
          }
          else
          {
            DateTime dt1;
            if (DateTime.TryParse(entryChanging.SubItems[col].Text, out dt1))
            {
              DateTime dt2;
              // The second parse's result is not checked. Unparsable text leaves `dt2` at
              // `DateTime.MinValue`, so it sorts below any parsed date.
              DateTime.TryParse(entryCompared.SubItems[col].Text, out dt2);
              returnVal = DateTime.Compare(dt1, dt2);
            }
            else if ((col == 0) && (entryChanging.Tag is ValidationErrorInfo && entryCompared.Tag is ValidationErrorInfo))
            {
              ValidationErrorInfo v1 = entryChanging.Tag as ValidationErrorInfo;
              ValidationErrorInfo v2 = entryCompared.Tag as ValidationErrorInfo;
              returnVal = v1.ErrorType.CompareTo(v2.ErrorType);
            }
            else
            {
              returnVal = String.Compare(entryChanging.SubItems[col].Text, entryCompared.SubItems[col].Text);
            }
          }
        }
        catch
        {
          returnVal = String.Compare(entryChanging.SubItems[col].Text, entryCompared.SubItems[col].Text);
        }
      }
      // Determine whether the sort order is ascending or descending.
      if (_so == SortOrder.Ascending)
        // Invert the value returned by String.Compare.
        return -returnVal;
      else
        return returnVal;
    } //end of function Compare()

    /// <summary>
    /// Only ASCII digits count. "-5", " 5" and null or empty text are not numeric.
    /// </summary>
    private bool CheckNumeric( String s )
    {
      if (String.IsNullOrEmpty(s))
      {
        return false;
      }

      for (int c = 0; c < s.Length; c++)
      {
        if (s[c] < '0' || s[c] > '9')
        {
          return false;
        }
      }
      return true;
    }
  } //end of class lvItemComparer
}
