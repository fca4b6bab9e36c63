namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A tunnel to another network.
    /// </summary>
    public class ManagedCfgTunnel : ManagedRecord
    {
    }
}
