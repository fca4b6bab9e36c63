namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A SIP URI (channel group) of a SIP line.
    /// </summary>
    public class ManagedSIPChannel : ManagedChannel
    {
        public ManagedSIPChannel()
        {
        }

        public ManagedSIPChannel(ManagedCfgSystem system) : base(system)
        {
        }

        public string AppearanceId { get; set; } = "";
        public string AuthName { get; set; } = "";
        /// <summary>A copy of this record.</summary>
        public new ManagedSIPChannel Clone()
        {
            return (ManagedSIPChannel)base.Clone();
        }
        public string Contact { get; set; } = "";
        public bool DIDIncoming { get; set; }
        public string DisplayName { get; set; } = "";
        public string DivHeader { get; set; } = "";
        public ManagedIdentityHeader HeaderIdentity { get; set; } = new ManagedIdentityHeader();
        public int LineNumber { get; set; }
        public string Name { get; set; } = "";
        public int NumChannels { get; set; }
        public string OriginatorNumber { get; set; } = "";
        public string PAIName { get; set; } = "";
        public string Password { get; set; } = "";
        public bool RegAccount { get; set; }
        public int RegIndex { get; set; }
        public ManagedSIPCallerIDMethod SendCallerID { get; set; } = new ManagedSIPCallerIDMethod();
        public int UseProfile { get; set; }
    }
}
