namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A channel of a US PRI line.
    /// </summary>
    public class ManagedUSPRIChannel : ManagedChannel
    {
        public byte AdminState { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedUSPRIChannel Clone()
        {
            return (ManagedUSPRIChannel)base.Clone();
        }
        public string Name { get; set; } = "";
        public ManagedT1GainTypeId RxGain { get; set; } = new ManagedT1GainTypeId();
        public int Service { get; set; }
        public ManagedT1GainTypeId TxGain { get; set; } = new ManagedT1GainTypeId();
    }
}
