using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedT1Channel record of the configuration.
    /// </summary>
    public class ManagedT1Channel : ManagedChannel
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedT1Channel Clone()
        {
            return (ManagedT1Channel)base.Clone();
        }
        public ManagedAddressHandshakeId IncomingHandshake { get; set; }
        public ManagedAddressHandshakeId OutgoingHandshake { get; set; }
        public ManagedT1GainTypeId RxGain { get; set; }
        public ManagedTrunkTypeId T1Type { get; set; }
        public ManagedT1GainTypeId TxGain { get; set; }
    }
}
