namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The administrative states of a trunk channel, as its AdminState byte holds them.
    /// </summary>
    public enum TrunkChannelAdminState
    {
        Normal,
        DataOnly
    }
}
