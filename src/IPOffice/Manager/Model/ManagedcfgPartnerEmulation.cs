using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The partner mode emulation settings of the system.
    /// </summary>
    public class ManagedcfgPartnerEmulation
    {
        public bool NetworkTimeSynchronize { get; set; }
        public ManagedTollCallPrefix TollCallPrefixProp { get; set; } = new ManagedTollCallPrefix();
        public bool OutsideConferencing { get; set; }
        public uint RecallTimerDuration { get; set; }
        public bool RingOnTransfer { get; set; }
        public uint StarCodeDialDelay { get; set; }
        public uint TransferReturnRings { get; set; }
    }
}
