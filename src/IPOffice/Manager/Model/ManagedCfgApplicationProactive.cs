using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The settings of the outbound dialer application.
    /// </summary>
    public class ManagedCfgApplicationProactive : ManagedRecord
    {
        public ManagedRecordModeTypeId RecordModeType { get; set; } = new ManagedRecordModeTypeId();
        public ManagedHoldMusicModeTypeId HoldMusicModeType { get; set; } = new ManagedHoldMusicModeTypeId();
        public int CallBackTimer { get; set; } = 30;
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgApplicationProactive Clone()
        {
            return (ManagedCfgApplicationProactive)base.Clone();
        }
        public ManagedDialModeTypeId DialModeType { get; set; } = new ManagedDialModeTypeId();
        public string DisplayName { get; set; } = "";
        public string DisplayString { get; set; } = "";
        /// <summary>
        /// Checks the range of extensions the dialer uses (ExtnRange numbers from ExtnStart): the start
        /// must be a number and no extension of the system may fall in the range.
        /// </summary>
        public ArrayList ValidateRemoteExt()
        {
            ArrayList errors = new ArrayList();
            ulong start;
            if (!ulong.TryParse(ExtnStart, out start))
            {
                errors.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "ExtnStart", ValidationException.ErrorMessage("Must be a number")));
                return errors;
            }
            ManagedCfgSystem system = ObjectsManagedSystem();
            for (ulong number = start; system != null && number < start + ExtnRange; number++)
            {
                if (system.GetExtnRecordByExtn(number.ToString()) != null)
                {
                    errors.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "ExtnStart", ValidationException.ErrorMessage("Extension " + number + " is in the range")));
                    break;
                }
            }
            return errors;
        }

        public uint ExtnRange { get; set; }
        public string ExtnStart { get; set; } = "";
        public ManagedCfgSystem ManagedSystemObj { get { return ObjectsManagedSystem(); } }
        public ManagedOutDialerModeTypeId OutDialerModeType { get; set; } = new ManagedOutDialerModeTypeId();
        public ManagedRecordManualControlsTypeId RecordManualControlsType { get; set; } = new ManagedRecordManualControlsTypeId();
        public ArrayList ServerList { get; set; } = new ArrayList();
        public string VMProCallFlow { get; set; } = "";
    }
}
