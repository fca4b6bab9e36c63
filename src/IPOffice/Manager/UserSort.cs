/*
 * Orders ManagedCfgUser objects by extension number for IComparer-based sorts, comparing
 * numerically so that "9" comes before "10".
 */
using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    public class UserSort : IComparer
    {
        int IComparer.Compare(Object a, Object b)
        {
            int i, j;
            ManagedCfgUser user1 = (ManagedCfgUser)a;
            ManagedCfgUser user2 = (ManagedCfgUser)b;
            // Both extensions must be non-empty and made only of number characters; if either
            // fails, the pair compares as equal and returns 0.
            if (user1.Extn != string.Empty && IsNumeric(user1.Extn) && user2.Extn != string.Empty && IsNumeric(user2.Extn)) 
            {
                i = Convert.ToInt32(user1.Extn);
                j = Convert.ToInt32(user2.Extn);
                if ( i>j) 
                {   return 1;  }
                else if (i<j)
                {   return -1;  }
                else
                {   return 0;  }
            }
            else
            {   return 0;   }
        }

        /// <summary>
        /// Stops at the first non-number character. An empty string returns true, which is why
        /// Compare checks for empty strings first.
        /// </summary>
        private bool IsNumeric(string extension)
        {
            bool isNumeric = true;
            char c;
            foreach (char current in extension)
            {
                c = current;
                if (!char.IsNumber(c))
                {
                    isNumeric = false;
                    break;
                }
            }

            return isNumeric;
        }
    }
}
