namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Names the model gives to the system's core objects.
    /// </summary>
    public static class ManagedIPOffice
    {
        /// <summary>The names of the kinds of IP extension that can be created with a password.</summary>
        public static class CoreExtensionName
        {
            public const string H323_EXT = "H323";
            public const string SIP_EXT = "SIP";
        }
    }
}
