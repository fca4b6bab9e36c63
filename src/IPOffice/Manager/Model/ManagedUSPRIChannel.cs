using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedUSPRIChannel record of the configuration.
    /// </summary>
    public class ManagedUSPRIChannel : ManagedChannel
    {
        public byte AdminState { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedUSPRIChannel Clone()
        {
            return (ManagedUSPRIChannel)base.Clone();
        }
        public string Name { get; set; }
        public ManagedT1GainTypeId RxGain { get; set; }
        public int Service { get; set; }
        public ManagedT1GainTypeId TxGain { get; set; }
    }
}
