namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The T.38 fax fields of a line or extension.
    /// </summary>
    public class ManagedCfgT38Fax : ManagedRecord
    {
        public int T38FaxVersion { get; set; }
        public ManagedFaxTransport FaxTransport { get; set; } = new ManagedFaxTransport();
        public int RedundancyLowSpeed { get; set; }
        public int RedundancyHighSpeed { get; set; }
        public ManagedTCFMethod TCFMethod { get; set; } = new ManagedTCFMethod();
        public ManagedMaxFaxRate MaxFaxRate { get; set; } = new ManagedMaxFaxRate();
        public uint EflagStartTimer { get; set; }
        public uint EflagStopTimer { get; set; }
        public bool Defaulted { get; set; }
        public bool ScanLineFixup { get; set; }
        public bool TopEnhancement { get; set; }
        public bool DisableT30ECM { get; set; }
        public bool DisableEFlagsForFirstDis { get; set; }
        public bool DisableT30MR { get; set; }
        public bool NSFOveride { get; set; }

    }
}
