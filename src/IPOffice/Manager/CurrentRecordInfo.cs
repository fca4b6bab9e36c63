using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The record an admin task page is opened on: its type (or list type) and key values.
    /// </summary>
    public class CurrentRecordInfo
    {
        public ManagedRecord.ManagedRecordType Type { get; set; }
        public CustomType CustomType { get; set; }
        public Dictionary<string, string> PropertyInfo { get; set; }
    }
}
