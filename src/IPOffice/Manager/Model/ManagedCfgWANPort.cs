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
        /// <summary>Frame relay link management: address bytes, maximum frame, and the Q.933 counters and timers.</summary>
        public int AddressLength { get; set; } = 2;
        public int MaxFrameLength { get; set; }
        public int N391 { get; set; } = 6;
        public int N392 { get; set; } = 3;
        public int N393 { get; set; } = 4;
        public int T391 { get; set; } = 10;
        public int T392 { get; set; } = 15;
        public string RasName { get; set; } = "";
        public int Speed { get; set; }
    }
}
