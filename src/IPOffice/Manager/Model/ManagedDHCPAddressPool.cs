namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A range of addresses that the DHCP server of a LAN hands out.
    /// </summary>
    public class ManagedDHCPAddressPool
    {
        /// <summary>How many addresses the range holds.</summary>
        public uint PoolSize { get; set; }
    }
}
