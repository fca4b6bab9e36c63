namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A call admission limit of a location (total, on-net or off-net calls).
    /// </summary>
    public class ManagedLocationRestriction
    {
        public int MaxCalls { get; set; }
    }
}
