namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A VLAN of the system.
    /// </summary>
    public class ManagedCfgVLAN : ManagedRecord
    {
        public string Name { get; set; } = "";
    }
}
