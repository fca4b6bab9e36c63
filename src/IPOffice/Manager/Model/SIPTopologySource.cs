namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIPTopologySource values of the configuration model.
    /// </summary>
    public enum SIPTopologySource
    {
        LAN1,
        LAN2
    }
}
