namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How the SIP headers of calls on a SIP line are filled.
    /// </summary>
    public class ManagedCfgSIPCallDescriptor : ManagedRecord
    {
        public ManagedCfgSIPCallDescriptor()
        {
        }

        public ManagedCfgSIPCallDescriptor(ManagedCfgSystem system) : base(system)
        {
        }

        public ManagedCfgSIPCallDescriptor(ManagedCfgSystem system, bool outgoingFromLowerToHigherId) : base(system)
        {
            OutgoingFromLowerToHigherId = outgoingFromLowerToHigherId;
        }

        public string ActiveCallCounter { get; set; } = "";
        public string AppearanceId { get; set; } = "";
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgSIPCallDescriptor Clone()
        {
            return (ManagedCfgSIPCallDescriptor)base.Clone();
        }
        public ManagedSIPFieldDescriptor Contact { get; set; } = new ManagedSIPFieldDescriptor();
        public int CredentialIndex { get; set; }
        public ManagedSIPFieldDescriptor Diversion { get; set; } = new ManagedSIPFieldDescriptor();
        public string IncomingGroupId { get; set; } = "";
        public string LineNumber { get; set; } = "";
        public ManagedSIPFieldDescriptor LocalUri { get; set; } = new ManagedSIPFieldDescriptor();
        public int NumberOfChannels { get; set; }
        public int NumberOfIncoming { get; set; }
        public int NumberOfOutgoing { get; set; }
        public bool OutgoingFromLowerToHigherId { get; set; }
        public string OutgoingGroupId { get; set; } = "";
        public ManagedSIPFieldDescriptor Pai { get; set; } = new ManagedSIPFieldDescriptor();
        public ManagedSIPFieldDescriptor Ppi { get; set; } = new ManagedSIPFieldDescriptor();
        public ManagedSIPFieldDescriptor Rpid { get; set; } = new ManagedSIPFieldDescriptor();
        public string Valid { get; set; } = "";
    }
}
