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
        public FrameRelayFragmentationTypeInfo FragmentationType { get; set; } = new FrameRelayFragmentationTypeInfo();
        public FrameLearnModeInfo FrameLearnMode { get; set; } = new FrameLearnModeInfo();
        public FrameMgmtTypeInfo FrameManagementType { get; set; } = new FrameMgmtTypeInfo();
        public WANModeInfo Mode { get; set; } = new WANModeInfo();
        public string Name { get; set; } = "";
        public string RasName { get; set; } = "";
        public int Speed { get; set; }
    }
}
