using System;
using System.Net;
using System.Text.RegularExpressions;

namespace UpgdWiz
{
    /// <summary>
    /// A unit found by discovery (or named by address): its end point, identity, mode and the
    /// credentials used to talk to it.
    /// </summary>
    public class WISystems : WISystems.WISystem
    {
        /// <summary>
        /// Operating mode a unit reports.
        /// </summary>
        public enum IPOMode
        {
            IPO_NONE,
            IPOffice,
            // The same mode: the network load asks units for IPOffice, the voicemail locales for IPO.
            IPO = IPOffice,
            IP400,
            IP400_10_X_X,
            IP500V2,
            IPOBranch,
            Partner,
            QuickMode,
            BasicMode,
            AdvanceMode,
            NetworkMode,
            SCN,
            PRIMARY,
            SECONDARY,
            EXPANSION,
            SE_Local,
            IP_OFFICE_MODE,
            IP_OFFICE_PRIMARY_EDITION,
            IP_OFFICE_SECONDARY_EDITION,
            IP_OFFICE_SERVER_EDITION_EXPANSION,
            SERVER_EDITION_STANDALONE
        }

        /// <summary>
        /// What the initial installation asks of a unit's entry.
        /// </summary>
        public interface WISystem
        {
            string Type { get; }
            bool IsBasicMode();
            bool AlternateModeBinaryPresent();
        }

        private static readonly Regex versionRegex = new Regex(@"(?<major>\d+)\.(?<minor>\d+)\D+(?<build>\d+)");
        private static readonly Regex version10PlusRegex = new Regex(@"(?<major>\d{2,})\.(?<minor>\d+)");

        public IPEndPoint EndPoint;
        public string Name = "";
        public string Type = "";
        public string Version = "";
        public string MAC = "";
        public string Icon = "";
        public IPOMode SystemMode = IPOMode.IPOffice;
        public string UserName = "";
        public string Password = "";
        public WISystems Parent;
        public IPAddress PrivateIP;
        public IPAddress ActualIPForVPN;
        public bool IsOffline;
        public bool AlternateBinary;
        /// <summary>False when the unit runs its backup software (its reply says primary=0).</summary>
        public bool BootedFromPrimary = true;

        /// <summary>
        /// Makes an entry from a discovery reply: lines of key=value (name, type, version, mode, mac,
        /// alternate: 1 when the unit holds the binary of its other mode).
        /// </summary>
        public WISystems(IPEndPoint endPoint, string reply)
        {
            EndPoint = endPoint;
            Parent = this;
            foreach (string line in reply.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string value = line.Substring(eq + 1).Trim();
                switch (line.Substring(0, eq).Trim())
                {
                    case "name": Name = value; break;
                    case "type": Type = value; break;
                    case "version": Version = value; break;
                    case "mac": MAC = value; break;
                    case "mode": SystemMode = (IPOMode)Enum.Parse(typeof(IPOMode), value); break;
                    case "alternate": AlternateBinary = value == "1"; break;
                    case "primary": BootedFromPrimary = value != "0"; break;
                }
            }
            PrivateIP = ActualIPForVPN = endPoint.Address;
        }

        public WISystems(WISystems other)
        {
            EndPoint = other.EndPoint;
            Name = other.Name;
            Type = other.Type;
            Version = other.Version;
            MAC = other.MAC;
            Icon = other.Icon;
            SystemMode = other.SystemMode;
            UserName = other.UserName;
            Password = other.Password;
            Parent = other.Parent == other ? this : other.Parent;
            PrivateIP = other.PrivateIP;
            ActualIPForVPN = other.ActualIPForVPN;
            IsOffline = other.IsOffline;
            AlternateBinary = other.AlternateBinary;
            BootedFromPrimary = other.BootedFromPrimary;
        }

        public WISystems(IPAddress address, string mac, string password)
        {
            EndPoint = new IPEndPoint(address, UpgradeWiz.UnitPort);
            MAC = mac;
            Password = password;
            Parent = this;
            PrivateIP = ActualIPForVPN = address;
        }

        /// <summary>
        /// Makes an entry for the unit at address from a host lookup match (groups name, type,
        /// version, mac).
        /// </summary>
        public WISystems(CfgFile cfgFile, WISystems parent, string address, Match match, string password)
            : this(IPAddress.Parse(address), match.Groups["mac"].Value, password)
        {
            Parent = parent ?? this;
            Name = match.Groups["name"].Value;
            Type = match.Groups["type"].Value;
            Version = match.Groups["version"].Value;
        }

        string WISystem.Type
        {
            get { return Type; }
        }

        public bool IsBasicMode()
        {
            return SystemMode == IPOMode.BasicMode;
        }

        public bool AlternateModeBinaryPresent()
        {
            return AlternateBinary;
        }

        public bool Version32AndHigher
        {
            get { return IsVersionAtLeast(3, 2); }
        }

        public bool Version42AndHigher
        {
            get { return IsVersionAtLeast(4, 2); }
        }

        public bool Version10AndHigher
        {
            get { return IsVersionAtLeast(10, 0); }
        }

        /// <summary>The unit's mode as text.</summary>
        public string ModeString()
        {
            return SystemMode.ToString();
        }

        public bool Version9p1AndHigher
        {
            get { return IsVersionAtLeast(9, 1); }
        }

        internal bool IsVersionAtLeast(int major, int minor)
        {
            Match match = VersionMatch(Version);
            if (!match.Success)
                return false;
            int unitMajor = int.Parse(match.Groups["major"].Value);
            return unitMajor > major || (unitMajor == major && int.Parse(match.Groups["minor"].Value) >= minor);
        }

        /// <summary>
        /// Matches a version such as "9.1 (45)" or "11.1.0" with groups major, minor and build.
        /// </summary>
        public static Match VersionMatch(string version)
        {
            return versionRegex.Match(version ?? "");
        }

        /// <summary>
        /// Matches a version of release 10 or above with groups major and minor.
        /// </summary>
        public static Match VersionMatch10Plus(string version)
        {
            return version10PlusRegex.Match(version ?? "");
        }
    }
}
