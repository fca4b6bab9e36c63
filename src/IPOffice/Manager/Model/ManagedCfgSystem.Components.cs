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

        /// <summary>
        /// The BootP entries the Manager serves, shared by every configuration: the BootP list of each
        /// system, kept with the preferences (AppData.BootP).
        /// </summary>
        internal static readonly System.Collections.ArrayList BootPEntries = new System.Collections.ArrayList();

        public static void AddBootP(ManagedCfgBootP bootP)
        {
            if (bootP.IsCloned)
            {
                // The page's edited copy of the entry that New made: the entry takes its values.
                bootP.Update();
            }
            else if (!BootPEntries.Contains(bootP))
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

        public GenericEnumClass<BranchLicMode> BranchLicenceMode { get; set; } = new GenericEnumClass<BranchLicMode>();

        public GenericEnumClass<PLDSLicenseFileStatus_Enum> PLDSLicenseFileStatus { get; set; } = new GenericEnumClass<PLDSLicenseFileStatus_Enum>();

        public ManagedCfgVoiceServices Voice { get; set; }

        public ManagedCfgTelephonySettings Telephony { get; set; }

        public ManagedCfgE911System E911 { get; set; }

        public ManagedcfgPartnerEmulation PartnerEmulation { get; set; }

        public ManagedCfgCloudSettings CloudSettings { get; set; }

        public ManagedCfgTimeHandling TimeHandling { get; set; }

        public ManagedMessagingServerType_Enum MessagingServerType { get; set; } = new ManagedMessagingServerType_Enum();

        /// <summary>What last administered the system (the administration report's source column).</summary>
        public GenericEnumClass<AdministrationSrc> LastAdminSource { get; set; } = new GenericEnumClass<AdministrationSrc>();

        /// <summary>When the configuration was last saved; SaveConfigStream stamps it.</summary>
        public DateTime LastSaveTime { get; set; }

        /// <summary>True while the SCN administration holds this system locked.</summary>
        public bool Locked { get; set; }

        // System page and initial installation fields (bound by name).
        public string Location { get; set; } = "";
        public string Contact { get; set; } = "";
        public string Branding { get; set; } = "";
        public string MonitorPassword { get; set; } = "";
        public string SIOFirstAddress { get; set; } = "";
        public string SIOSecondAddress { get; set; } = "";
        public string GraceDongleSerialNumber { get; set; } = "";
        public string ResellerPartOnly { get; set; } = "";
        public string CustomerFQDN { get; set; } = "";
        public string CustomerName { get; set; } = "";
        public string Provider { get; set; } = "";
        public string Reseller { get; set; } = "";
        public string AppServerIpoFQDN { get; set; } = "";
        public bool SendCustomerAdminEmail { get; set; }
        public bool SendStagingAdminEmail { get; set; }
        public bool SendResellerEmail { get; set; }
        public bool RunResellerAdminWizard { get; set; }
        public bool RunCustomerWizard { get; set; }

        /// <summary>The operator (user and rights group) that the configuration was opened as; null offline.</summary>
        public ManagedCfgOperator Operator { get; set; }

        public bool IsSystemLocaleUS
        {
            get { return Telephony != null && Telephony.Locale == "enu"; }
        }

        public ManagedCfgUser GetUserRecordByExtn(string extn)
        {
            return (ManagedCfgUser)FindByField(ManagedRecordType.User, "Extn", extn);
        }

        public ManagedCfgUser GetUserRecordByName(string name)
        {
            return (ManagedCfgUser)FindByField(ManagedRecordType.User, "Name", name);
        }

        public ManagedCfgHuntGroup GetHuntGroupRecord(string name)
        {
            return (ManagedCfgHuntGroup)FindByField(ManagedRecordType.HuntGroup, "Name", name);
        }

        public ManagedCfgHuntGroup GetHuntGroupRecordByExtn(string extn)
        {
            return (ManagedCfgHuntGroup)FindByField(ManagedRecordType.HuntGroup, "Extn", extn);
        }

        public ManagedCfgExtn GetExtnRecordByExtn(string extn)
        {
            return (ManagedCfgExtn)FindByField(ManagedRecordType.Extension, "Extn", extn);
        }

        public ManagedCfgInCallRoute GetInCallRouteRecord(string lineGroupId)
        {
            return (ManagedCfgInCallRoute)FindByField(ManagedRecordType.ICR, "LineGroupId", lineGroupId);
        }

        /// <summary>How many other directory records have the name or the number of the given one.</summary>
        public int DuplicateDirectoryRecords(ManagedCfgDirectory directory)
        {
            int count = 0;
            foreach (ManagedCfgDirectory other in Directories(true))
            {
                if (directory != null && other != directory && !other.RecordGuid.Equals(directory.RecordGuid)
                    && ((other.Name.Length > 0 && other.Name == directory.Name) || (other.Number.Length > 0 && other.Number == directory.Number)))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>Makes the given records the configuration's list of a type.</summary>
        public void UpdateICR(System.Collections.ArrayList records, ManagedRecordType type, UpdateType update)
        {
            System.Collections.ArrayList list = List(type);
            System.Collections.ArrayList kept = new System.Collections.ArrayList(records);
            list.Clear();
            foreach (ManagedRecord record in kept)
            {
                record.SetSystem(this);
                list.Add(record);
            }
            AnyModifications = true;
        }

        /// <summary>Adds the records every new configuration has: the NoUser and RemoteManager users and the Main hunt group.</summary>
        public void CreateOfflineDefaultConfigObjects(bool withDefaultRecords, TemplateType templateType)
        {
            if (!withDefaultRecords)
            {
                return;
            }
            foreach (string name in new string[] { "NoUser", "RemoteManager" })
            {
                if (GetUserRecordByName(name) == null)
                {
                    ((ManagedCfgUser)NewItem(ManagedRecordType.User)).Name = name;
                }
            }
            if (GetHuntGroupRecord("Main") == null)
            {
                ManagedCfgHuntGroup main = (ManagedCfgHuntGroup)NewItem(ManagedRecordType.HuntGroup);
                main.Name = "Main";
                main.Extn = "200";
            }
        }

        public void SetDefaultLocaleSettings(string locale)
        {
            Telephony.Locale = locale;
        }

        /// <summary>
        /// Gives the analogue lines the impedance their locale defaults to, as the analogue trunk
        /// template does: 600 ohm 1MF in Brazil ("ptb"), 600 ohm AMB in Korea ("kor").
        /// </summary>
        public void UpdateAnalogDefaults(string locale)
        {
            foreach (ManagedCfgLine line in Lines())
            {
                ManagedCfgAnalogueLine analogue = line as ManagedCfgAnalogueLine;
                if (analogue != null && locale != null && (locale.StartsWith("ptb") || locale.StartsWith("kor")))
                {
                    analogue.ImpedanceType.Native = locale.StartsWith("ptb") ? AnalogueImpedanceType.IMP_1_600r_1MF : AnalogueImpedanceType.IMP_2_600r_AMB;
                }
            }
        }

        /// <summary>The telephony settings hold no busy-not-available reason codes in this model, so none are set.</summary>
        public void SetDefaultBNAReasonCodes(string locale)
        {
        }

        /// <summary>Sets the configuration's directory size when the extended directory option is on.</summary>
        public void SetDirSize(bool extended, uint size)
        {
            if (extended)
            {
                _cfgDirSize = (int)size;
            }
        }

        /// <summary>Sets the number of persistent (LDAP) directory entries when the extended option is on.</summary>
        public void SetLDAPDirSize(bool extended, uint size, ManagedCfgUser user)
        {
            if (extended)
            {
                MaxPersistantDirEntries = size;
            }
        }

        /// <summary>True when a user's button is a line appearance of the given appearance id.</summary>
        public bool HasLineAppearances(string lineAppearanceId)
        {
            foreach (ManagedCfgUser user in Users())
            {
                foreach (ManagedDSSKey key in user.DSSKeys)
                {
                    if (key.IsLineAppearance && key.Data == lineAppearanceId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The configuration the main window edits (MainForm.Instance.CurrentSystem), or null; looked up by
        /// name, as the model builds without the main window.
        /// </summary>
        internal static ManagedCfgSystem Edited()
        {
            return MainForm.Instance == null ? null : MainForm.Instance.CurrentSystem;
        }

        private T Setting<T>() where T : class
        {
            return (T)CreateObject(typeof(T), this);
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
            Voice = Setting<ManagedCfgVoiceServices>();
            Telephony = Setting<ManagedCfgTelephonySettings>();
            E911 = Setting<ManagedCfgE911System>();
            PartnerEmulation = Setting<ManagedcfgPartnerEmulation>();
            CloudSettings = Setting<ManagedCfgCloudSettings>();
            TimeHandling = Setting<ManagedCfgTimeHandling>();
        }
    }
}
