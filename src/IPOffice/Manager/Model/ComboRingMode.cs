namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How a hunt group rings its members.
    /// </summary>
    public enum ComboRingMode
    {
        RING_COLLECTIVE,
        RING_SEQUENTIAL,
        RING_ROTARY,
        RING_LONGEST_WAITING,
        RING_SIMULTANEOUS
    }
}
