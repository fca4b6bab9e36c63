using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A location: a site with its subnet, time settings and call admission limits.
    /// </summary>
    public class ManagedCfgLocation : ManagedRecord
    {
        /// <summary>The Location value of an extension or line that is in the cloud.</summary>
        public const int CloudId = 9999;

        public ArrayList CivicAddressList { get; set; } = new ArrayList();
        public ManagedLocationRestriction TotalRestriction { get; set; } = new ManagedLocationRestriction();
        public ManagedLocationRestriction OnNetRestriction { get; set; } = new ManagedLocationRestriction();
        public ManagedLocationRestriction OffNetRestriction { get; set; } = new ManagedLocationRestriction();
        public ManagedCfgTimeHandling BasicTimeHandling { get; set; } = new ManagedCfgTimeHandling();
        public uint Id { get; set; }
        public string Name { get; set; } = "";
        public uint ParentLocation { get; set; }
        public string SubnetAddress { get; set; } = "";
        public string SubnetMask { get; set; } = "";

        /// <summary>True when the other record (the same record of another system) holds other field values.</summary>
        public bool CommonObjectDiffers(ManagedRecord other)
        {
            return WriteDelimitedText(string.Empty, "\t") != other.WriteDelimitedText(string.Empty, "\t");
        }
    }
}
