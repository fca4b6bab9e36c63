using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The small community networks loaded in the program; the program works on the first.
    /// </summary>
    public class SCNList : List<SCN>
    {
        public IEnumerable<SCN> SCNs
        {
            get { return this; }
        }

        public SCN GetFirstSCN()
        {
            return Count > 0 ? this[0] : null;
        }

        public SCN GetSCNById(string id)
        {
            return Find(scn => scn.Id == id);
        }

        public SCN GetSCNByName(string name)
        {
            return Find(scn => scn.Name == name);
        }

        /// <summary>Rebuilds the links of every network from its systems' lines.</summary>
        public void Update()
        {
            ForEach(scn => scn.Refresh());
        }
    }
}
