using System.Collections.Generic;


namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Used to sort systems such that the primary and secondary servers are listed first.
    /// </summary>
    class SystemComparer : IComparer<ManagedCfgSystem>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemComparer()
        { }

        /// <summary>
        /// Compare two <see cref="ManagedCfgSystem"/> objects.
        /// </summary>
        /// <param name="x">First object to be compared.</param>
        /// <param name="y">Second object to be compared.</param>
        /// <returns>Less than 0 if x should precede y; 0 if equal; greater than 0 if y should precede x.</returns>
        public int Compare(ManagedCfgSystem x, ManagedCfgSystem y)
        {
            if (object.ReferenceEquals(x, y))
                return 0;

            // A primary x sorts first even when y is also primary, so two primaries give -1 in
            // both directions.
            if (x.IsPrimaryServer)
                return -1;
            else if (y.IsPrimaryServer)
                return 1;
            
            // Primary y has already returned, so the inner primary check cannot be true here; a
            // secondary x precedes any non-primary y.
            if (x.IsSecondaryServer)
            {
                if (y.IsPrimaryServer)
                    return 1;
                else
                    return -1;
            }
            
            // Reached only when x is neither primary nor secondary, so a secondary y goes before
            // x.
            if (y.IsSecondaryServer)
            {
                if (x.IsPrimaryServer)
                    return -1;
                else
                    return 1;
            }
                
            // Culture-sensitive name order; a null name sorts before any other name.
            return string.Compare(x.Name, y.Name);
        }
    }
}
