using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The small community networks loaded in the program; the program works on the first.
    /// </summary>
    public class SCNList : List<SCN>
    {
        public SCN GetFirstSCN()
        {
            return Count > 0 ? this[0] : null;
        }
    }
}
