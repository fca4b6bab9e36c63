namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ChannelState values of the configuration model.
    /// </summary>
    public enum ChannelState
    {
        PRI_DISABLED,
        BACKUP
    }
}
