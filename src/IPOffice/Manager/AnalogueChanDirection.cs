namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The directions a channel carries calls in, numbered as ManagedChanDirectionId.Kind.
    /// </summary>
    public enum AnalogueChanDirection
    {
        INCOMINGANDOUTGOING = 0,
        INCOMING = 1,
        OUTGOING = 2
    }
}
