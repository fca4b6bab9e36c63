using UpgdWiz;


namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Pairs an IPO system with its security configuration
    /// </summary>
    public class SCNServiceConfigData
    {
        /// <summary>
        /// Both fields are set only in the constructor and exposed read-only, so the system and its
        /// security configuration stay paired for the object's lifetime.
        /// </summary>
        private WISystems wi;
        private ManagedCfgSecurity cfgSecurity;

        public WISystems IPO { get { return wi; } }
        public ManagedCfgSecurity SecurityConfig { get { return cfgSecurity; } }

        /// <summary>
        /// Constructor for SCNServiceConfigData class
        /// </summary>
        /// <param name="wiSys">Base WISystem class for this IPO configuration</param>
        /// <param name="secConfig">Security configuration for this IPO system</param>
        public SCNServiceConfigData(WISystems wiSys, ManagedCfgSecurity secConfig)
        {
            // Arguments are stored as given, with no null check.
            wi = wiSys;
            cfgSecurity = secConfig;
        }
    }
}
