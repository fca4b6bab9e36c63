namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A frame relay DLCI of a WAN port.
    /// </summary>
    public class ManagedCfgDLCI : ManagedRecord
    {
        public ManagedCfgDLCI()
        {
        }

        /// <summary>A DLCI of the given WAN port.</summary>
        public ManagedCfgDLCI(ManagedCfgWANPort wanPort) : base(wanPort.ObjectsManagedSystem())
        {
        }

        public uint CIR { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgDLCI Clone()
        {
            return (ManagedCfgDLCI)base.Clone();
        }
        public string DLCI { get; set; } = "";
        public string EIR { get; set; } = "";
        public FrameLinkTypeInfo FrameLinkType { get; set; } = new FrameLinkTypeInfo();
        public bool IPHCEnabled { get; set; }
        public int NonTCPContext { get; set; }
        public string RasName { get; set; } = "";
        public string TC { get; set; } = "";
        public int TCPContext { get; set; }
    }
}
