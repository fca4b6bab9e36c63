using System;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Helpers of the model: IP address conversions and the PIN (phone password) complexity check.
    /// </summary>
    public static class ManagedAssistant
    {
        /// <summary>Flags of PasswordComplexityCheckVersion10p1AndHigher's result (the ValidationError values).</summary>
        public const long PinMinLengthError = 0x01;
        public const long PinRepeatedDigitInvalidError = 0x02;
        public const long PinSequencingError = 0x04;
        public const long PinReverseSequencingError = 0x08;
        public const long PinCommonKeyPadPatternError = 0x10;

        /// <summary>The validation level and PIN type of an extension's phone password.</summary>
        public const byte ExtValidationLevel = 1;
        public const byte ExtPinType = 1;

        private static readonly string[] KeyPadPatterns = { "2580", "0852", "1470", "0741", "3690", "0963", "1590", "0951", "3570", "0753" };

        /// <summary>
        /// Checks a PIN: shorter than minLength, and when complexity is on, all one digit, digits rising or falling
        /// by one, or a common keypad line. Returns the flags of the rules broken, 0 when none is.
        /// </summary>
        public static long PasswordComplexityCheckVersion10p1AndHigher(string pin, byte validationLevel, int minLength, int complexity, string extn, string name, byte pinType)
        {
            long result = 0;
            pin = pin ?? string.Empty;
            if (pin.Length < minLength)
            {
                result |= PinMinLengthError;
            }
            if (complexity == 0 || pin.Length < 2)
            {
                return result;
            }
            bool repeated = true, rising = true, falling = true;
            for (int i = 1; i < pin.Length; i++)
            {
                repeated &= pin[i] == pin[0];
                rising &= pin[i] == pin[i - 1] + 1;
                falling &= pin[i] == pin[i - 1] - 1;
            }
            if (repeated)
            {
                result |= PinRepeatedDigitInvalidError;
            }
            if (rising)
            {
                result |= PinSequencingError;
            }
            if (falling)
            {
                result |= PinReverseSequencingError;
            }
            foreach (string pattern in KeyPadPatterns)
            {
                if (pin.Contains(pattern))
                {
                    result |= PinCommonKeyPadPatternError;
                }
            }
            return result;
        }

        public static IPAddress StringToIPAddress(string address)
        {
            return IPAddress.Parse(address);
        }

        /// <summary>An IPv4 address as the 32-bit number the system uses (first byte highest).</summary>
        public static uint StringToIPOfficeIPAddress(string address)
        {
            byte[] bytes = IPAddress.Parse(address).GetAddressBytes();
            return (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
        }

        /// <summary>Orders two addresses byte by byte, shorter (IPv4) addresses first.</summary>
        public static int CompareIPAddresses(IPAddress a, IPAddress b)
        {
            byte[] x = a.GetAddressBytes();
            byte[] y = b.GetAddressBytes();
            if (x.Length != y.Length)
            {
                return x.Length.CompareTo(y.Length);
            }
            for (int i = 0; i < x.Length; i++)
            {
                if (x[i] != y[i])
                {
                    return x[i].CompareTo(y[i]);
                }
            }
            return 0;
        }

        /// <summary>The fields of a delimited line, padded with empty fields to count.</summary>
        internal static string[] DelimitedFields(string line, string delimiter, int count)
        {
            string[] fields = line.Split(new string[] { delimiter }, StringSplitOptions.None);
            Array.Resize(ref fields, Math.Max(count, fields.Length));
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = fields[i] ?? string.Empty;
            }
            return fields;
        }

        /// <summary>The number a field holds, 0 when it holds none.</summary>
        internal static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }
    }
}
