using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgAuditCfgChange record of the configuration.
    /// </summary>
    public class ManagedCfgAuditCfgChange : ManagedRecord
    {
        public string ChangedRecord { get; set; }
        public string ChangedRecordName { get; set; }
    }
}
