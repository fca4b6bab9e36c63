using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of the RIP mode of a LAN or service for the record field and its combo box.
    /// </summary>
    public class RIPModeInfo : GenericEnumClass<RIPMode>
    {
        /// <summary>One wrapper for each RIP mode, for a combo box's data source.</summary>
        public static ArrayList RIPModes()
        {
            return new ArrayList(new RIPModeInfo().Values(false));
        }
    }
}
