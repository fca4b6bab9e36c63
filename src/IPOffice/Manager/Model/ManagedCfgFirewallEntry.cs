using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An entry of a firewall profile.
    /// </summary>
    public class ManagedCfgFirewallEntry : ManagedRecord
    {
        public ManagedCfgFirewallEntry()
        {
        }

        /// <summary>An entry of the given firewall profile.</summary>
        public ManagedCfgFirewallEntry(ManagedCfgFirewallProfile profile) : base(profile.ObjectsManagedSystem())
        {
        }

        /// <summary>The first firewall profile of the configuration being edited, or "" when it has none.</summary>
        public static string GetDefaultFirewallProfileName()
        {
            ManagedCfgSystem system = ManagedCfgSystem.Edited();
            ArrayList profiles = system == null ? null : system.FirewallProfiles();
            return profiles != null && profiles.Count > 0 ? ((ManagedCfgFirewallProfile)profiles[0]).Name : "";
        }

        /// <summary>A copy of this record.</summary>
        public new ManagedCfgFirewallEntry Clone()
        {
            return (ManagedCfgFirewallEntry)base.Clone();
        }
        public string IPProtocol { get; set; } = "";
        public bool IsDirectionBothway { get; set; }
        public bool IsDirectionDrop { get; set; }
        public bool IsDirectionIn { get; set; }
        public bool IsDirectionOut { get; set; }
        public IPAddress LocaleIpAddress { get; set; } = IPAddress.Any;
        public IPAddress LocaleIpMask { get; set; } = IPAddress.Any;
        public string MatchData { get; set; } = "";
        public int MatchLength { get; set; }
        public string MatchMask { get; set; } = "";
        public string MatchOffset { get; set; } = "";
        public string Notes { get; set; } = "";
        public IPAddress RemoteIpAddress { get; set; } = IPAddress.Any;
        public IPAddress RemoteIpMask { get; set; } = IPAddress.Any;
    }
}
