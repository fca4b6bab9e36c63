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

        /// <summary>The BootP entries the Manager serves, shared by every configuration.</summary>
        private static readonly System.Collections.ArrayList BootPEntries = new System.Collections.ArrayList();

        public static void AddBootP(ManagedCfgBootP bootP)
        {
            if (!BootPEntries.Contains(bootP))
            {
                BootPEntries.Add(bootP);
            }
        }

        public static ManagedCfgBootP GetBootPByMac(string mac)
        {
            foreach (ManagedCfgBootP bootP in BootPEntries)
            {
                if (string.Equals(bootP.Mac, mac, StringComparison.OrdinalIgnoreCase))
                {
                    return bootP;
                }
            }
            return null;
        }

        public ManagedCfgService GetServiceRecordByName(string name)
        {
            return (ManagedCfgService)FindByField(ManagedRecordType.Service, "Name", name);
        }

        public ManagedCfgRAS GetRASRecordByName(string name)
        {
            return (ManagedCfgRAS)FindByField(ManagedRecordType.RAS, "Name", name);
        }

        public ManagedCfgUnit GetUnitRecordByDeviceNo(int deviceNo)
        {
            return (ManagedCfgUnit)FindByField(ManagedRecordType.Unit, "DevNo", deviceNo.ToString());
        }

        /// <summary>The audit entry at an index of the audit trail.</summary>
        public ManagedCfgAudit GetAuditByIndex(int index)
        {
            System.Collections.ArrayList audits = Audits();
            return index >= 0 && index < audits.Count ? (ManagedCfgAudit)audits[index] : null;
        }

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
