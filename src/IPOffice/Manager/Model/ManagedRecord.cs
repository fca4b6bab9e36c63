using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A record of a configuration: its type, its owning system, its Guid, and its fields (the public
    /// read/write properties of the class), which also give its stream and file form.
    /// </summary>
    public class ManagedRecord : ValidatedRecord, IDisposable
    {
        /// <summary>
        /// The record types. Names that the code uses for the same kind of record share a value.
        /// </summary>
        public enum ManagedRecordType
        {
            Unknown = 0, UNKNOWN = Unknown, RT_NONE = Unknown,
            BadManagedType,
            System, ManagedCfgSystem = System, CfgSystem = System, NodeSystem = System, rtSystem = System,
            User, ManagedCfgUser = User, USR = User, manTypeUser = User, UserEntry = User,
            Extension, Extn = Extension, ManagedCfgExtension = Extension, manTypeExtn = Extension,
            HuntGroup, HUNT = HuntGroup, Hunt_Group = HuntGroup, ManagedCfgHuntGroup = HuntGroup, cfgHuntGroup = HuntGroup, manTypeHuntGroup = HuntGroup, ExtnGroup = HuntGroup,
            ShortCode, _ShortCode = ShortCode, manTypeShortCode = ShortCode,
            Line, LINE = Line, CfgLine = Line, ManagedCfgLine = Line, MRT_LINE = Line, _line = Line,
            ICR, IN_CALL_ROUTE = ICR, INCOMING_CALL_ROUTE = ICR, IncomingCallRoute = ICR,
            Directory, ManagedCfgSpeedDialDirectory = Directory, manTypeDirectory = Directory,
            TimeProfile, Profiles = TimeProfile, cfgTimeProfile = TimeProfile, rtTimeProfile = TimeProfile, Time_Profile1 = TimeProfile, ShortCodeTimeProfile = TimeProfile,
            IP_Route, IP_ROUTE_RECORD = IP_Route, MRT_IP_ROUTE = IP_Route, System_IP_Route = IP_Route,
            ARSRecord, _ARS = ARSRecord, AlternateRouteSelection = ARSRecord,
            Licence, ManagedCfgLicence = Licence, eLicense = Licence, manTypeLicence = Licence,
            Licences_12_0,
            Location, ManagedCfgLocation = Location,
            AutoAttendant, ManagedCfgAutoAttendant = AutoAttendant, cfgAutoAttendant = AutoAttendant, rtAutoAttend = AutoAttendant,
            Unit, cfgUnit = Unit, CFG_UNIT = Unit, UnitInstalled = Unit,
            WanPort, CfgWANPort = WanPort, cfgWANPort = WanPort, SystemWANPort = WanPort,
            RAS, CfgRAS = RAS,
            Service, CfgService = Service,
            AccountCode, manTypeAccountCode = AccountCode,
            AuthorizationCode, AuthocodeNumber = AuthorizationCode, manTypeAuthorizationCode = AuthorizationCode,
            UserRights, UserRestriction = UserRights, UserRestrictions = UserRights,
            Tunnel, L2TP = Tunnel,
            IPSecPolicy, cfgTunnelIPSecPolicy = IPSecPolicy,
            BootP, BOOTP = BootP,
            E911ZoneTable,
            Conference,
            Feature,
            LRQSettingSubRecord,
            MidMarket,
            SCN,
            SNMPManagementInfo, RT_SNMP_MANAGEMENT = SNMPManagementInfo,
            ShortCodeFirewallProfile,
            OutOfHoursSettings,
            UserDialing,
            ManagedCfgTelephony
        }

        /// <summary>
        /// The kind of record that NewItem makes within a record type.
        /// </summary>
        public enum ManagedRecordSubType
        {
            NONE = 0, Default = NONE, DEFAULT_ITEM = NONE, BLANK = NONE,
            AnalogExtension,
            DigitalExtension,
            H323Extension,
            IPDECTExtension,
            SIPExtension,
            WDECTExtension,
            IP_phone,
            LineSIP, SipLine = LineSIP,
            LineSES,
            Tunnel_L2TP,
            Tunnel_IPSec_Policy,
            Voicemail,
            Voicemail_Ports
        }

        /// <summary>
        /// Record class per record type; the first class of a type is the one NewItem makes.
        /// </summary>
        internal static readonly string[,] ClassTypes =
        {
            { "ManagedCfgSystem", "System" }, { "ManagedCfgUser", "User" }, { "ManagedPartnerCfgUser", "User" },
            { "ManagedCfgExtnDS", "Extension" }, { "ManagedCfgExtn", "Extension" }, { "ManagedCfgExtnVPN", "Extension" },
            { "ManagedCfgExtnSIP", "Extension" }, { "ManagedCfgExtnD100", "Extension" }, { "ManagedCfgExtnADMM", "Extension" },
            { "ManagedCfgHuntGroup", "HuntGroup" }, { "ManagedCfgShortCode", "ShortCode" },
            { "ManagedCfgLine", "Line" }, { "ManagedCfgSIPLine", "Line" }, { "ManagedCfgInCallRoute", "ICR" },
            { "ManagedCfgDirectory", "Directory" }, { "ManagedCfgTimeProfile", "TimeProfile" },
            { "ManagedCfgIPRoute", "IP_Route" }, { "ManagedCfgARS", "ARSRecord" }, { "ManagedCfgLicence", "Licence" },
            { "ManagedCfgLicencePLDS", "Licences_12_0" }, { "ManagedCfgLocation", "Location" },
            { "ManagedCfgAutoAttendant", "AutoAttendant" }, { "ManagedCfgUnit", "Unit" }, { "ManagedCfgWANPort", "WanPort" },
            { "ManagedCfgRAS", "RAS" }, { "ManagedCfgService", "Service" }, { "ManagedCfgAccountCode", "AccountCode" },
            { "ManagedCfgAuthorizationCode", "AuthorizationCode" }, { "ManagedCfgUserRights", "UserRights" },
            { "ManagedCfgUserRestrictions", "UserRights" }, { "ManagedCfgTunnel", "Tunnel" }, { "ManagedCfgTunnelL2TP", "Tunnel" },
            { "ManagedCfgTunnelIPSecPolicy", "IPSecPolicy" }, { "ManagedCfgBootP", "BootP" },
            { "ManagedCfgE911Zone", "E911ZoneTable" }, { "ManagedCfgConference", "Conference" },
            { "ManagedCfgH323LRQSettings", "LRQSettingSubRecord" }, { "ManagedCfgSNMPManagementAlarmInfo", "SNMPManagementInfo" },
            { "ManagedCfgFirewallProfile", "ShortCodeFirewallProfile" }, { "ManagedCfgTelephonySettings", "ManagedCfgTelephony" }
        };

        private static readonly Dictionary<System.Type, ManagedRecordType> TypesOfClasses = new Dictionary<System.Type, ManagedRecordType>();
        private const string FieldSeparator = "=";
        private static readonly string[] KeyFieldNames = { "Name", "Code", "AccountCode", "ShortCode", "Extension", "Extn", "LicenceKey", "Number", "Id" };

        private ManagedCfgSystem _system;
        private ManagedRecord _original;
        private Guid _guid = Guid.NewGuid();
        private bool _disposed;
        private System.Type _streamClass;
        private byte[] _streamData;

        public ManagedRecord()
        {
        }

        public ManagedRecord(ManagedCfgSystem system)
        {
            _system = system;
        }

        /// <summary>The record type, found from the record's class.</summary>
        public virtual ManagedRecordType Type
        {
            get
            {
                lock (TypesOfClasses)
                {
                    ManagedRecordType type;
                    if (!TypesOfClasses.TryGetValue(GetType(), out type))
                    {
                        type = ManagedRecordType.Unknown;
                        for (System.Type t = GetType(); t != null && type == ManagedRecordType.Unknown; t = t.BaseType)
                        {
                            for (int i = 0; i < ClassTypes.GetLength(0); i++)
                            {
                                if (ClassTypes[i, 0] == t.Name)
                                {
                                    type = (ManagedRecordType)Enum.Parse(typeof(ManagedRecordType), ClassTypes[i, 1]);
                                }
                            }
                        }
                        TypesOfClasses[GetType()] = type;
                    }
                    return type;
                }
            }
        }

        /// <summary>True when the record is a clone made for editing.</summary>
        public bool IsCloned
        {
            get { return _original != null; }
        }

        /// <summary>True when the record was pasted as a copy of another.</summary>
        public bool IsCopy { get; set; }

        public bool IsDisposed
        {
            get { return _disposed; }
        }

        public bool Version61AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version61AndHigher; }
        }

        public bool Version7AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version7AndHigher; }
        }

        public bool Version9AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version9AndHigher; }
        }

        public bool Version10p1AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version10p1AndHigher; }
        }

        public bool Version11p1Fp1AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version11p1Fp1AndHigher; }
        }

        public bool Version8AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version8AndHigher; }
        }

        public bool Version9p1AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version9p1AndHigher; }
        }

        public bool Version91AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version91AndHigher; }
        }

        /// <summary>The system that holds the record (the system itself for a system record).</summary>
        public ManagedCfgSystem ObjectsManagedSystem()
        {
            return _system ?? this as ManagedCfgSystem;
        }

        internal void SetSystem(ManagedCfgSystem system)
        {
            _system = system;
        }

        public override string GetKey()
        {
            return GetKeyFieldValue();
        }

        /// <summary>The record as pages show it in captions and combos: its key.</summary>
        public override string ToString()
        {
            return GetKey();
        }

        /// <summary>The fields that tell records of a type apart: the first of the usual key names the class has.</summary>
        public virtual ManagedFieldInfo[] GetKeyFields()
        {
            foreach (string name in KeyFieldNames)
            {
                PropertyInfo p = Property(GetType(), name, false);
                if (p != null && p.CanRead && p.GetIndexParameters().Length == 0)
                {
                    return new ManagedFieldInfo[] { new ManagedFieldInfo(name, name, false, true) };
                }
            }
            return new ManagedFieldInfo[0];
        }

        /// <summary>The value of the key fields, or the Guid when the record has none.</summary>
        public string GetKeyFieldValue()
        {
            ManagedFieldInfo[] fields = GetKeyFields();
            if (fields.Length == 0)
            {
                return _guid.ToString();
            }
            string[] values = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                values[i] = GetFieldValue(fields[i].Name);
            }
            return string.Join(" ", values);
        }

        public bool SupportsGuid()
        {
            return true;
        }

        public byte[] GetGuidValueAsByteArray()
        {
            return _guid.ToByteArray();
        }

        internal Guid RecordGuid
        {
            get { return _guid; }
        }

        /// <summary>Gives the record a new Guid, so that a copy is not taken for its source.</summary>
        public void NewGuid()
        {
            _guid = Guid.NewGuid();
        }

        /// <summary>A copy of the record for editing; Update writes it back to this record.</summary>
        public virtual ManagedRecord Clone()
        {
            ManagedRecord clone = CreateRecord(GetType(), _system);
            clone.CopyRecord(this);
            clone._guid = _guid;
            clone.IsCopy = IsCopy;
            clone._original = this;
            return clone;
        }

        /// <summary>Takes the field values of another record of the same class.</summary>
        public virtual void CopyRecord(ManagedRecord source)
        {
            Guid guid = _guid;
            Stream stream = source.GetAsStream();
            stream.Position = 0;
            SetAsStream(stream);
            _guid = guid;
        }

        /// <summary>Commits the record: a clone writes its values back to its record; the system is marked modified.</summary>
        public virtual void Update()
        {
            if (_original != null && !_original._disposed)
            {
                _original.CopyRecord(this);
                _original.IsCopy = IsCopy;
                _original.Update();
                return;
            }
            ManagedCfgSystem system = ObjectsManagedSystem();
            if (system != null)
            {
                system.RecordUpdated(this);
            }
        }

        /// <summary>Ends the record; a record that its system holds leaves the system.</summary>
        public void Dispose()
        {
            _disposed = true;
            if (!IsCloned && _system != null)
            {
                _system.Forget(this);
            }
        }

        #region Fields

        private PropertyInfo Field(string name)
        {
            PropertyInfo p = Property(GetType(), name, true);
            return (p != null && p.CanRead && p.GetIndexParameters().Length == 0) ? p : null;
        }

        /// <summary>A field's value as text (empty when the record has no such field).</summary>
        public string GetFieldValue(string name)
        {
            PropertyInfo p = Field(name);
            object value = p == null ? null : p.GetValue(this, null);
            return value == null ? string.Empty : ToText(value);
        }

        /// <summary>A field's value as its display text (an enum by name), empty when the record has no such field.</summary>
        internal string FieldText(string name)
        {
            PropertyInfo p = Field(name);
            object value = p == null ? null : p.GetValue(this, null);
            return value == null ? string.Empty : value.ToString();
        }

        public void SetFieldValue(string name, string value)
        {
            PropertyInfo p = Field(name);
            if (p != null && p.CanWrite)
            {
                p.SetValue(this, FromText(value, p.PropertyType), null);
            }
        }

        public bool FieldTypeIsString(string name)
        {
            PropertyInfo p = Field(name);
            return p != null && p.PropertyType == typeof(string);
        }

        /// <summary>The longest value a text field takes, -1 when the record sets no limit.</summary>
        public virtual int GetFieldSize(string name)
        {
            return -1;
        }

        public virtual bool IsForDisplay(string name)
        {
            return Field(name) != null;
        }

        /// <summary>The record's fields as one delimited line, each value prefixed.</summary>
        public string WriteDelimitedText(string prefix, string delimiter)
        {
            StringBuilder text = new StringBuilder();
            foreach (PropertyInfo p in Fields(GetType()))
            {
                object value = SafeGet(p, this);
                if (value != null && IsScalar(value.GetType()))
                {
                    if (text.Length > 0)
                    {
                        text.Append(delimiter);
                    }
                    text.Append(prefix).Append(ToText(value));
                }
            }
            return text.ToString();
        }

        #endregion

        #region Validation

        /// <summary>A key field must not be empty nor repeat another record's of the same type.</summary>
        public override ArrayList Validate(string field)
        {
            ArrayList errors = new ArrayList();
            ManagedCfgSystem system = ObjectsManagedSystem();
            foreach (ManagedFieldInfo key in GetKeyFields())
            {
                if (field != null && string.Compare(field, key.Name, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    continue;
                }
                string value = GetFieldValue(key.Name);
                if (value.Trim().Length == 0)
                {
                    errors.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, key.Name, ValidationException.ErrorMessage("Field must not be empty")));
                }
                else if (system != null && system != this)
                {
                    foreach (ManagedRecord other in system.ManagedList(Type))
                    {
                        if (other != this && other._guid != _guid && other.GetType() == GetType() && other.GetFieldValue(key.Name) == value)
                        {
                            errors.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, key.Name, ValidationException.ErrorMessage("Value is not unique")));
                            break;
                        }
                    }
                }
            }
            return errors;
        }

        public virtual ArrayList ValidateAllFields()
        {
            return Validate(null);
        }

        #endregion

        #region Stream form

        /// <summary>The record in its stream form (several may follow one another in a stream).</summary>
        public Stream GetAsStream()
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.NewLine = "\n";
            Write(writer, this, ObjectsManagedSystem(), new ObjectIDGenerator(), 0);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>Reads the record from its stream form, leaving the stream after it.</summary>
        public void SetAsStream(Stream stream)
        {
            long start = stream.CanSeek ? stream.Position : -1;
            StreamLineReader reader = new StreamLineReader(stream);
            System.Type read = FindType(Read(reader, this));
            ResolveReferences(reader, ObjectsManagedSystem());
            if (start >= 0 && read != null && read != GetType() && typeof(ManagedRecord).IsAssignableFrom(read))
            {
                _streamClass = read;
                _streamData = new byte[stream.Position - start];
                stream.Position = start;
                stream.Read(_streamData, 0, _streamData.Length);
            }
        }

        /// <summary>
        /// A record read from a stream that holds a record of another class keeps that class and its
        /// data, so that NewItem makes the pasted record of its own class from it.
        /// </summary>
        internal ManagedRecord NewOfStreamClass(ManagedCfgSystem system)
        {
            ManagedRecord record = CreateRecord(_streamClass ?? GetType(), system);
            if (_streamData != null)
            {
                record.SetAsStream(new MemoryStream(_streamData));
            }
            else
            {
                record.CopyRecord(this);
            }
            return record;
        }

        public int GetStreamSize()
        {
            return (int)GetAsStream().Length;
        }

        /// <summary>The type of the record that starts at the stream's position; the stream moves past its first line.</summary>
        public static ManagedRecordType TypeFromStream(Stream stream, bool throwOnError)
        {
            string line = new StreamLineReader(stream).ReadLine();
            System.Type type = line != null && line.StartsWith("{ ") ? FindType(line.Substring(2).Split('|')[0]) : null;
            if (type == null || !typeof(ManagedRecord).IsAssignableFrom(type))
            {
                if (throwOnError)
                {
                    throw new InvalidDataException("No record at the stream position");
                }
                return ManagedRecordType.BadManagedType;
            }
            return CreateRecord(type, null).Type;
        }

        internal static ManagedRecord CreateRecord(System.Type type, ManagedCfgSystem system)
        {
            return (ManagedRecord)CreateObject(type, system);
        }

        internal static object CreateObject(System.Type type, ManagedCfgSystem system)
        {
            ConstructorInfo withSystem = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(ManagedCfgSystem) }, null);
            object o = withSystem != null ? withSystem.Invoke(new object[] { system })
                : type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true) : FormatterServices.GetUninitializedObject(type);
            ManagedRecord record = o as ManagedRecord;
            if (record != null && record._system == null && !(record is ManagedCfgSystem))
            {
                record._system = system;
            }
            return o;
        }

        internal static System.Type FindType(string name)
        {
            return typeof(ManagedRecord).Assembly.GetType(name) ?? System.Type.GetType(name);
        }

        /// <summary>
        /// Writes an object block: "{ class[|guid]", its fields ("name=text", "name~" for null,
        /// "name:" and a block, "name[" items ("type\ttext", "~" or blocks) "]"), then "}".
        /// </summary>
        internal static void Write(TextWriter writer, object o, ManagedCfgSystem system, ObjectIDGenerator seen, int depth)
        {
            bool first;
            seen.GetId(o, out first);
            ManagedRecord record = o as ManagedRecord;
            writer.WriteLine("{ " + o.GetType().FullName + (record != null ? "|" + record._guid : ""));
            foreach (PropertyInfo p in Fields(o.GetType()))
            {
                object value = SafeGet(p, o);
                if (value == null)
                {
                    if (p.CanWrite)
                    {
                        writer.WriteLine(p.Name + "~");
                    }
                }
                else if (IsScalar(value.GetType()))
                {
                    writer.WriteLine(p.Name + FieldSeparator + Escape(ToText(value)));
                }
                else if (IsReference(value, system))
                {
                    writer.WriteLine(p.Name + "@" + ((ManagedRecord)value)._guid);
                }
                else if (value is IList)
                {
                    writer.WriteLine(p.Name + "[");
                    foreach (object item in (IList)value)
                    {
                        if (item == null)
                        {
                            writer.WriteLine("~");
                        }
                        else if (IsReference(item, system))
                        {
                            writer.WriteLine("@" + ((ManagedRecord)item)._guid);
                        }
                        else if (IsScalar(item.GetType()))
                        {
                            writer.WriteLine(item.GetType().FullName + "\t" + Escape(ToText(item)));
                        }
                        else if (Writable(item, system, seen, depth))
                        {
                            Write(writer, item, system, seen, depth + 1);
                        }
                    }
                    writer.WriteLine("]");
                }
                else if (Writable(value, system, seen, depth))
                {
                    writer.WriteLine(p.Name + ":");
                    Write(writer, value, system, seen, depth + 1);
                }
            }
            writer.WriteLine("}");
        }

        /// <summary>A record that the system holds itself is written as a reference ("@guid") to it.</summary>
        private static bool IsReference(object value, ManagedCfgSystem system)
        {
            ManagedRecord record = value as ManagedRecord;
            return record != null && !(record is ManagedCfgSystem) && system != null && system.Holds(record);
        }

        /// <summary>Nested objects are written unless already written, a system, or a record the system holds itself.</summary>
        private static bool Writable(object value, ManagedCfgSystem system, ObjectIDGenerator seen, int depth)
        {
            bool first;
            if (seen.HasId(value, out first) != 0 || depth > 16 || value is ManagedCfgSystem)
            {
                return false;
            }
            ManagedRecord record = value as ManagedRecord;
            return record == null || system == null || !system.Holds(record);
        }

        /// <summary>Reads an object block into target (or skips it when target is null); returns the class named in its header.</summary>
        internal static string Read(LineReader reader, object target)
        {
            string header = reader.ReadLine();
            if (header == null || !header.StartsWith("{ "))
            {
                throw new InvalidDataException("Bad record data: " + header);
            }
            string[] parts = header.Substring(2).Split('|');
            ManagedRecord record = target as ManagedRecord;
            if (record != null && parts.Length > 1)
            {
                record._guid = new Guid(parts[1]);
            }
            ReadBody(reader, target, record == null ? null : record.ObjectsManagedSystem());
            return parts[0];
        }

        private static void ReadBody(LineReader reader, object target, ManagedCfgSystem system)
        {
            string line;
            while ((line = reader.ReadLine()) != "}")
            {
                if (line == null)
                {
                    throw new InvalidDataException("Record data ends early");
                }
                int mark = line.IndexOfAny(new char[] { '=', '~', ':', '[', '@' });
                string name = mark < 0 ? line : line.Substring(0, mark);
                char kind = mark < 0 ? ' ' : line[mark];
                if (kind == '=')
                {
                    SetField(target, name, Unescape(line.Substring(mark + 1)));
                }
                else if (kind == '~')
                {
                    PropertyInfo p = target == null ? null : Property(target.GetType(), name, false);
                    if (p != null && p.CanWrite && !p.PropertyType.IsValueType)
                    {
                        SafeSet(p, target, null);
                    }
                }
                else if (kind == ':')
                {
                    ReadNested(reader, target, name, system);
                }
                else if (kind == '@')
                {
                    PropertyInfo p = target == null ? null : Property(target.GetType(), name, false);
                    if (p != null && p.CanWrite)
                    {
                        reader.References.Add(Tuple.Create(target, p, 0, new Guid(line.Substring(mark + 1))));
                    }
                }
                else if (kind == '[')
                {
                    ReadList(reader, target, name, system);
                }
            }
        }

        private static void ReadNested(LineReader reader, object target, string name, ManagedCfgSystem system)
        {
            PropertyInfo p = target == null ? null : Property(target.GetType(), name, false);
            object value = p == null ? null : SafeGet(p, target);
            System.Type type = FindType(reader.PeekLine().Substring(2).Split('|')[0]);
            if (p != null && (value == null || value.GetType() != type) && p.CanWrite && type != null)
            {
                value = SafeCreate(type, system);
            }
            Read(reader, value);
            if (p != null && p.CanWrite && value != null)
            {
                SafeSet(p, target, value);
            }
        }

        private static void ReadList(LineReader reader, object target, string name, ManagedCfgSystem system)
        {
            PropertyInfo p = target == null ? null : Property(target.GetType(), name, false);
            IList existing = p == null ? null : SafeGet(p, target) as IList;
            ArrayList items = new ArrayList();
            List<KeyValuePair<int, Guid>> references = new List<KeyValuePair<int, Guid>>();
            string line;
            while ((line = reader.PeekLine()) != "]")
            {
                if (line == null)
                {
                    throw new InvalidDataException("Record data ends early");
                }
                if (line.StartsWith("{ "))
                {
                    System.Type type = FindType(line.Substring(2).Split('|')[0]);
                    object item = type == null ? null : SafeCreate(type, system);
                    Read(reader, item);
                    items.Add(item);
                    continue;
                }
                reader.ReadLine();
                if (line.StartsWith("@"))
                {
                    references.Add(new KeyValuePair<int, Guid>(items.Count + references.Count, new Guid(line.Substring(1))));
                    continue;
                }
                int tab = line.IndexOf('\t');
                items.Add(tab < 0 ? null : FromText(Unescape(line.Substring(tab + 1)), FindType(line.Substring(0, tab))));
            }
            reader.ReadLine();
            if (p == null)
            {
                return;
            }
            try
            {
                if (p.PropertyType.IsArray && p.CanWrite)
                {
                    Array array = Array.CreateInstance(p.PropertyType.GetElementType(), items.Count);
                    items.CopyTo(array);
                    p.SetValue(target, array, null);
                }
                else if (existing != null && !existing.IsFixedSize && !existing.IsReadOnly)
                {
                    existing.Clear();
                    foreach (object item in items)
                    {
                        existing.Add(item);
                    }
                    foreach (KeyValuePair<int, Guid> reference in references)
                    {
                        reader.References.Add(Tuple.Create((object)existing, (PropertyInfo)null, reference.Key, reference.Value));
                    }
                }
                else if (p.CanWrite && !p.PropertyType.IsInterface && !p.PropertyType.IsAbstract)
                {
                    IList list = (IList)Activator.CreateInstance(p.PropertyType);
                    foreach (object item in items)
                    {
                        list.Add(item);
                    }
                    p.SetValue(target, list, null);
                    foreach (KeyValuePair<int, Guid> reference in references)
                    {
                        reader.References.Add(Tuple.Create((object)list, (PropertyInfo)null, reference.Key, reference.Value));
                    }
                }
            }
            catch (Exception)
            {
                // A list the class does not let be filled keeps its own items.
            }
        }

        private static void SetField(object target, string name, string text)
        {
            PropertyInfo p = target == null ? null : Property(target.GetType(), name, false);
            if (p == null)
            {
                return;
            }
            try
            {
                if (p.CanWrite && IsPlainScalar(p.PropertyType))
                {
                    p.SetValue(target, FromText(text, p.PropertyType), null);
                    return;
                }
                object value = p.GetValue(target, null);
                if (value == null && p.CanWrite)
                {
                    value = Activator.CreateInstance(p.PropertyType, true);
                }
                MethodInfo setValue = value == null ? null : ValueSetter(value.GetType());
                if (setValue != null)
                {
                    System.Type argType = setValue.GetParameters()[0].ParameterType;
                    object arg = argType.IsEnum ? Enum.ToObject(argType, long.Parse(text)) : Convert.ChangeType(text, argType, System.Globalization.CultureInfo.InvariantCulture);
                    setValue.Invoke(value, new object[] { arg });
                    if (p.CanWrite)
                    {
                        p.SetValue(target, value, null);
                    }
                }
            }
            catch (Exception)
            {
                // A value the class refuses keeps the class's own value.
            }
        }

        /// <summary>The public instance property of a name, the most derived one where a class hides another.</summary>
        private static PropertyInfo Property(System.Type type, string name, bool ignoreCase)
        {
            for (System.Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | (ignoreCase ? BindingFlags.IgnoreCase : 0));
                if (p != null)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>The public instance properties that hold a record's data.</summary>
        private static IEnumerable<PropertyInfo> Fields(System.Type type)
        {
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.CanRead && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(ManagedRecord) && Property(type, p.Name, false).DeclaringType == p.DeclaringType
                    && p.PropertyType != typeof(object) && (p.GetSetMethod() != null || !IsPlainScalar(p.PropertyType)))
                {
                    yield return p;
                }
            }
        }

        private static object SafeGet(PropertyInfo p, object o)
        {
            try
            {
                return p.GetValue(o, null);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void SafeSet(PropertyInfo p, object o, object value)
        {
            try
            {
                p.SetValue(o, value, null);
            }
            catch (Exception)
            {
                // A value the class refuses keeps the class's own value.
            }
        }

        private static object SafeCreate(System.Type type, ManagedCfgSystem system)
        {
            try
            {
                return CreateObject(type, system);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static MethodInfo ValueSetter(System.Type type)
        {
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name == "SetValue" && m.GetParameters().Length == 1 && Property(type, "Value", false) != null
                    && (m.GetParameters()[0].ParameterType == typeof(int) || m.GetParameters()[0].ParameterType.IsEnum))
                {
                    return m;
                }
            }
            return null;
        }

        private static bool IsPlainScalar(System.Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(System.Net.IPAddress);
        }

        /// <summary>Scalars are written as one line: plain values, and value holders with Value and SetValue.</summary>
        private static bool IsScalar(System.Type type)
        {
            return IsPlainScalar(type) || ValueSetter(type) != null;
        }

        private static string ToText(object value)
        {
            if (value is byte[])
            {
                return Convert.ToBase64String((byte[])value);
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("o");
            }
            if (value.GetType().IsEnum)
            {
                return Convert.ToInt64(value).ToString();
            }
            if (!IsPlainScalar(value.GetType()))
            {
                object inner = Property(value.GetType(), "Value", false).GetValue(value, null);
                return inner == null ? "0" : Convert.ToInt64(inner).ToString();
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static object FromText(string text, System.Type type)
        {
            if (type == null)
            {
                return text;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object))
            {
                return text;
            }
            if (type == typeof(byte[]))
            {
                return Convert.FromBase64String(text);
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, long.Parse(text));
            }
            if (type == typeof(Guid))
            {
                return new Guid(text);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
            }
            if (type == typeof(System.Net.IPAddress))
            {
                return System.Net.IPAddress.Parse(text);
            }
            return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    i++;
                    result.Append(text[i] == 'n' ? '\n' : text[i] == 'r' ? '\r' : text[i]);
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }

        /// <summary>Points the references read ("@guid") at the system's records of those Guids; unknown ones stay unset.</summary>
        internal static void ResolveReferences(LineReader reader, ManagedCfgSystem system)
        {
            foreach (Tuple<object, PropertyInfo, int, Guid> reference in reader.References)
            {
                ManagedRecord record = system == null ? null : system.RecordOfGuid(reference.Item4);
                IList list = reference.Item1 as IList;
                if (record == null)
                {
                    continue;
                }
                if (reference.Item2 != null)
                {
                    SafeSet(reference.Item2, reference.Item1, record);
                }
                else
                {
                    try
                    {
                        list.Insert(Math.Min(reference.Item3, list.Count), record);
                    }
                    catch (Exception)
                    {
                        // A list of another item type keeps its own items.
                    }
                }
            }
            reader.References.Clear();
        }

        /// <summary>Reads lines one at a time with one line of look-ahead, and keeps the references read.</summary>
        internal abstract class LineReader
        {
            internal readonly List<Tuple<object, PropertyInfo, int, Guid>> References = new List<Tuple<object, PropertyInfo, int, Guid>>();

            private string _peeked;
            private bool _hasPeeked;

            protected abstract string Next();

            public string ReadLine()
            {
                if (_hasPeeked)
                {
                    _hasPeeked = false;
                    return _peeked;
                }
                return Next();
            }

            public string PeekLine()
            {
                if (!_hasPeeked)
                {
                    _peeked = Next();
                    _hasPeeked = true;
                }
                return _peeked;
            }
        }

        /// <summary>Reads UTF-8 lines from a stream without reading past the line asked for.</summary>
        internal class StreamLineReader : LineReader
        {
            private readonly Stream _stream;

            public StreamLineReader(Stream stream)
            {
                _stream = stream;
            }

            protected override string Next()
            {
                List<byte> bytes = new List<byte>();
                int b;
                while ((b = _stream.ReadByte()) >= 0 && b != '\n')
                {
                    bytes.Add((byte)b);
                }
                return b < 0 && bytes.Count == 0 ? null : Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
            }
        }

        #endregion
    }
}
