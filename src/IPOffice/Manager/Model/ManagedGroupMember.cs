namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A member of a hunt group.
    /// </summary>
    public class ManagedGroupMember
    {
        public bool Enabled { get; set; }
        public string Extn { get; set; } = "";
        public string Name { get; set; } = "";
        public string PBXAddress { get; set; } = "";
        public ManagedCfgUser User { get; set; }
    }
}
