namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The rules a PIN breaks, as ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher flags them.
    /// </summary>
    public enum ComplexityCheckErrorCodes : long
    {
        Extn_MinLength = ManagedAssistant.PinMinLengthError,
        Extn_Repeated = ManagedAssistant.PinRepeatedDigitInvalidError,
        Extn_Sequential = ManagedAssistant.PinSequencingError,
        Extn_ReverseSeq = ManagedAssistant.PinReverseSequencingError,
        Extn_KeypadPattern = ManagedAssistant.PinCommonKeyPadPatternError
    }
}
