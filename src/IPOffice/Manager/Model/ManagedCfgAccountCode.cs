using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An account code that calls are marked with.
    /// </summary>
    public class ManagedCfgAccountCode : ManagedRecord
    {
        public string AccountCode { get; set; } = "";
        public string AutoRecMailBox { get; set; } = "";
        public bool AutoVRL { get; set; }
        public string CLI { get; set; } = "";
        public string ManualRecMailBox { get; set; } = "";
        public bool ManualVRL { get; set; }
        public uint PartnerIndex { get; set; }
        public ManagedAutoRecInfoId RecordInbound { get; set; } = new ManagedAutoRecInfoId();
        public ManagedAutoRecInfoId RecordOutbound { get; set; } = new ManagedAutoRecInfoId();
        public string TimeProfile { get; set; } = "";
    }
}
