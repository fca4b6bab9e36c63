using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An E911 zone: the extensions and trunks of one emergency response location.
    /// </summary>
    public class ManagedCfgE911Zone : ManagedRecord
    {
        public ManagedCfgE911Zone()
        {
        }

        public ManagedCfgE911Zone(ManagedCfgSystem system) : base(system)
        {
        }

        public ArrayList Extns { get; set; } = new ArrayList();
        public bool IsDefaultZone { get; set; }
        public string Name { get; set; } = "";
        public int NumberStations { get; set; }
        public int NumberTrunks { get; set; }
        public ArrayList Stations { get; set; } = new ArrayList();
        public ArrayList Trunks { get; set; } = new ArrayList();
    }
}
