using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A set of user restrictions: short codes and call barring shared by users.
    /// </summary>
    public class ManagedCfgUserRestrictions : ManagedRecord
    {
        public string Name { get; set; } = "";
        public string PriorityAsString { get; set; } = "";
        public ArrayList ShortCodes { get; set; } = new ArrayList();
        public bool CallBar { get; set; }

        /// <summary>The name of the record's group (its record type), shown before its name.</summary>
        public string GetGroupLabel()
        {
            return Type.ToString();
        }
    }
}
