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
