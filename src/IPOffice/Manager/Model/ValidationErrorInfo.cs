using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// One validation result: the system and record it belongs to, the field and the message.
    /// </summary>
    public class ValidationErrorInfo
    {
        public ValidationErrorInfo(ManagedRecord record, ValidationErrorType errorType, string field, string error)
        {
            if (record != null)
            {
                ManagedCfgSystem system = record.ObjectsManagedSystem();
                System = system == null ? string.Empty : system.GetKey();
                RecordType = record.Type;
                Key = record.GetKey();
            }
            ErrorType = errorType;
            Field = field;
            Error = error;
        }

        public ValidationErrorInfo(string system, ManagedRecord.ManagedRecordType recordType, ValidationErrorType errorType, string key, string field, string error)
        {
            System = system;
            RecordType = recordType;
            ErrorType = errorType;
            Key = key;
            Field = field;
            Error = error;
        }

        /// <summary>Key of the system that holds the record.</summary>
        public string System { get; set; }

        public ManagedRecord.ManagedRecordType RecordType { get; set; }

        public ValidationErrorType ErrorType { get; set; }

        /// <summary>Key of the record.</summary>
        public string Key { get; set; }

        public string Field { get; set; }

        public string Error { get; set; }

        /// <summary>What raised the error (a control or task), for the error pane to go back to.</summary>
        public object Tag { get; set; }

        public override string ToString()
        {
            return Error;
        }
    }
}
