namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How a hunt group rings its members; simultaneous ringing is last.
    /// </summary>
    public enum ComboRingMode
    {
        RING_SEQUENTIAL,
        RING_ROTARY,
        RING_LONGEST_WAITING,
        RING_COLLECTIVE,
        RING_SIMULTANEOUS
    }
}
