using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgWANPort record of the configuration.
    /// </summary>
    public class ManagedCfgWANPort : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgWANPort Clone()
        {
            return (ManagedCfgWANPort)base.Clone();
        }
        public ArrayList DLCIs { get; set; }
        public string FragmentationType { get; set; }
        public string FrameLearnMode { get; set; }
        public string FrameManagementType { get; set; }
        public WANModeInfo Mode { get; set; }
        public string Name { get; set; }
        public string RasName { get; set; }
        public int Speed { get; set; }
    }
}
