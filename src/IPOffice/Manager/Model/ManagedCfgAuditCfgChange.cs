namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A record change of an audit trail entry.
    /// </summary>
    public class ManagedCfgAuditCfgChange : ManagedRecord
    {
        public string ChangedRecord { get; set; } = "";
        public string ChangedRecordName { get; set; } = "";
    }
}
