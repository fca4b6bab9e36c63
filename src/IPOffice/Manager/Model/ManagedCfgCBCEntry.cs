namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A call-by-call entry of a PRI line.
    /// </summary>
    public class ManagedCfgCBCEntry : ManagedRecord
    {
        public ManagedCfgCBCEntry()
        {
        }

        public ManagedCfgCBCEntry(ManagedCfgSystem system) : base(system)
        {
        }

        public ManagedCBCBearerId Bearer { get; set; } = new ManagedCBCBearerId();
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgCBCEntry Clone()
        {
            return (ManagedCfgCBCEntry)base.Clone();
        }
        public string Number { get; set; } = "";
        public byte Service { get; set; }
        public string ShortCode { get; set; } = "";
    }
}
