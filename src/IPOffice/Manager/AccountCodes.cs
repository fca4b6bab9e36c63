using System;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Class represents Account Code
    /// </summary>
    public class AccountCode
    {
        private int partnerIndex;
        private string accountCode;

        /// <summary>
        /// Account Code Partner Index
        /// </summary>
        public int PartnerIndex
        {
            get { return partnerIndex; }
            set { partnerIndex = value; }
        }

        /// <summary>
        /// Account code string getter and setter
        /// </summary>
        public string AccountCodeProp
        {
            get { return accountCode; }
            set { accountCode = value; }
        }

        /// <summary>
        /// Class constructor from number and name
        /// </summary>
        /// <param name="num">Partner Index</param>
        /// <param name="accCode">Account Code</param>
        public AccountCode(int num, string accCode)
        {
            this.partnerIndex = num;
            this.accountCode = accCode;
        }
    }

    /// <summary>
    /// Class to compare account codes by index for sortring in the list view
    /// </summary>
    public class AccountCodeSort : System.Collections.IComparer
    {
        /// <summary>
        /// Compare implementation
        /// </summary>
        /// <param name="x">First account code object</param>
        /// <param name="y">Second account code object</param>
        /// <returns></returns>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            // Orders by PartnerIndex ascending. Both arguments must be AccountCode: any other type
            // throws InvalidCastException, and null throws NullReferenceException.
            int i, j;
            AccountCode left = (AccountCode)x;
            AccountCode right = (AccountCode)y;
            i = left.PartnerIndex;
            j = right.PartnerIndex;
            // Compares instead of returning i - j, so a pair such as int.MinValue and 1 cannot
            // overflow into the wrong sign. Equal indexes return 0 and get no fixed order from
            // ArrayList.Sort.
            if (i > j)
                return 1;
            else if (i < j)
                return -1;
            else
                return 0;
        }
    }
}
