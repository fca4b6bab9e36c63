using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgSIPCallDescriptor record of the configuration.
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

        public string ActiveCallCounter { get; set; }
        public string AppearanceId { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgSIPCallDescriptor Clone()
        {
            return (ManagedCfgSIPCallDescriptor)base.Clone();
        }
        public ManagedSIPFieldDescriptor Contact { get; set; }
        public int CredentialIndex { get; set; }
        public ManagedSIPFieldDescriptor Diversion { get; set; }
        public string IncomingGroupId { get; set; }
        public string LineNumber { get; set; }
        public ManagedSIPFieldDescriptor LocalUri { get; set; }
        public int NumberOfChannels { get; set; }
        public int NumberOfIncoming { get; set; }
        public int NumberOfOutgoing { get; set; }
        public bool OutgoingFromLowerToHigherId { get; set; }
        public string OutgoingGroupId { get; set; }
        public ManagedSIPFieldDescriptor Pai { get; set; }
        public ManagedSIPFieldDescriptor Ppi { get; set; }
        public ManagedSIPFieldDescriptor Rpid { get; set; }
        public string Valid { get; set; }
    }
}
