namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A supplementary service short code entry of a line.
    /// </summary>
    public class ManagedCfgSSSEntry : ManagedRecord
    {
        public ManagedCfgSSSEntry()
        {
        }

        public ManagedCfgSSSEntry(ManagedCfgSystem system) : base(system)
        {
        }

        public string Number { get; set; } = "";
        public ManagedSpecialId Special { get; set; } = new ManagedSpecialId();
        public ManagedSpecialPlanId Plan { get; set; } = new ManagedSpecialPlanId();
        public string ShortCode { get; set; } = "";
    }
}
