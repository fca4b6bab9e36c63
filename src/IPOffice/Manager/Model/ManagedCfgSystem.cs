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
        private int _fingerPrintMajor;
        private int _fingerPrintMinor;
        private int _fingerPrintBuild;

        public ManagedCfgSystem()
        {
            Name = string.Empty;
        }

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

        #region Records

        private ArrayList List(ManagedRecordType type)
        {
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
            return new ArrayList(List(type));
        }

        public ArrayList ManagedRecords(ManagedRecordType type)
        {
            return ManagedList(type);
        }

        public int GetRecordCount(ManagedRecordType type)
        {
            return List(type).Count;
        }

        internal bool Holds(ManagedRecord record)
        {
            return !record.IsCloned && List(record.Type).Contains(record);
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
            return record;
        }

        /// <summary>Adds a new record with the values of template (and a Guid of its own).</summary>
        public ManagedRecord NewItem(ManagedRecordType type, ManagedRecord template)
        {
            ManagedRecord record = CreateRecord(template.GetType(), this);
            record.CopyRecord(template);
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

        #region Validation

        /// <summary>Validates the system record and every record of the configuration.</summary>
        public override ArrayList ValidateAllFields()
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

        /// <summary>Sets the version that the next save writes into the file's fingerprint.</summary>
        public void FingerPrint(int major, int minor, int build)
        {
            _fingerPrintMajor = major;
            _fingerPrintMinor = minor;
            _fingerPrintBuild = build;
        }

        public int GetFingerPrintMajor()
        {
            return _fingerPrintMajor;
        }

        public int GetFingerPrintMinor()
        {
            return _fingerPrintMinor;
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
                || format > FileFormatVersion || print.Length != 4 || print[0] != "FingerPrint")
            {
                return false;
            }
            _fingerPrintMajor = int.Parse(print[1]);
            _fingerPrintMinor = int.Parse(print[2]);
            _fingerPrintBuild = int.Parse(print[3]);
            return true;
        }

        /// <summary>Writes the configuration: header, fingerprint, the system record, then every record.</summary>
        public void SaveConfigStream(Stream stream)
        {
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.NewLine = "\n";
            writer.WriteLine(FileHeader + " " + FileFormatVersion);
            writer.WriteLine("FingerPrint " + _fingerPrintMajor + " " + _fingerPrintMinor + " " + _fingerPrintBuild);
            Hashtable seen = new Hashtable();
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
                System.Type type = FindType(reader.PeekLine().Substring(2).Split(' ')[0]);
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
