namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Source of music on hold.
    /// </summary>
    public enum SysMOHSource
    {
        External,
        Tone
    }
}
