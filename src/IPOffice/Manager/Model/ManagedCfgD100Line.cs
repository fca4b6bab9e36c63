using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A D100 or D200 DECT base station line.
    /// </summary>
    public class ManagedCfgD100Line : ManagedCfgLine
    {
        public MacAddress BaseMacAddress { get; set; } = new MacAddress("");
        /// <summary>A new line of this kind.</summary>
        public ManagedCfgD100Line()
        {
            line_type.line_type = LineTypeInfo.D100;
        }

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

        public string BaseName { get; set; } = "";
        public bool CallBasedLocationInformation { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgD100Line Clone()
        {
            return (ManagedCfgD100Line)base.Clone();
        }
        public bool ConfigureBaseIP { get; set; }
        public bool DHCPClient { get; set; }
        public string Description { get; set; } = "";
        public static int FindNextFreeId(ManagedCfgSystem system)
        {
            return NextFreeLineNumber(system, 1);
        }
        public IPAddress IPAddress { get; set; } = IPAddress.Any;
        public IPAddress IPGateway { get; set; } = IPAddress.Any;
        public IPAddress IPMask { get; set; } = IPAddress.Any;
        public IPAddress ProvisioningServer { get; set; } = System.Net.IPAddress.Any;
        public bool ReserveGaldeviaIPLicense { get; set; }
        public string ReserveIPEndPointLicence { get; set; } = "";
        public ManagedSIPDectLineTypeInfo SIPDectlnTypeInfo { get; set; } = new ManagedSIPDectLineTypeInfo();
    }
}
