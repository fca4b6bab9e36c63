namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An extension of a VPN phone.
    /// </summary>
    public class ManagedCfgExtnVPN : ManagedCfgExtnDS
    {
        public ManagedCfgVoIP Voip { get; set; } = new ManagedCfgVoIP();
    }
}
