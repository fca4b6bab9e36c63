namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A channel of a T1 line.
    /// </summary>
    public class ManagedT1Channel : ManagedChannel
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedT1Channel Clone()
        {
            return (ManagedT1Channel)base.Clone();
        }
        public ManagedAddressHandshakeId IncomingHandshake { get; set; } = new ManagedAddressHandshakeId();
        public ManagedAddressHandshakeId OutgoingHandshake { get; set; } = new ManagedAddressHandshakeId();
        public ManagedT1GainTypeId RxGain { get; set; } = new ManagedT1GainTypeId();
        public ManagedTrunkTypeId T1Type { get; set; } = new ManagedTrunkTypeId();
        public ManagedT1GainTypeId TxGain { get; set; } = new ManagedT1GainTypeId();
    }
}
