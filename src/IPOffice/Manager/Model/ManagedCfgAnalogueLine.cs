namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An analogue trunk line: its signalling, gains, impedance and dialling timers.
    /// </summary>
    public class ManagedCfgAnalogueLine : ManagedCfgLine
    {
        public ManagedRecordingLevelId VMRecordingLevel { get; set; } = new ManagedRecordingLevelId();
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgAnalogueLine()
        {
            line_type.line_type = LineTypeInfo.ANALOGUE;
        }

        public int AfterDigitN { get; set; }
        public int AwaitDialTone { get; set; }
        public int AwaitSecondaryDialTone { get; set; }
        public int DTMFMark { get; set; }
        public int DTMFSpace { get; set; }
        public int DetectDisconnectClear { get; set; }
        public int DisconnectClear { get; set; }
        public ManagedEchoDelayId EchoDelay { get; set; } = new ManagedEchoDelayId();
        public int FlashPulseWidth { get; set; }
        public ManagedImpedanceTypeId ImpedanceType { get; set; } = new ManagedImpedanceTypeId();
        public int InterDigitPause { get; set; }
        public string LineAppearanceId { get; set; } = "";
        public ManagedMainsHumFilterId MainsHumFilter { get; set; } = new ManagedMainsHumFilterId();
        public int MatchingDigit { get; set; }
        public int ModemEnabled { get; set; }
        public int ModemPermitted { get; set; }
        public int PulseOffWidth { get; set; }
        public int PulseOnWidth { get; set; }
        public ManagedDBGainTypeId RXGain { get; set; } = new ManagedDBGainTypeId();
        public ManagedDBGainTypeIdHighVer RXGainHighVer { get; set; } = new ManagedDBGainTypeIdHighVer();
        public int RingOffMaximum { get; set; }
        public int RingPersistency { get; set; }
        public int SecondaryDialTone { get; set; }
        public ManagedSignallingTypeId SignallingType { get; set; } = new ManagedSignallingTypeId();
        public ManagedDBGainTypeId TXGain { get; set; } = new ManagedDBGainTypeId();
        public ManagedDBGainTypeIdHighVer TXGainHighVer { get; set; } = new ManagedDBGainTypeIdHighVer();
        public bool Version70_31AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version70_31AndHigher; }
        }
        public bool Version80_40AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version80_40AndHigher; }
        }
        public bool Version8AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version8AndHigher; }
        }
        public int longCliLine { get; set; }
    }
}
