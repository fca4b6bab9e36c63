namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A firewall profile.
    /// </summary>
    public class ManagedCfgFirewallProfile : ManagedRecord
    {
        public string Name { get; set; } = "";
    }
}
