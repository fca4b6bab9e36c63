using System;
using System.Linq;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A hardware unit (control unit or module) of the system.
    /// </summary>
    public class ManagedCfgUnit : ManagedRecord
    {
        public int Branch_Major { get; set; }
        public int Branch_Minor { get; set; }
        public int Build { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgUnit Clone()
        {
            return (ManagedCfgUnit)base.Clone();
        }
        /// <summary>
        /// Commits the unit. A unit of the configuration then has an extension on each of its ports
        /// (Hardware.NumExtnsForUnit): module "BP1"/"BD1" for the analogue/digital card in slot 1, the
        /// module number (DevNo less one) for an expansion module. Missing ones take the next free
        /// number, from 10, 100 or 1000 for a 2, 3 or 4 digit plan, else from 201 (after group 200).
        /// </summary>
        public override void Update()
        {
            base.Update();
            ManagedCfgSystem system = ObjectsManagedSystem();
            bool analogue;
            int ports = Hardware.NumExtnsForUnit(DevType, out analogue);
            if (system == null || !system.Holds(this) || ports == 0)
                return;
            string module = IClass.Native == UnitClassType.ExtensionCard ? (analogue ? "BP" : "BD") + (DevNo - 1) : (DevNo - 1).ToString();
            int length;
            int number = int.TryParse(system.Telephony.LocalNumberLength, out length) && length > 1 && length < 5 ? (int)Math.Pow(10, length - 1) : 201;
            for (int port = 1; port <= ports; port++)
            {
                if (system.Extensions().Cast<ManagedCfgExtn>().Any(e => e.Module == module && e.Port == port.ToString()))
                    continue;
                while (system.GetExtnRecordByExtn(number.ToString()) != null || system.GetUserRecordByExtn(number.ToString()) != null)
                    number++;
                ManagedCfgExtn extn = (ManagedCfgExtn)system.NewItem(ManagedRecordType.Extension,
                    analogue ? ManagedRecordSubType.AnalogExtension : ManagedRecordSubType.DigitalExtension);
                extn.TypeInfo.Native = analogue ? ExtnType.Analog : ExtnType.Digital;
                extn.Id = ManagedCfgExtn.FindNextFreeId(system, 1);
                extn.Module = module;
                extn.Port = port.ToString();
                extn.Extn = number.ToString();
                extn.Update();
            }
        }
        public int DevNo { get; set; }
        public string DevType { get; set; } = "";
        public int Feature { get; set; }
        public IPAddress IPAddress { get; set; } = IPAddress.Any;
        public int InterconnectNumber { get; set; }
        public UnitClassTypeInfo IClass { get; set; } = new UnitClassTypeInfo();
        public bool IsCPU { get; set; }
        public bool IsInternal { get; set; }
        public bool IsService { get; set; }
        public MacAddress Mac { get; set; }
        public int Maint { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public string ModuleNumber { get; set; } = "";
        public UnitOpModeTypeInfo OperatingMode { get; set; } = new UnitOpModeTypeInfo();
        public string SerialNumber { get; set; } = "";
        public int Special { get; set; }
        public string Version { get; set; } = "";
    }
}
