using System;
using System.Net;
using System.Text.RegularExpressions;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Checks of entered values that pages share.
    /// </summary>
    public static class ValidationHelpers
    {
        public static bool IsValidEmail(string address)
        {
            return address != null && Regex.IsMatch(address, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Checks one octet of an entered IPv4 address; returns the error, or null when the octet is right.
        /// An octet lies in 0 to 255, and a set address does not start with 0 or 127 (loopback).
        /// </summary>
        public static ValidationErrorInfo ValidateIPAddressEntry(ManagedRecord record, string field, IPAddress address, int octet, ushort value, bool ownAddress, bool allowLoopback)
        {
            string error = null;
            if (value > 255)
            {
                error = ValidationException.ErrorMessage("IP address values must be between 0 and 255");
            }
            else if (octet == 0 && address != null && !IPAddress.Any.Equals(address) && (value == 0 || (value == 127 && !allowLoopback)))
            {
                error = ValidationException.ErrorMessage("IP address must not start with 0 or 127");
            }
            if (error == null)
            {
                return null;
            }
            return record == null
                ? new ValidationErrorInfo(string.Empty, ManagedRecord.ManagedRecordType.Unknown, ValidationErrorType.Error, string.Empty, field, error)
                : new ValidationErrorInfo(record, ValidationErrorType.Error, field, error);
        }
    }
}
