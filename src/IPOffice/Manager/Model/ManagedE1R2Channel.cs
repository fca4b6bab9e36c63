namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A channel of an E1 R2 line.
    /// </summary>
    public class ManagedE1R2Channel : ManagedChannel
    {
        public int AdminState { get; set; }
        public int AnswerSupervisionTimer { get; set; }
        public int AnswerSupervisionTimerMax { get; set; }
        public int AnswerSupervisionTimerMin { get; set; }
        public ManagedCBCBearerId BearerCapability { get; set; } = new ManagedCBCBearerId();
        /// <summary>A copy of this record.</summary>
        public new ManagedE1R2Channel Clone()
        {
            return (ManagedE1R2Channel)base.Clone();
        }
        public int DelayEndTimer { get; set; }
        public int DelayEndTimerMax { get; set; }
        public int DelayEndTimerMin { get; set; }
        public ManagedChanDirectionId Direction { get; set; } = new ManagedChanDirectionId();
        public int DisconnectedSignalErrorTimer { get; set; }
        public int DisconnectedSignalErrorTimerMax { get; set; }
        public int DisconnectedSignalErrorTimerMin { get; set; }
        public ManagedE1R2DialTypeInfo E1R2DialType { get; set; } = new ManagedE1R2DialTypeInfo();
        public int FirstIncomingDigitTimer { get; set; }
        public int FirstIncomingDigitTimerMax { get; set; }
        public int FirstIncomingDigitTimerMin { get; set; }
        public int FlashHookDetectTimer { get; set; }
        public int FlashHookDetectTimerMax { get; set; }
        public int FlashHookDetectTimerMin { get; set; }
        public int FlashHookGenerationTimer { get; set; }
        public int FlashHookGenerationTimerMax { get; set; }
        public int FlashHookGenerationTimerMin { get; set; }
        public int IncomingAutomaticDelayTimer { get; set; }
        public int IncomingAutomaticDelayTimerMax { get; set; }
        public int IncomingAutomaticDelayTimerMin { get; set; }
        public int IncomingConfirmTimer { get; set; }
        public int IncomingConfirmTimerMax { get; set; }
        public int IncomingConfirmTimerMin { get; set; }
        public int IncomingDialGuardTimer { get; set; }
        public int IncomingDialGuardTimerMax { get; set; }
        public int IncomingDialGuardTimerMin { get; set; }
        public int IncomingDisconnectGuardTimer { get; set; }
        public int IncomingDisconnectGuardTimerMax { get; set; }
        public int IncomingDisconnectGuardTimerMin { get; set; }
        public int IncomingDisconnectTimer { get; set; }
        public int IncomingDisconnectTimerMax { get; set; }
        public int IncomingDisconnectTimerMin { get; set; }
        public int IncomingInterdigitTimer { get; set; }
        public int IncomingInterdigitTimerMax { get; set; }
        public int IncomingInterdigitTimerMin { get; set; }
        public int IncomingWinkDelayTimer { get; set; }
        public int IncomingWinkDelayTimerMax { get; set; }
        public int IncomingWinkDelayTimerMin { get; set; }
        public ManagedE1R2SignallingTypeInfo LineSignallingType { get; set; } = new ManagedE1R2SignallingTypeInfo();
        public int LongRingDurationTimer { get; set; }
        public int LongRingDurationTimerMax { get; set; }
        public int LongRingDurationTimerMin { get; set; }
        public int MinimumInterdigitTimer { get; set; }
        public int MinimumInterdigitTimerMax { get; set; }
        public int MinimumInterdigitTimerMin { get; set; }
        public string Name { get; set; } = "";
        public int OugoingDisconnectGuardTimer { get; set; }
        public int OugoingDisconnectGuardTimerMax { get; set; }
        public int OugoingDisconnectGuardTimerMin { get; set; }
        public int OugoingDisconnectTimer { get; set; }
        public int OugoingDisconnectTimerMax { get; set; }
        public int OugoingDisconnectTimerMin { get; set; }
        public int OugoingEndOfDialTimer { get; set; }
        public int OugoingEndOfDialTimerMax { get; set; }
        public int OugoingEndOfDialTimerMin { get; set; }
        public int OugoingSeizureTimer { get; set; }
        public int OugoingSeizureTimerMax { get; set; }
        public int OugoingSeizureTimerMin { get; set; }
        public int OutgoingDialGuardTimer { get; set; }
        public int OutgoingDialGuardTimerMax { get; set; }
        public int OutgoingDialGuardTimerMin { get; set; }
        public int OutgoingIMMDialGuardTimer { get; set; }
        public int OutgoingIMMDialGuardTimerMax { get; set; }
        public int OutgoingIMMDialGuardTimerMin { get; set; }
        public int OutgoingPulseDialBreakTimer { get; set; }
        public int OutgoingPulseDialBreakTimerMax { get; set; }
        public int OutgoingPulseDialBreakTimerMin { get; set; }
        public int OutgoingPulseDialInterdigitTimer { get; set; }
        public int OutgoingPulseDialInterdigitTimerMax { get; set; }
        public int OutgoingPulseDialInterdigitTimerMin { get; set; }
        public int OutgoingPulseDialMakeTimer { get; set; }
        public int OutgoingPulseDialMakeTimerMax { get; set; }
        public int OutgoingPulseDialMakeTimerMin { get; set; }
        public int OutgoingPulseDialPauseTimer { get; set; }
        public int OutgoingPulseDialPauseTimerMax { get; set; }
        public int OutgoingPulseDialPauseTimerMin { get; set; }
        public int PingVerifyTimer { get; set; }
        public int PingVerifyTimerMax { get; set; }
        public int PingVerifyTimerMin { get; set; }
        public int RingAbandonTimer { get; set; }
        public int RingAbandonTimerMax { get; set; }
        public int RingAbandonTimerMin { get; set; }
        public int RingVerifyDurationTimer { get; set; }
        public int RingVerifyDurationTimerMax { get; set; }
        public int RingVerifyDurationTimerMin { get; set; }
        public int SilentIntervalTimer { get; set; }
        public int SilentIntervalTimerMax { get; set; }
        public int SilentIntervalTimerMin { get; set; }
        public bool Version30AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version30AndHigher; }
        }
        public bool Version40AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version40AndHigher; }
        }
        public bool Version61AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version61AndHigher; }
        }
        public int WinkEndTimer { get; set; }
        public int WinkEndTimerMax { get; set; }
        public int WinkEndTimerMin { get; set; }
        public int WinkSignalTimer { get; set; }
        public int WinkSignalTimerMax { get; set; }
        public int WinkSignalTimerMin { get; set; }
        public int WinkStartTimer { get; set; }
        public int WinkStartTimerMax { get; set; }
        public int WinkStartTimerMin { get; set; }
        public int WinkValidatedTimer { get; set; }
        public int WinkValidatedTimerMax { get; set; }
        public int WinkValidatedTimerMin { get; set; }
    }
}
