namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A BootP entry: the file a device of a MAC address loads.
    /// </summary>
    public class ManagedCfgBootP : ManagedRecord
    {
        public ManagedCfgBootP()
        {
        }

        public ManagedCfgBootP(ManagedCfgSystem system) : base(system)
        {
        }

        /// <summary>A copy of this record.</summary>
        public new ManagedCfgBootP Clone()
        {
            return (ManagedCfgBootP)base.Clone();
        }
        public bool Enabled { get; set; }
        public string Filename { get; set; } = "";
        public string IpAddr { get; set; } = "";
        public string Mac { get; set; } = "";
        public string SystemName { get; set; } = "";
        public string TimeOffset { get; set; } = "";
    }
}
