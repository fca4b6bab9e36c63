using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgApplicationProactive record of the configuration.
    /// </summary>
    public class ManagedCfgApplicationProactive : ManagedRecord
    {
        public int CallBackTimer { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgApplicationProactive Clone()
        {
            return (ManagedCfgApplicationProactive)base.Clone();
        }
        public ManagedDialModeTypeId DialModeType { get; set; }
        public string DisplayName { get; set; }
        public string DisplayString { get; set; }
        public uint ExtnRange { get; set; }
        public string ExtnStart { get; set; }
        public ManagedCfgSystem ManagedSystemObj { get; set; }
        public ManagedOutDialerModeTypeId OutDialerModeType { get; set; }
        public string RecordManualControlsType { get; set; }
        public ArrayList ServerList { get; set; }
        public string VMProCallFlow { get; set; }
    }
}
