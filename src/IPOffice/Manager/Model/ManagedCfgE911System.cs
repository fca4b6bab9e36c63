using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The E911 settings of the system.
    /// </summary>
    public class ManagedCfgE911System : ManagedRecord
    {
        public ArrayList AdjuntTrunks { get; set; } = new ArrayList();
        public string AlarmExtn { get; set; } = "";
        public bool Enable { get; set; }
    }
}
