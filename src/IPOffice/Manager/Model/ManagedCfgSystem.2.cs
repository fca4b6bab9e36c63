using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system-wide settings objects that a configuration hands out.
    /// </summary>
    public partial class ManagedCfgSystem
    {
        public ManagedCfgLANSettings Lan1 { get; set; }

        public ManagedCfgLANSettings Lan2 { get; set; }

        public ManagedCfgNetworkServices Network { get; set; }

        public ManagedCfgSNMPSettings SNMP { get; set; }

        public ManagedCfgCDRSettings CDRSettings { get; set; }

        public ManagedCfgSBCCSettings SBCCSettings { get; set; }

        public ManagedCfgH323GatekeeperSettings H323GateKeeper { get; set; }

        public ManagedCfgH323GatekeeperSettings H323GateKeeperLan2 { get; set; }

        public ManagedCfgSNMPManagementAlarmInfo SNMPManagementAlarmInfo { get; set; }

        public ManagedCfgApplicationProactive ProactiveApp { get; set; }

        private T Setting<T>() where T : ManagedRecord
        {
            return (T)CreateRecord(typeof(T), this);
        }

        partial void CreateSettings()
        {
            Lan1 = Setting<ManagedCfgLANSettings>();
            Lan2 = Setting<ManagedCfgLANSettings>();
            Network = Setting<ManagedCfgNetworkServices>();
            SNMP = Setting<ManagedCfgSNMPSettings>();
            CDRSettings = Setting<ManagedCfgCDRSettings>();
            SBCCSettings = Setting<ManagedCfgSBCCSettings>();
            H323GateKeeper = Setting<ManagedCfgH323GatekeeperSettings>();
            H323GateKeeperLan2 = Setting<ManagedCfgH323GatekeeperSettings>();
            SNMPManagementAlarmInfo = Setting<ManagedCfgSNMPManagementAlarmInfo>();
            ProactiveApp = Setting<ManagedCfgApplicationProactive>();
        }
    }
}
