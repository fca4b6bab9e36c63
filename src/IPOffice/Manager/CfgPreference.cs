namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Preferences of the configuration view that last for the session.
    /// </summary>
    public static class CfgPreference
    {
        /// <summary>Whether the consolidation of a network's records may be switched on.</summary>
        public static bool CanSetConsolidation { get; set; } = true;
    }
}
