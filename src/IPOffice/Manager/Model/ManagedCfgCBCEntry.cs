using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgCBCEntry record of the configuration.
    /// </summary>
    public class ManagedCfgCBCEntry : ManagedRecord
    {
        public ManagedCfgCBCEntry()
        {
        }

        public ManagedCfgCBCEntry(ManagedCfgSystem system) : base(system)
        {
        }

        public ManagedCBCBearerId Bearer { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgCBCEntry Clone()
        {
            return (ManagedCfgCBCEntry)base.Clone();
        }
        public string Number { get; set; }
        public byte Service { get; set; }
        public string ShortCode { get; set; }
    }
}
