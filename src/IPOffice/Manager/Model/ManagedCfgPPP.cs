namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The PPP settings of a service or remote access service.
    /// </summary>
    public class ManagedCfgPPP : ManagedRecord
    {
        public bool BACPMode { get; set; }
        public bool BiDirectionalChap { get; set; }
        public PPPCallbackModeTypeInfo CallbackMode { get; set; } = new PPPCallbackModeTypeInfo();
        public string ChapChallengeTimeout { get; set; } = "";
        public PPPCompressionModeTypeInfo CompressionMode { get; set; } = new PPPCompressionModeTypeInfo();
        public string DataPacketSize { get; set; } = "";
        public bool EnLCPNegotiation { get; set; }
        public bool EncryptedPassword { get; set; }
        public bool HeaderCompressionIPHCEnabled { get; set; }
        public bool HeaderCompressionVJEnabled { get; set; }
        public bool ICTrafficNotUsedForLinkUp { get; set; }
        public string MaxTransmitUnit { get; set; } = "";
        public bool MultiLinkMode { get; set; }
    }
}
