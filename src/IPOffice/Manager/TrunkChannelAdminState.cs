namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Admin states of a US PRI channel (ManagedUSPRIChannel.AdminState) that carry no line
    /// appearance: the trunks page clears and skips channels in states 2 and 4.
    /// </summary>
    public enum TrunkChannelAdminState
    {
        Normal = 2,
        DataOnly = 4
    }
}
