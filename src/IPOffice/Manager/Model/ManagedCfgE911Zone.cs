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
        public ArrayList Stations { get; set; } = new ArrayList();
        public ArrayList Trunks { get; set; } = new ArrayList();

        public int NumberStations
        {
            get { return Stations.Count; }
        }

        public int NumberTrunks
        {
            get { return Trunks.Count; }
        }

        /// <summary>Takes the line out of the zone's trunks.</summary>
        public void RemoveLine(ManagedCfgLine line)
        {
            Trunks.Remove(line);
        }
    }
}
