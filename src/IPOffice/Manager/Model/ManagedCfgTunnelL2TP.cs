namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An L2TP tunnel.
    /// </summary>
    public class ManagedCfgTunnelL2TP : ManagedCfgTunnel
    {
        public string Name { get; set; } = "";
    }
}
