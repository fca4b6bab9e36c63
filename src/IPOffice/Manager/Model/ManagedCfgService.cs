using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A data service (dial-out, dial-in or WAN connection).
    /// </summary>
    public class ManagedCfgService : ManagedRecord
    {
        private readonly ArrayList _groupTemplateFlags = new ArrayList();

        /// <summary>Whether the record is flagged as changed by the given partial template group.</summary>
        public bool CheckGroupTemplateFlags(PartialSysTemplate group)
        {
            return _groupTemplateFlags.Contains(group);
        }

        /// <summary>Drops the flag of the given partial template group.</summary>
        public void ClearGroupTemplateFlags(PartialSysTemplate group)
        {
            _groupTemplateFlags.Remove(group);
        }

        public AccessModeTypeInfo AccessMode { get; set; } = new AccessModeTypeInfo();
        public string AcctName { get; set; } = "";
        public int ActiveIdlePeriod { get; set; }
        public int AutoConnectTime { get; set; }
        public string AutoConnectTimeProfile { get; set; } = "";
        public BWModeTypeInfo BandwidthMode { get; set; } = new BWModeTypeInfo();
        public string CallbackNumber { get; set; } = "";
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgService Clone()
        {
            return (ManagedCfgService)base.Clone();
        }
        public bool DefaultRoute { get; set; }
        public int ExtraBWThreshold { get; set; }
        public string FallbackService { get; set; } = "";
        public string FirewallProfile { get; set; } = "";
        public bool ForwardMCastMessages { get; set; }
        public string IPAddress { get; set; } = "";
        public string IPMask { get; set; } = "";
        public int IdlePeriod { get; set; }
        public bool InFallBack { get; set; }
        public int MaxChannels { get; set; } = 1;
        public int MinCallTime { get; set; }
        public int MinChannels { get; set; } = 1;
        public string Name { get; set; } = "";
        public ManagedCfgPPP PPP { get; set; } = new ManagedCfgPPP();
        public string Password { get; set; } = "";
        public string PrimaryTraslationIPAddr { get; set; } = "";
        public QuotaTypeInfo Quota { get; set; } = new QuotaTypeInfo();
        public int QuotaTime { get; set; }
        public int ReduceBWThreshold { get; set; }
        public RIPModeInfo RipMode { get; set; } = new RIPModeInfo();
        public ServiceType SrvType { get; set; }
        public string TelNo { get; set; } = "";
        public string TimeProfile { get; set; } = "";
    }
}
