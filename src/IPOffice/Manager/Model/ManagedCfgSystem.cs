using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A configuration: the system record, the system-wide settings it hands out, and the lists of
    /// every other record type. It is saved to and opened from a versioned text file of its records.
    /// </summary>
    public partial class ManagedCfgSystem : ManagedRecord
    {
        private const string FileHeader = "Galdevia IP Office configuration";
        private const int FileFormatVersion = 1;

        /// <summary>The user settings key under HKEY_CURRENT_USER.</summary>
        public static string RegKey = "Software\\Galdevia\\IP Office\\Manager";

        /// <summary>True while the Manager edits a partner (key system) configuration.</summary>
        public static bool _partnerSystem;

        /// <summary>True while a partial system template is edited.</summary>
        public static bool PartialTemplateMode { get; set; }

        /// <summary>The device version the template being edited is for.</summary>
        public static double TemplateDeviceVersion { get; set; }

        private Dictionary<ManagedRecordType, ArrayList> _records = new Dictionary<ManagedRecordType, ArrayList>();
        private readonly ArrayList _modified = new ArrayList();
        private int[] _fingerPrint;

        public ManagedCfgSystem()
        {
            Name = string.Empty;
            MajorVersion = 11;
            MinorVersion = 1;
            FeatureVersion = 2;
            MaintVersion = 4;
            IsLan2Applicable = true;
            IsPrimaryServer = true;
            MaxPersistantDirEntries = 2500;
            _fingerPrint = new int[] { MajorVersion, MinorVersion, FeatureVersion, MaintVersion, SpecialVersion, BuildVersion };
            CreateSettings();
        }

        /// <summary>Makes the settings objects of a new system.</summary>
        partial void CreateSettings();

        public static bool PartnerSystem
        {
            get { return _partnerSystem; }
            set { _partnerSystem = value; }
        }

        public string Name { get; set; }

        /// <summary>True when records were changed since the configuration was opened or saved.</summary>
        public bool AnyModifications { get; set; }

        /// <summary>The records changed since the configuration was opened or saved.</summary>
        public ArrayList ModifiedList
        {
            get { return _modified; }
        }

        /// <summary>A copy of the system's own settings for editing; it shares the configuration's records.</summary>
        public override ManagedRecord Clone()
        {
            ManagedCfgSystem clone = (ManagedCfgSystem)base.Clone();
            clone._records = _records;
            return clone;
        }

        #region Settings of the system record

        public string DeviceID { get; set; }

        public string Mac { get; set; }

        public string Password { get; set; }

        /// <summary>The system's type; when none is recorded, its control unit's (as a new offline configuration gets).</summary>
        public string PlatformType
        {
            get
            {
                if (string.IsNullOrEmpty(_platformType) && _records != null)
                {
                    foreach (ManagedCfgUnit unit in Units())
                    {
                        if (unit.IClass != null && unit.IClass.Native == UnitClassType.ControlUnit)
                            return unit.DevType;
                    }
                }
                return _platformType;
            }
            set { _platformType = value; }
        }
        private string _platformType = "";

        public string Language { get; set; } = "";

        public string ContactInfo { get; set; }

        public string CustomerRef { get; set; }

        public string CustomerID { get; set; }

        public string COMFQDN { get; set; }

        public string PLDSHostID { get; set; }

        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public int FeatureVersion { get; set; }

        public int MaintVersion { get; set; }

        public int SpecialVersion { get; set; }

        public int BuildVersion { get; set; }

        public int BranchGraceDays { get; set; }

        public int MaxEvmPorts { get; set; }

        public int MaxSipCalls { get; set; }

        public int MaxVmproPorts { get; set; }


        public bool IsDefaultConfig { get; set; }

        public bool IsQuickModeDefaultCfg { get; set; }

        public bool RequiresReboot { get; set; }

        public bool ForcedIPPhoneRestart { get; set; }

        public bool DevelopmentOn { get; set; }

        public bool SuppressServiceDisruptMsg { get; set; }

        public bool showLaUi { get; set; }

        public bool IsDialer { get; set; }

        public bool IsGold { get; set; }

        public bool IsSubscriptionMode { get; set; }

        public bool IsE911System { get; set; }

        public bool IsHostedOperation { get; set; }

        public bool IsIP1000Expansion { get; set; }

        public bool IsIP1000Server { get; set; }

        public bool IsIP500v2Standalone { get; set; }

        public bool IsIP500v3Standalone { get; set; }

        public bool IsLan2Applicable { get; set; }

        public bool IsPrimaryServer { get; set; }

        public bool IsSecondaryServer { get; set; }

        public bool IsSOG { get; set; }

        public bool IsTemplatePartial { get; set; }

        public bool NorstarSystem { get; set; }

        public bool RapidResponseForCala { get; set; }

        public bool RapidResponseForPEIWEI { get; set; }

        public bool SupportsACCSUserConfiguration { get; set; }

        public bool SupportsCCLiteUserConfiguration { get; set; }

        public bool SupportsIPOCCUserConfiguration { get; set; }

        public bool SupportsCSRUserConfiguration { get; set; }

        public bool SupportsT38Fax { get; set; }

        public bool IsAcoSystem { get; set; }

        public bool IP500V2Platform { get; set; }

        public bool BranchOffice { get; set; }

        /// <summary>The system's IP address (0.0.0.0 for an offline configuration).</summary>
        public System.Net.IPAddress IPAddress { get; set; } = System.Net.IPAddress.Any;

        public uint OperatingMode { get; set; }

        public uint MaxPersistantDirEntries { get; set; }

        /// <summary>The unit object of the system, as discovery hands it on.</summary>
        public object WISystem { get; set; }

        public bool IsIP500Series
        {
            get { return PlatformType != null && PlatformType.Contains("500"); }
        }

        /// <summary>The largest configuration the system takes, in bytes.</summary>
        public long MaxConfigFileSize
        {
            get { return 4 * 1024 * 1024; }
        }

        /// <summary>The largest record the system takes, in bytes.</summary>
        public int MaximumBufferSize
        {
            get { return 64 * 1024; }
        }

        /// <summary>The text a location list shows for "no location".</summary>
        public string HomeLocationText
        {
            get { return ValidationException.ErrorMessage("None"); }
        }

        #endregion

        #region Versions

        private bool AtLeast(int major, int minor, int feature, int maint, int build)
        {
            int[] have = { MajorVersion, MinorVersion, FeatureVersion, MaintVersion, BuildVersion };
            int[] want = { major, minor, feature, maint, build };
            for (int i = 0; i < have.Length; i++)
            {
                if (have[i] != want[i])
                {
                    return have[i] > want[i];
                }
            }
            return true;
        }

        public bool Version30AndHigher
        {
            get { return AtLeast(3, 0, 0, 0, 0); }
        }

        public bool Version31AndHigher
        {
            get { return AtLeast(3, 1, 0, 0, 0); }
        }

        public bool Version32AndHigher
        {
            get { return AtLeast(3, 2, 0, 0, 0); }
        }

        public bool Version40AndHigher
        {
            get { return AtLeast(4, 0, 0, 0, 0); }
        }

        public bool Version41AndHigher
        {
            get { return AtLeast(4, 1, 0, 0, 0); }
        }

        public bool Version42AndHigher
        {
            get { return AtLeast(4, 2, 0, 0, 0); }
        }

        public bool Version5AndHigher
        {
            get { return AtLeast(5, 0, 0, 0, 0); }
        }

        public bool Version6AndHigher
        {
            get { return AtLeast(6, 0, 0, 0, 0); }
        }

        public new bool Version61AndHigher
        {
            get { return AtLeast(6, 1, 0, 0, 0); }
        }

        public new bool Version7AndHigher
        {
            get { return AtLeast(7, 0, 0, 0, 0); }
        }

        public bool Version70_31AndHigher
        {
            get { return AtLeast(7, 0, 0, 0, 31); }
        }

        public new bool Version8AndHigher
        {
            get { return AtLeast(8, 0, 0, 0, 0); }
        }

        public bool Version80_40AndHigher
        {
            get { return AtLeast(8, 0, 0, 0, 40); }
        }

        public bool Version81AndHigher
        {
            get { return AtLeast(8, 1, 0, 0, 0); }
        }

        public bool VersionBranchOfficeAndHigher
        {
            get { return AtLeast(8, 0, 0, 0, 0); }
        }

        public new bool Version9AndHigher
        {
            get { return AtLeast(9, 0, 0, 0, 0); }
        }

        public bool Version9p0p3AndHigher
        {
            get { return AtLeast(9, 0, 0, 3, 0); }
        }

        public new bool Version91AndHigher
        {
            get { return AtLeast(9, 1, 0, 0, 0); }
        }

        public new bool Version9p1AndHigher
        {
            get { return AtLeast(9, 1, 0, 0, 0); }
        }

        public bool Version9p1p8AndHigher
        {
            get { return AtLeast(9, 1, 0, 8, 0); }
        }

        public bool Version10AndHigher
        {
            get { return AtLeast(10, 0, 0, 0, 0); }
        }

        public bool Version10Sp1AndHigher
        {
            get { return AtLeast(10, 0, 0, 1, 0); }
        }

        public new bool Version10p1AndHigher
        {
            get { return AtLeast(10, 1, 0, 0, 0); }
        }

        public bool Version11AndHigher
        {
            get { return AtLeast(11, 0, 0, 0, 0); }
        }

        public bool Version11Fp1AndHigher
        {
            get { return AtLeast(11, 0, 1, 0, 0); }
        }

        public bool Version11Fp4AndHigher
        {
            get { return AtLeast(11, 0, 4, 0, 0); }
        }

        public bool Version11p1AndHigher
        {
            get { return AtLeast(11, 1, 0, 0, 0); }
        }

        public new bool Version11p1Fp1AndHigher
        {
            get { return AtLeast(11, 1, 1, 0, 0); }
        }

        public bool Version11p1Fp2AndHigher
        {
            get { return AtLeast(11, 1, 2, 0, 0); }
        }

        public bool Version11p1Fp2Sp2AndHigher
        {
            get { return AtLeast(11, 1, 2, 2, 0); }
        }

        public bool Version11p1Fp2Sp3AndHigher
        {
            get { return AtLeast(11, 1, 2, 3, 0); }
        }

        public bool Version11p1Fp2Sp4AndHigher
        {
            get { return AtLeast(11, 1, 2, 4, 0); }
        }

        #endregion

        #region System kind and features

        public int LicenseVersion { get; set; }

        public void SetBranchOffice(bool branchOffice)
        {
            BranchOffice = branchOffice;
        }

        public bool IsBranchEdition()
        {
            return BranchOffice;
        }

        /// <summary>Turns the Gold feature set on; true when it is on.</summary>
        public bool SetGold()
        {
            IsGold = true;
            return IsGold;
        }

        public void ConvertToGold()
        {
            IsGold = true;
            IsSubscriptionMode = false;
        }

        /// <summary>The inside variant code of the system; the configurations this model holds are of none.</summary>
        public int IsGaldeviaInside()
        {
            return Codes.GaldeviaInsideCode.NotGaldeviaInside;
        }

        public bool IsAardvarkSupported()
        {
            return false;
        }

        public bool IsContainerOperation()
        {
            return IsHostedOperation;
        }

        public bool IsInternalTwinningSupported()
        {
            return Version5AndHigher;
        }

        public bool IsVoiceRecordingSupported()
        {
            return true;
        }

        public bool IsFaxSupportMismatchForIPOL()
        {
            return false;
        }

        /// <summary>The name of the system at an address: this system, or the remote system an IP Office line to it names; else empty.</summary>
        public string GetSystemNameFromAddress(string address)
        {
            if (IPAddress != null && IPAddress.ToString() == address)
            {
                return Name;
            }
            foreach (ManagedRecord line in IPOfficeLines())
            {
                if (line.GetFieldValue("GatewayAddress") == address && line.GetFieldValue("RemoteSystemName").Length > 0)
                {
                    return line.GetFieldValue("RemoteSystemName");
                }
            }
            return string.Empty;
        }

        #endregion

        #region Licences

        /// <summary>
        /// The instances that the licences granting a feature give, -1 when none grants it. A licence
        /// grants the feature its record names (the record reads that from its key); only those whose
        /// Status is Valid count when validOnly is set.
        /// </summary>
        private static int Instances(ArrayList licences, Enum feature, bool validOnly)
        {
            int instances = -1;
            foreach (ManagedRecord licence in licences)
            {
                if (licence.FieldText("LicenceType") == feature.ToString()
                    && (!validOnly || string.Equals(licence.FieldText("Status"), "Valid", StringComparison.OrdinalIgnoreCase)))
                {
                    int count;
                    int.TryParse(licence.FieldText("Instances"), out count);
                    instances = Math.Max(instances, 0) + count;
                }
            }
            return instances;
        }

        public bool LicenceExists(LicenceID licence)
        {
            return Instances(Licenses(), licence, false) >= 0;
        }

        public bool LicenceIsValid(LicenceID licence)
        {
            return Instances(Licenses(), licence, true) >= 0;
        }

        public int LicenceAvailableInstances(LicenceID licence)
        {
            return Math.Max(0, Instances(Licenses(), licence, true));
        }

        public int LicenceAvailableInstancesForUserPackages(LicenceID licence)
        {
            return LicenceAvailableInstances(licence);
        }

        /// <summary>The instances the licence file (PLDS) licences of a feature give.</summary>
        public int PLDSLicenceInstances(Enum licence)
        {
            return Math.Max(0, Instances(PLDSLicenses(), licence, true));
        }

        /// <summary>IP phones of other makers that the licences allow.</summary>
        public int LicensedNonGaldeviaIPPhones()
        {
            return LicenceAvailableInstances(LicenceID.OtherIPPhonesReserved);
        }

        /// <summary>Channels configured on the lines of a class beyond the 8 each trunk card brings without a licence.</summary>
        private int AdditionalChannels(string lineClass)
        {
            int channels = 0;
            foreach (ManagedRecord line in OfClass(lineClass))
            {
                int count;
                int.TryParse(line.GetFieldValue("number_of_channels"), out count);
                channels += Math.Max(0, count - 8);
            }
            return channels;
        }

        public int AdditionalChannelsConfiguredWithE1Licence()
        {
            return AdditionalChannels("ManagedCfgPRILine");
        }

        public int AdditionalChannelsConfiguredWithT1Licence()
        {
            return AdditionalChannels("ManagedCfgUSPRILine");
        }

        public int NumberOfTwinMobileLicenses()
        {
            return LicenceAvailableInstances(LicenceID.TwinningUsersLicence);
        }

        #endregion

        #region Locales

        /// <summary>IP Office locale codes and the names shown for them.</summary>
        private static readonly string[,] Locales =
        {
            { "eng", "English (United Kingdom)" }, { "enu", "English (United States)" }, { "fra", "French" },
            { "deu", "German" }, { "ita", "Italian" }, { "esp", "Spanish" }, { "nld", "Dutch" },
            { "ptb", "Portuguese (Brazil)" }, { "sve", "Swedish" }, { "nor", "Norwegian" }, { "dan", "Danish" },
            { "fin", "Finnish" }, { "rus", "Russian" }, { "chi", "Chinese" }, { "jpn", "Japanese" }
        };

        /// <summary>The names of the supported locales (their codes when names is false).</summary>
        public string[] SupportedLocales(bool names, bool withDefault, bool sorted)
        {
            List<string> result = new List<string>();
            for (int i = 0; i < Locales.GetLength(0); i++)
            {
                result.Add(Locales[i, names ? 1 : 0]);
            }
            if (sorted)
            {
                result.Sort();
            }
            return result.ToArray();
        }

        public string[] SupportedLanguages(bool names, bool sorted)
        {
            return SupportedLocales(names, false, sorted);
        }

        /// <summary>The code (column 0) or name (column 1) of a locale code or name; the value itself when unknown.</summary>
        internal static string LocaleOf(string locale, int column)
        {
            for (int i = 0; i < Locales.GetLength(0); i++)
            {
                if (Locales[i, 1] == locale || Locales[i, 0] == locale)
                {
                    return Locales[i, column];
                }
            }
            return locale;
        }

        /// <summary>The locale code of a locale name (or code); empty when unknown.</summary>
        public string DisplayLocaleToIPOLocale(string locale)
        {
            for (int i = 0; i < Locales.GetLength(0); i++)
            {
                if (Locales[i, 1] == locale || Locales[i, 0] == locale)
                {
                    return Locales[i, 0];
                }
            }
            return string.Empty;
        }

        public bool IsLineTesterLocale(string locale)
        {
            return false;
        }

        #endregion

        #region Records

        private ArrayList List(ManagedRecordType type)
        {
            if (type == ManagedRecordType.BootP)
            {
                return BootPEntries;
            }
            ArrayList list;
            if (!_records.TryGetValue(type, out list))
            {
                list = new ArrayList();
                _records[type] = list;
            }
            return list;
        }

        /// <summary>A copy of the list of records of a type.</summary>
        public ArrayList ManagedList(ManagedRecordType type)
        {
            return type == ManagedRecordType.System ? new ArrayList { this } : new ArrayList(List(type));
        }

        public ArrayList ManagedRecords(ManagedRecordType type)
        {
            return ManagedList(type);
        }

        public int GetRecordCount(ManagedRecordType type)
        {
            return List(type).Count;
        }

        internal ManagedRecord RecordOfGuid(Guid guid)
        {
            foreach (ArrayList list in _records.Values)
            {
                foreach (ManagedRecord record in list)
                {
                    if (record.RecordGuid == guid)
                    {
                        return record;
                    }
                }
            }
            return null;
        }

        internal bool Holds(ManagedRecord record)
        {
            ArrayList list;
            return !record.IsCloned && _records.TryGetValue(record.Type, out list) && list.Contains(record);
        }

        /// <summary>Makes a record of the type's default class, adds it to the configuration and returns it.</summary>
        public ManagedRecord NewItem(ManagedRecordType type)
        {
            return NewItem(type, ManagedRecordSubType.NONE);
        }

        public ManagedRecord NewItem(ManagedRecordType type, ManagedRecordSubType subType)
        {
            ManagedRecord record = CreateRecord(RecordClass(type, subType), this);
            Add(record);
            // A new line takes the first free line number (the New handler tests it).
            if (record is ManagedCfgLine)
            {
                ((ManagedCfgLine)record).line_number = ((ManagedCfgLine)record).FindNextFreeID(GetBaseLineNumber());
            }
            // An extension made in the Manager is a persistent one (the SIP page enables its tabs for it).
            if (record is ManagedCfgExtn)
            {
                ((ManagedCfgExtn)record).IsExtnPersistent = true;
            }
            return record;
        }

        /// <summary>Adds a new record with the values of template (and a Guid of its own).</summary>
        public ManagedRecord NewItem(ManagedRecordType type, ManagedRecord template)
        {
            ManagedRecord record = template.NewOfStreamClass(this);
            record.NewGuid();
            Add(record);
            return record;
        }

        /// <summary>Adds a record made elsewhere to the configuration.</summary>
        public void Add(ManagedRecord record)
        {
            record.SetSystem(this);
            List(record.Type).Add(record);
            RecordUpdated(record);
        }

        public void DeleteItem(ManagedRecord record)
        {
            if (record != null && List(record.Type).Contains(record))
            {
                List(record.Type).Remove(record);
                _modified.Remove(record);
                AnyModifications = true;
                record.Dispose();
            }
        }

        /// <summary>Takes a disposed record out of the configuration.</summary>
        internal void Forget(ManagedRecord record)
        {
            List(record.Type).Remove(record);
            _modified.Remove(record);
        }

        /// <summary>Marks a record as changed.</summary>
        internal void RecordUpdated(ManagedRecord record)
        {
            AnyModifications = true;
            if (!_modified.Contains(record))
            {
                _modified.Add(record);
            }
        }

        /// <summary>Marks every record as changed, so that all are sent again.</summary>
        public void ReassertModifiedList()
        {
            _modified.Clear();
            foreach (ArrayList list in _records.Values)
            {
                _modified.AddRange(list);
            }
        }

        private static System.Type RecordClass(ManagedRecordType type, ManagedRecordSubType subType)
        {
            string name = null;
            switch (subType)
            {
                case ManagedRecordSubType.AnalogExtension:
                case ManagedRecordSubType.DigitalExtension:
                    name = "ManagedCfgExtnDS";
                    break;
                case ManagedRecordSubType.H323Extension:
                case ManagedRecordSubType.IPDECTExtension:
                case ManagedRecordSubType.IP_phone:
                    name = "ManagedCfgExtnVPN";
                    break;
                case ManagedRecordSubType.SIPExtension:
                    name = "ManagedCfgExtnSIP";
                    break;
                case ManagedRecordSubType.WDECTExtension:
                    name = "ManagedCfgExtnD100";
                    break;
                case ManagedRecordSubType.LineSIP:
                    name = "ManagedCfgSIPLine";
                    break;
                case ManagedRecordSubType.LineSES:
                    name = "ManagedCfgSESLine";
                    break;
                case ManagedRecordSubType.Voicemail:
                case ManagedRecordSubType.Voicemail_Ports:
                    // A line to voicemail on another system is an IP Office (SCN) line.
                    name = "ManagedCfgIPOLine";
                    break;
                case ManagedRecordSubType.Tunnel_L2TP:
                    name = "ManagedCfgTunnelL2TP";
                    break;
                case ManagedRecordSubType.Tunnel_IPSec_Policy:
                    name = "ManagedCfgTunnelIPSecPolicy";
                    break;
            }
            for (int i = 0; name == null && i < ClassTypes.GetLength(0); i++)
            {
                if (ClassTypes[i, 1] == type.ToString() || (ManagedRecordType)Enum.Parse(typeof(ManagedRecordType), ClassTypes[i, 1]) == type)
                {
                    name = ClassTypes[i, 0];
                }
            }
            System.Type recordClass = name == null ? null : FindType(typeof(ManagedRecord).Namespace + "." + name);
            if (recordClass == null || recordClass == typeof(ManagedCfgSystem))
            {
                throw new ArgumentException("No record class for " + type);
            }
            return recordClass;
        }

        #endregion

        #region Lists

        /// <summary>The records of every type whose class is, or derives from, the named class.</summary>
        private ArrayList OfClass(string className)
        {
            ArrayList result = new ArrayList();
            foreach (ArrayList list in _records.Values)
            {
                foreach (object record in list)
                {
                    for (System.Type t = record.GetType(); t != null; t = t.BaseType)
                    {
                        if (t.Name == className)
                        {
                            result.Add(record);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        public ArrayList Users()
        {
            return ManagedList(ManagedRecordType.User);
        }

        public ArrayList Extensions()
        {
            return ManagedList(ManagedRecordType.Extension);
        }

        public ArrayList HuntGroups()
        {
            return ManagedList(ManagedRecordType.HuntGroup);
        }

        public ArrayList ShortCodes()
        {
            return ManagedList(ManagedRecordType.ShortCode);
        }

        public ArrayList Lines()
        {
            return ManagedList(ManagedRecordType.Line);
        }

        public ArrayList InCallRoutes()
        {
            return ManagedList(ManagedRecordType.ICR);
        }

        public ArrayList TimeProfiles()
        {
            return ManagedList(ManagedRecordType.TimeProfile);
        }

        public ArrayList IPRoutes()
        {
            return ManagedList(ManagedRecordType.IP_Route);
        }

        public ArrayList AlternateRoutes()
        {
            return ManagedList(ManagedRecordType.ARSRecord);
        }

        public ArrayList Licenses()
        {
            return ManagedList(ManagedRecordType.Licence);
        }

        public ArrayList PLDSLicenses()
        {
            return ManagedList(ManagedRecordType.Licences_12_0);
        }

        public ArrayList Locations()
        {
            return ManagedList(ManagedRecordType.Location);
        }

        public ArrayList AutoAttendants()
        {
            return ManagedList(ManagedRecordType.AutoAttendant);
        }

        public ArrayList Units()
        {
            return ManagedList(ManagedRecordType.Unit);
        }

        public ArrayList RASs()
        {
            return ManagedList(ManagedRecordType.RAS);
        }

        public ArrayList Services()
        {
            return ManagedList(ManagedRecordType.Service);
        }

        public ArrayList AccountCodes()
        {
            return ManagedList(ManagedRecordType.AccountCode);
        }

        public ArrayList AuthorizationCodes()
        {
            return ManagedList(ManagedRecordType.AuthorizationCode);
        }

        public ArrayList UserRights()
        {
            return ManagedList(ManagedRecordType.UserRights);
        }

        public ArrayList UserRestrictions()
        {
            return ManagedList(ManagedRecordType.UserRights);
        }

        public ArrayList Tunnels()
        {
            return ManagedList(ManagedRecordType.Tunnel);
        }

        public ArrayList IPSecPolicies()
        {
            return ManagedList(ManagedRecordType.IPSecPolicy);
        }

        public ArrayList E911Zones()
        {
            return ManagedList(ManagedRecordType.E911ZoneTable);
        }

        /// <summary>Writes back an edited zone list as a whole: edited zones update theirs, new ones join, the rest go.</summary>
        public void E911Zones(ArrayList zones)
        {
            ArrayList kept = new ArrayList();
            foreach (ManagedRecord zone in zones)
            {
                if (zone == null)
                {
                    continue;
                }
                ManagedRecord held = RecordOfGuid(zone.RecordGuid);
                if (held != null)
                {
                    zone.Update();
                }
                else if (zone.IsCloned)
                {
                    held = NewItem(ManagedRecordType.E911ZoneTable, zone);
                }
                else
                {
                    Add(held = zone);
                }
                kept.Add(held);
            }
            foreach (ManagedRecord zone in E911Zones())
            {
                if (!kept.Contains(zone))
                {
                    DeleteItem(zone);
                }
            }
        }

        public ArrayList Conferences()
        {
            return ManagedList(ManagedRecordType.Conference);
        }

        public ArrayList FirewallProfiles()
        {
            return ManagedList(ManagedRecordType.ShortCodeFirewallProfile);
        }

        public ArrayList WANPorts()
        {
            return ManagedList(ManagedRecordType.WanPort);
        }

        public ArrayList SIPLines()
        {
            return OfClass("ManagedCfgSIPLine");
        }

        public ArrayList D100Lines()
        {
            return OfClass("ManagedCfgD100Line");
        }

        public ArrayList ADMMLines()
        {
            return OfClass("ManagedCfgADMMLine");
        }

        public ArrayList IPOfficeLines()
        {
            return OfClass("ManagedCfgIPOLine");
        }

        public ArrayList VoipLines()
        {
            return OfClass("ManagedCfgVoIPLine");
        }

        public ArrayList ASMLines()
        {
            return OfClass("ManagedCfgASMLine");
        }

        public ArrayList D100Extensions()
        {
            return OfClass("ManagedCfgExtnD100");
        }

        public ArrayList Audits()
        {
            return OfClass("ManagedCfgAudit");
        }

        public ArrayList VLANs()
        {
            return OfClass("ManagedCfgVLAN");
        }

        public ArrayList RemoteUsers()
        {
            return OfClass("ManagedRemoteUser");
        }

        public ArrayList DialByLRQGroups()
        {
            return OfClass("ManagedCfgH323LRQSettings");
        }

        /// <summary>The directory records; the persistent ones only unless all is set.</summary>
        public ArrayList Directories(bool all)
        {
            return ManagedList(ManagedRecordType.Directory);
        }

        public void ClearDirectories(bool all)
        {
            foreach (ManagedRecord record in Directories(all))
            {
                DeleteItem(record);
            }
        }

        /// <summary>Deletes every record of a list.</summary>
        public void DeleteItems(ArrayList records)
        {
            foreach (ManagedRecord record in new ArrayList(records))
            {
                DeleteItem(record);
            }
        }

        /// <summary>The addresses of the systems that the IP Office (network) lines lead to.</summary>
        public ArrayList RemotePBXs()
        {
            ArrayList addresses = new ArrayList();
            foreach (ManagedRecord line in IPOfficeLines())
            {
                string address = line.GetFieldValue("GatewayAddress");
                if (address.Length > 0 && !addresses.Contains(address))
                {
                    addresses.Add(address);
                }
            }
            return addresses;
        }

        public int ADMMExtnCount()
        {
            return OfClass("ManagedCfgExtnADMM").Count;
        }

        public int ADMMLineCount()
        {
            return ADMMLines().Count;
        }

        public int D100ExtnCount()
        {
            return D100Extensions().Count;
        }

        /// <summary>Users that are people: the special users named NoUser and RemoteManager are left out.</summary>
        public int GetRealUserCount()
        {
            int count = 0;
            foreach (ManagedRecord user in Users())
            {
                string name = user.GetFieldValue("Name");
                if (name != "NoUser" && name != "RemoteManager")
                {
                    count++;
                }
            }
            return count;
        }

        public int NoOfNativeUsersConfigured()
        {
            return GetRealUserCount();
        }

        /// <summary>
        /// The users whose extension is centralized (survivable, as ExtensionPagesSIP counts its stations).
        /// </summary>
        public int NoOfSurvivableUsersConfigured()
        {
            int count = 0;
            foreach (ManagedCfgUser user in Users())
            {
                ManagedCfgExtn extn = GetExtnRecordByExtn(user.Extn);
                if (extn != null && extn.IsExtnCentralized)
                {
                    count++;
                }
            }
            return count;
        }

        public int GetUsersCountForNonSelectRestrictions()
        {
            return GetRealUserCount();
        }

        public int ReceptionistUserCount()
        {
            int count = 0;
            foreach (ManagedRecord user in Users())
            {
                if (user.GetFieldValue("Receptionist") == bool.TrueString)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>Names of the users (special users too when withSpecial is set), sorted when sorted is set.</summary>
        public ArrayList UserStrings(bool withSpecial, bool sorted)
        {
            ArrayList names = new ArrayList();
            foreach (ManagedRecord user in Users())
            {
                string name = user.GetFieldValue("Name");
                if (withSpecial || (name != "NoUser" && name != "RemoteManager"))
                {
                    names.Add(name);
                }
            }
            if (sorted)
            {
                names.Sort();
            }
            return names;
        }

        /// <summary>The record held under a type whose key field value is key.</summary>
        public ManagedRecord GetRecord(ManagedRecordType type, string key)
        {
            foreach (ManagedRecord record in List(type))
            {
                if (record.GetKeyFieldValue() == key)
                {
                    return record;
                }
            }
            return null;
        }

        public ManagedRecord GetRecordByGuid(ManagedRecordType type, Guid guid)
        {
            foreach (ManagedRecord record in ManagedList(type))
            {
                if (record.RecordGuid == guid)
                {
                    return record;
                }
            }
            return null;
        }

        private ManagedRecord FindByField(ManagedRecordType type, string field, string value)
        {
            foreach (ManagedRecord record in List(type))
            {
                if (record.GetFieldValue(field) == value)
                {
                    return record;
                }
            }
            return null;
        }

        /// <summary>The distinct values of a field over the lines, as text.</summary>
        private ArrayList LineGroupIds(string field)
        {
            ArrayList ids = new ArrayList();
            foreach (ManagedRecord line in Lines())
            {
                string id = line.GetFieldValue(field);
                if (id.Length > 0 && !ids.Contains(id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }

        public ArrayList GetIncomingGroupIds()
        {
            return LineGroupIds("incoming_group_id");
        }

        public ArrayList GetOutgoingGroupIds()
        {
            return LineGroupIds("line_group_id");
        }

        /// <summary>The lowest number the next line may take.</summary>
        public int GetBaseLineNumber()
        {
            return 1;
        }

        /// <summary>The lowest Id that no record of a type uses, from 1.</summary>
        private int NextFreeId(ManagedRecordType type)
        {
            int id = 1;
            while (FindByField(type, "Id", id.ToString()) != null)
            {
                id++;
            }
            return id;
        }

        public int GetNextFreeARSId()
        {
            return NextFreeId(ManagedRecordType.ARSRecord);
        }

        public int GetNextFreeLocationId()
        {
            return NextFreeId(ManagedRecordType.Location);
        }

        /// <summary>The list's name for a record type ("User", or "Users" when plural is set).</summary>
        public string GetListName(ManagedRecordType type, bool plural)
        {
            string name = type.ToString();
            for (int i = 0; i < ClassTypes.GetLength(0); i++)
            {
                if ((ManagedRecordType)Enum.Parse(typeof(ManagedRecordType), ClassTypes[i, 1]) == type)
                {
                    name = ClassTypes[i, 1];
                    break;
                }
            }
            return ValidationException.ErrorMessage(plural ? name + "s" : name);
        }

        private int _cfgDirSize = 2500;

        public int MaxCfgDirSize()
        {
            return _cfgDirSize;
        }

        #endregion

        #region Validation

        /// <summary>Validates the system record and every record of the configuration.</summary>
        public ArrayList ValidateConfig()
        {
            ArrayList errors = Validate(null);
            foreach (ArrayList list in _records.Values)
            {
                foreach (ManagedRecord record in list)
                {
                    errors.AddRange(record.ValidateAllFields());
                }
            }
            return errors;
        }

        #endregion

        #region Configuration files

        /// <summary>Sets the version of the configuration, which the next save writes into the file's fingerprint.</summary>
        public void FingerPrint(int major, int minor, int build)
        {
            MajorVersion = major;
            MinorVersion = minor;
            BuildVersion = build;
            _fingerPrint = new int[] { major, minor, FeatureVersion, MaintVersion, SpecialVersion, build };
        }

        public int GetFingerPrintMajor()
        {
            return _fingerPrint[0];
        }

        public int GetFingerPrintMinor()
        {
            return _fingerPrint[1];
        }

        public int GetFingerPrintFeature()
        {
            return _fingerPrint[2];
        }

        public int GetFingerPrintMaint()
        {
            return _fingerPrint[3];
        }

        public int GetFingerPrintSpecial()
        {
            return _fingerPrint[4];
        }

        public int GetFingerPrintBuild()
        {
            return _fingerPrint[5];
        }

        /// <summary>Reads the fingerprint (version) of a configuration file; false when it is not one.</summary>
        public bool FingerPrintFromFile(string path)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    return ReadFingerPrint(new StreamLineReader(stream));
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool ReadFingerPrint(LineReader reader)
        {
            string header = reader.ReadLine();
            string[] print = (reader.ReadLine() ?? string.Empty).Split(' ');
            int format;
            if (header == null || !header.StartsWith(FileHeader + " ") || !int.TryParse(header.Substring(FileHeader.Length + 1), out format)
                || format > FileFormatVersion || print.Length != 7 || print[0] != "FingerPrint")
            {
                return false;
            }
            int[] fingerPrint = new int[6];
            for (int i = 0; i < 6; i++)
            {
                if (!int.TryParse(print[i + 1], out fingerPrint[i]))
                {
                    return false;
                }
            }
            _fingerPrint = fingerPrint;
            return true;
        }

        /// <summary>Writes the configuration: header, fingerprint, the system record, then every record.</summary>
        public void SaveConfigStream(Stream stream)
        {
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.NewLine = "\n";
            LastSaveTime = DateTime.Now;
            writer.WriteLine(FileHeader + " " + FileFormatVersion);
            writer.WriteLine("FingerPrint " + string.Join(" ", Array.ConvertAll(_fingerPrint, n => n.ToString())));
            System.Runtime.Serialization.ObjectIDGenerator seen = new System.Runtime.Serialization.ObjectIDGenerator();
            Write(writer, this, this, seen, 0);
            foreach (ArrayList list in _records.Values)
            {
                foreach (ManagedRecord record in list)
                {
                    Write(writer, record, this, seen, 0);
                }
            }
            writer.Flush();
        }

        /// <summary>Reads a configuration written by SaveConfigStream into this (empty) system.</summary>
        public void OpenConfigStream(Stream stream)
        {
            StreamLineReader reader = new StreamLineReader(stream);
            if (!ReadFingerPrint(reader))
            {
                throw new InvalidDataException(ValidationException.ErrorMessage("INFILE_VERSION_ERROR"));
            }
            Read(reader, this);
            while (reader.PeekLine() != null && reader.PeekLine().StartsWith("{ "))
            {
                System.Type type = FindType(reader.PeekLine().Substring(2).Split('|')[0]);
                if (type == null || !typeof(ManagedRecord).IsAssignableFrom(type))
                {
                    Read(reader, null);
                    continue;
                }
                ManagedRecord record = CreateRecord(type, this);
                Read(reader, record);
                record.SetSystem(this);
                List(record.Type).Add(record);
            }
            ResolveReferences(reader, this);
            _modified.Clear();
            AnyModifications = false;
        }

        public void SaveConfigFile(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                SaveConfigStream(stream);
            }
            _modified.Clear();
            AnyModifications = false;
        }

        /// <summary>Opens a template file (a configuration file, whole or partial) into this system.</summary>
        public void OpenTemplateFile(string path, TemplateType templateType)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                OpenConfigStream(stream);
            }
        }

        public static ManagedCfgSystem OpenConfigFile(string path)
        {
            ManagedCfgSystem system = new ManagedCfgSystem();
            using (FileStream stream = File.OpenRead(path))
            {
                system.OpenConfigStream(stream);
            }
            return system;
        }

        #endregion
    }
}
