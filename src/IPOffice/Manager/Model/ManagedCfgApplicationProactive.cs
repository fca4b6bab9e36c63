using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The settings of the outbound dialer application.
    /// </summary>
    public class ManagedCfgApplicationProactive : ManagedRecord
    {
        public ManagedHoldMusicModeTypeId HoldMusicModeType { get; set; } = new ManagedHoldMusicModeTypeId();
        public int CallBackTimer { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgApplicationProactive Clone()
        {
            return (ManagedCfgApplicationProactive)base.Clone();
        }
        public ManagedDialModeTypeId DialModeType { get; set; } = new ManagedDialModeTypeId();
        public string DisplayName { get; set; } = "";
        public string DisplayString { get; set; } = "";
        public uint ExtnRange { get; set; }
        public string ExtnStart { get; set; } = "";
        public ManagedCfgSystem ManagedSystemObj { get; set; }
        public ManagedOutDialerModeTypeId OutDialerModeType { get; set; } = new ManagedOutDialerModeTypeId();
        public string RecordManualControlsType { get; set; } = "";
        public ArrayList ServerList { get; set; } = new ArrayList();
        public string VMProCallFlow { get; set; } = "";
    }
}
