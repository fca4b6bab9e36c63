using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A WAN port with its frame relay DLCIs.
    /// </summary>
    public class ManagedCfgWANPort : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgWANPort Clone()
        {
            return (ManagedCfgWANPort)base.Clone();
        }
        public ArrayList DLCIs { get; set; } = new ArrayList();
        public string FragmentationType { get; set; } = "";
        public string FrameLearnMode { get; set; } = "";
        public string FrameManagementType { get; set; } = "";
        public WANModeInfo Mode { get; set; } = new WANModeInfo();
        public string Name { get; set; } = "";
        public string RasName { get; set; } = "";
        public int Speed { get; set; }
    }
}
