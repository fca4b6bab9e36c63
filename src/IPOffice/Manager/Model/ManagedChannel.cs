namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A channel of a digital trunk line.
    /// </summary>
    public class ManagedChannel : ManagedRecord
    {
        public ManagedChannel()
        {
        }

        public ManagedChannel(ManagedCfgSystem system) : base(system)
        {
        }

        public int IncomingGroupID { get; set; }
        public string LineAppearanceID { get; set; } = "";
        public string LocalNumber { get; set; } = "";
        public int OutGoingGroupID { get; set; }
        public bool Privacy { get; set; }
    }
}
