using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgPPP record of the configuration.
    /// </summary>
    public class ManagedCfgPPP : ManagedRecord
    {
        public bool BACPMode { get; set; }
        public bool BiDirectionalChap { get; set; }
        public PPPCallbackModeTypeInfo CallbackMode { get; set; }
        public string ChapChallengeTimeout { get; set; }
        public PPPCompressionModeTypeInfo CompressionMode { get; set; }
        public string DataPacketSize { get; set; }
        public bool EnLCPNegotiation { get; set; }
        public bool EncryptedPassword { get; set; }
        public bool HeaderCompressionIPHCEnabled { get; set; }
        public bool HeaderCompressionVJEnabled { get; set; }
        public bool ICTrafficNotUsedForLinkUp { get; set; }
        public string MaxTransmitUnit { get; set; }
        public bool MultiLinkMode { get; set; }
    }
}
