using System.Collections;
using System.Net;
using System.Text.RegularExpressions;

using Galdevia.IPOffice.WhoIs2.Model;
using UpgdWiz;

namespace Galdevia.IPOffice.WhoIs2
{
    /// <summary>
    /// Host lookups: asks one unit who it is, with the discovery request, and reads its reply.
    /// </summary>
    public static class WhoIs2
    {
        private static readonly Regex pbxInformation = new Regex(@"name=(?<name>[^\n]*)\ntype=(?<type>[^\n]*)\nversion=(?<version>[^\n]*)\n(?:mode=[^\n]*\n)?mac=(?<mac>[^\n]*)");

        /// <summary>The reply of the unit at the address (found by the select-unit dialog's discovery), or null when it does not answer within two seconds.</summary>
        public static LocatedIPOffice GetIPOHostDetails(IPAddress address)
        {
            ArrayList found = UpgradeWiz.Discover(address.ToString());
            if (found.Count == 0)
            {
                return null;
            }
            WISystems unit = (WISystems)found[0];
            return new LocatedIPOffice { Raw = string.Format("name={0}\ntype={1}\nversion={2}\nmac={3}\n", unit.Name, unit.Type, unit.Version, unit.MAC) };
        }

        /// <summary>The lookup of a unit administered through a central server: the unit is asked directly.</summary>
        public static LocatedIPOffice GetIPOHostDetailsForSECentral(IPAddress address, IPAddress central)
        {
            return GetIPOHostDetails(address);
        }

        /// <summary>The units a reply describes, each a match with groups name, type, version and mac.</summary>
        public static MatchCollection ObtainPBXInformation(string raw)
        {
            return pbxInformation.Matches(raw ?? string.Empty);
        }
    }
}
