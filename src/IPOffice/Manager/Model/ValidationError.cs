using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Flags of a password complexity check.
    /// </summary>
    [Flags]
    public enum ValidationError
    {
        NoError = 0,
        PasswordTooShort = 1,
        PasswordHasRepeatedDigits = 2,
        PasswordHasSequentialDigits = 4,
        PasswordHasReverseSequentialDigits = 8,
        PasswordStartingWithCommonDigitSequence = 16
    }
}
