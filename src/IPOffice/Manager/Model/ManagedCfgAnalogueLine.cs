using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgAnalogueLine record of the configuration.
    /// </summary>
    public class ManagedCfgAnalogueLine : ManagedCfgLine
    {
        public int AfterDigitN { get; set; }
        public int AwaitDialTone { get; set; }
        public int AwaitSecondaryDialTone { get; set; }
        public int DTMFMark { get; set; }
        public int DTMFSpace { get; set; }
        public int DetectDisconnectClear { get; set; }
        public int DisconnectClear { get; set; }
        public ManagedEchoDelayId EchoDelay { get; set; }
        public int FlashPulseWidth { get; set; }
        public ManagedImpedanceTypeId ImpedanceType { get; set; }
        public int InterDigitPause { get; set; }
        public string LineAppearanceId { get; set; }
        public ManagedMainsHumFilterId MainsHumFilter { get; set; }
        public int MatchingDigit { get; set; }
        public int ModemEnabled { get; set; }
        public int ModemPermitted { get; set; }
        public int PulseOffWidth { get; set; }
        public int PulseOnWidth { get; set; }
        public ManagedDBGainTypeId RXGain { get; set; }
        public ManagedDBGainTypeIdHighVer RXGainHighVer { get; set; }
        public int RingOffMaximum { get; set; }
        public int RingPersistency { get; set; }
        public int SecondaryDialTone { get; set; }
        public ManagedSignallingTypeId SignallingType { get; set; }
        public ManagedDBGainTypeId TXGain { get; set; }
        public ManagedDBGainTypeIdHighVer TXGainHighVer { get; set; }
        public bool Version70_31AndHigher
        {
            get { return ManagedCfgLine.AtLeastVersion(this, 7, 0); }
        }
        public bool Version80_40AndHigher
        {
            get { return ManagedCfgLine.AtLeastVersion(this, 8, 0); }
        }
        public bool Version8AndHigher
        {
            get { return ManagedCfgLine.AtLeastVersion(this, 8, 0); }
        }
        public int longCliLine { get; set; }
    }
}
