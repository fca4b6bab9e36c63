using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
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

        /// <summary>The reply of the unit at the address, or null when it does not answer within two seconds.</summary>
        public static LocatedIPOffice GetIPOHostDetails(IPAddress address)
        {
            using (UdpClient udp = new UdpClient(0, AddressFamily.InterNetwork))
            {
                byte[] request = Encoding.ASCII.GetBytes("DISCOVER");
                udp.Send(request, request.Length, new IPEndPoint(address, UpgradeWiz.UnitPort));
                udp.Client.ReceiveTimeout = 2000;
                try
                {
                    IPEndPoint from = null;
                    byte[] reply = udp.Receive(ref from);
                    return new LocatedIPOffice { Raw = Encoding.UTF8.GetString(reply) };
                }
                catch (SocketException)
                {
                    return null;
                }
            }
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
