using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Helpers for addresses and PIN checks of the model.
    /// </summary>
    public static class ManagedAssistant
    {
        public static byte ExtPinType { get; set; }
        public static string ExtValidationLevel { get; set; }
        public static string PinCommonKeyPadPatternError { get; set; }
        public static string PinMinLengthError { get; set; }
        public static string PinRepeatedDigitInvalidError { get; set; }
        public static string PinReverseSequencingError { get; set; }
        public static string PinSequencingError { get; set; }
    }
}
