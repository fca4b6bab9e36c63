using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgFirewallEntry record of the configuration.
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

        /// <summary>A copy of this record.</summary>
        public new ManagedCfgFirewallEntry Clone()
        {
            return (ManagedCfgFirewallEntry)base.Clone();
        }
        public string IPProtocol { get; set; }
        public bool IsDirectionBothway { get; set; }
        public bool IsDirectionDrop { get; set; }
        public bool IsDirectionIn { get; set; }
        public bool IsDirectionOut { get; set; }
        public IPAddress LocaleIpAddress { get; set; }
        public IPAddress LocaleIpMask { get; set; }
        public string MatchData { get; set; }
        public int MatchLength { get; set; }
        public string MatchMask { get; set; }
        public string MatchOffset { get; set; }
        public string Notes { get; set; }
        public IPAddress RemoteIpAddress { get; set; }
        public IPAddress RemoteIpMask { get; set; }
    }
}
