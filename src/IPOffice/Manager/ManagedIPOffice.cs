namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Names the system uses for its kinds of extension.
    /// </summary>
    public static class ManagedIPOffice
    {
        public static class CoreExtensionName
        {
            public const string H323_EXT = "H323";
            public const string SIP_EXT = "SIP";
        }
    }
}
