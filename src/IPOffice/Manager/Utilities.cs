/*
 * Static helpers: a point-to-segment hit test, a UDP probe that picks a live voicemail server
 * before starting its client with stored credentials, wizard-driven configuration loading, and
 * compare, match and copy routines for records kept alike across the systems of an SCN. For each
 * record kind, Common…FromAllSystems and …ForDeletion take the first match from every system in
 * MainForm.Instance.SCNSystems. Shared… intersects a given system list, Primary… uses the first
 * SCN's primary system when CanFullyConsolidateSCN is set, and CompareTwo…/Copy… define a match
 * and reproduce it. MidMarketMode widens the user-right fields compared and copied. The socket
 * helpers share static buffer fields, so the probe reads its reply from one of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.Win32;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.WhoIs2.Model;

using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Every member is static, and most methods read shared state through MainForm.Instance
    /// (SCNSystems, SCNList, MidMarketMode, CanFullyConsolidateSCN), so their results depend on the
    /// main form's current configuration rather than only on their arguments.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Returns a distance from p to the segment P1–P2, computed in doubles from the integer
        /// coordinates. Vertical and horizontal segments are handled first; for them only the
        /// offset across the segment counts, wherever p lies along it. Slanted segments use the
        /// perpendicular distance, but only for points whose x falls strictly inside the segment's
        /// x span.
        /// </summary>
        public static double DistanceSegmentPoint(System.Drawing.Point P1, System.Drawing.Point P2, System.Drawing.Point p)
        {
            double x = (double)p.X;
            double y = (double)p.Y;
            double x1 = (double)P1.X;
            double y1 = (double)P1.Y;
            double x2 = (double)P2.X;
            double y2 = (double)P2.Y;
            // Vertical segment: the answer is the horizontal gap |x2 − x| whatever p's y is. For
            // P1=(3,0), P2=(3,10), p=(5,50) it is 2 even though p lies far beyond the segment's
            // end.
            if (x2 == x1)
            {
                return Math.Abs(x2 - x);
            }
            // Horizontal segment: likewise only the vertical gap |y2 − y| counts, so p=(100,7)
            // against (0,5)–(10,5) yields 2.
            if (y2 == y1)
            {
                return Math.Abs(y2 - y);
            }
            // The general case applies only when x lies strictly between the endpoints' x values,
            // in either direction. The numerator is twice the area of triangle P1,P2,p and the
            // denominator the segment length, giving the perpendicular distance. Example:
            // P1=(0,0), P2=(4,4), p=(2,0) gives |4·0 − 4·(0−2)| / √32 = 8 / 5.657 ≈ 1.414.
            if ((x1 < x && x < x2) || (x2 < x && x < x1))
            {
                return (Math.Abs((x2 - x1) * (y1 - y) - (y2 - y1) * (x1 - x))
                        / Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)));
            }
            // A point at or beyond either end of a slanted segment, including one exactly at an
            // endpoint's x, gets Double.MaxValue, so it compares as farther away than any real
            // distance.
            return Double.MaxValue;
        }

        /// <summary>
        /// Shared send/receive buffer. AdvSndRcvData replaces it with a fresh array of size bytes
        /// before each receive, so once that call returns it holds the reply, not the message that
        /// was sent. IsVMProAlive relies on this by decoding data afterwards.
        /// </summary>
        static byte[] data = new byte[1024];
        /// <summary>
        /// Wildcard endpoint (any address, port 0). Its EndPoint view Remote is passed by ref to
        /// ReceiveFrom, which overwrites Remote with the address the reply came from.
        /// </summary>
        static IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
        static EndPoint Remote = (EndPoint)sender;
        /// <summary>
        /// Receive buffer length in bytes. It starts at 30, and each datagram too large for the
        /// buffer (error 10040) adds 10. Being static, the grown size carries over to later probes:
        /// two oversize replies leave it at 50 for every following call.
        /// </summary>
        static int size = 30;

        /// <summary>
        /// Sends message to rmtdevice and waits for one datagram, retrying until a reply arrives.
        /// attempts runs 0 through 4, so there are at most five send/receive rounds. The first
        /// positive byte count is returned, and 0 means every round failed. The receive timeout is
        /// whatever the caller set on s.
        /// </summary>
        private static int AdvSndRcvData(Socket s, byte[] message, EndPoint rmtdevice)
        {
            int retCount = 0;
            int attempts = 0;
            do
            {
                Console.WriteLine("Attempt #{0}", attempts);
                try
                {
                    s.SendTo(message, message.Length, SocketFlags.None, rmtdevice);
                    // A new array is allocated each round so that an enlarged size takes effect on
                    // the retry after an oversize error.
                    data = new byte[size];
                    retCount = s.ReceiveFrom(data, ref Remote);
                }
                catch (SocketException sex)
                {
                    // 10054 is the Winsock connection-reset code, which a UDP socket reports when
                    // an earlier datagram was refused by the remote port; it counts as a failed
                    // round. Other SocketExceptions, such as a receive timeout, also fall through
                    // with retCount still 0. Exceptions of other types leave the method.
                    if (sex.ErrorCode == 10054)
                    {
                        retCount = 0;
                    }
                    else if (sex.ErrorCode == 10040)
                    {
                        Console.WriteLine("Error receiving packet");
                        // 10040 means the datagram was larger than the buffer. Widening by 10 lets
                        // the next round accept 10 more bytes, e.g. 30 to 40; a reply still too
                        // long fails again and widens again.
                        size = size + 10;
                        retCount = 0;
                    }
                }

                // Only a positive byte count ends the loop early; a zero-length datagram also
                // counts as a failed attempt.
                if (retCount > 0)
                {
                    return retCount;
                }
                else
                {
                    attempts++;
                }
            }
            while (attempts <= 4);

            // All five rounds failed: report that nothing was received.
            return 0;
        }

        /// <summary>
        /// Probes the voicemail server at ip with a UDP datagram on port 50791 and reports whether
        /// any reply came back within the retry budget. With a 3-second receive timeout and five
        /// attempts, a host that never answers costs about 15 seconds before false is returned.
        /// IPAddress.Parse throws on a malformed address string.
        /// </summary>
        private static bool IsVMProAlive(string ip)
        {
            IPEndPoint sendpoint = new IPEndPoint(IPAddress.Parse(ip), 50791);

            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            // The default timeout is read only to be logged.
            int timeout = (int)sock.GetSocketOption(
                SocketOptionLevel.Socket,
                SocketOptionName.ReceiveTimeout);
            Console.WriteLine("Default timeout: {0}", timeout);

            // 3000 ms makes a silent server raise a SocketException from ReceiveFrom, which
            // AdvSndRcvData counts as a failed attempt instead of blocking indefinitely.
            sock.SetSocketOption(
                SocketOptionLevel.Socket,
                SocketOptionName.ReceiveTimeout,
                3000);
            timeout = (int)sock.GetSocketOption(
               SocketOptionLevel.Socket,
               SocketOptionName.ReceiveTimeout);
            Console.WriteLine("New timeout: {0}", timeout);

            // The outgoing message is 1024 bytes, the first set to '_' and the rest zero, and all
            // 1024 are sent.
            data = new byte[1024];
            data[0] = (byte)'_';
            // After this call the static data field points to the receive buffer, so the decoding
            // below reads the reply bytes and not the probe.
            int received = AdvSndRcvData(sock, data, sendpoint);
            string values;

            bool retValue = false;
            if (received > 0)
            {
                values = Encoding.ASCII.GetString(data, 0, received);
                Console.WriteLine(values);

                // String.Split returns at least one element for any string, so any reply with a
                // positive byte count yields true; the comma-separated fields are not otherwise
                // inspected.
                string[] elements = values.Split(new char[] { ',' });

                if (elements.Length > 0)
                {
                    retValue = true;
                }
            }
            else
            {
                Console.WriteLine("Unable to communicate with remote host");
            }

            Console.WriteLine("Stopping client");
            // Closes the socket on both the reply and the no-reply path; only the static fields
            // carry over to the next probe.
            sock.Close();

            return retValue;
            
        }
        /// <summary>
        /// Starts the voicemail client from the folder in the DBDir registry value. For a real
        /// system, the primary or backup voicemail address that answers the UDP probe is passed
        /// along with the system's user name and password. Otherwise the client is started with
        /// /DISCOVER. Each failure is reported in the message box style that matches MidMarketMode,
        /// and the key is closed once it has been opened.
        /// </summary>
        public static void LaunchVoicemailProClient(ManagedCfgSystem system, bool is_backup)
        {
            // The machine-wide key is tried first, read-only; the per-user key is the fallback.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GALDEVIA\Media Services\Directories", false);

            if (rk == null)
            {
                rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\GALDEVIA\Media Services\Directories", false);
            }

            // Neither key exists: report the client as not installed and stop. No key is open yet,
            // so nothing needs closing here.
            if (rk == null)
            {
                if (MainForm.Instance.MidMarketMode)
                {
                    MidMarketMessageBox.Show(
                        Resources.MIDSIZE_VMPRO_CLIENT_NOT_INSTALLED,
                        Resources.ERROR_TITLE,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else
                {
                    UpgradeWiz.ShowMessageBox(MainForm.Instance,
                        Resources.SCN_VMPRO_CLIENT_NOT_INSTALLED,
                        Resources.ERROR_TITLE,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                return;
            }

            try
            {
                try
                {
                    string unit_ip = "";
                    // DBDir is concatenated directly with the file name, so the stored value must
                    // already end with a path separator. A missing DBDir value leaves just the
                    // bare file name.
                    string vmDir = (string)rk.GetValue("DBDir") + @"VoicemailPro.exe";

                    // The executable check comes before any network probe, so a missing client is
                    // reported without waiting for probe timeouts.
                    if (!File.Exists(vmDir))
                    {
                        if (MainForm.Instance.MidMarketMode)
                        {
                            MidMarketMessageBox.Show(
                                Resources.MIDSIZE_VMPRO_CLIENT_NOT_INSTALLED,
                                Resources.ERROR_TITLE,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        else
                        {
                            UpgradeWiz.ShowMessageBox(MainForm.Instance,
                                Resources.SCN_VMPRO_EXE_NOT_FOUND,
                                Resources.ERROR_TITLE,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }

                        // Returning from inside the try still runs the finally block, which closes
                        // the key.
                        return;
                    }

                    // A DummyManagedCfgSystem takes the same /DISCOVER path as a null system.
                    if (system != null && !(system is DummyManagedCfgSystem))
                    {
                        // With is_backup false, the primary address is probed first and the backup
                        // only if the primary is silent. With is_backup true, the primary is
                        // skipped and only the backup is probed. If neither answers, unit_ip stays
                        // empty. Each silent probe costs about 15 seconds, so this step can block
                        // for about 30.
                        if (!is_backup && IsVMProAlive(system.Voice.VoicemailIPAddress.ToString()))
                        {
                            unit_ip = system.Voice.VoicemailIPAddress.ToString();
                        }
                        else 
                            if (IsVMProAlive(system.Voice.BackupIPAddress.ToString()))
                            {
                                unit_ip = system.Voice.BackupIPAddress.ToString();
                            }

                        // Credentials come from the WISystems behind the system. Without a live
                        // unit, or without that object, the client is left to discover units
                        // itself.
                        if (unit_ip != "" && system.WISystem != null)
                        {
                            string username = ((WISystems)system.WISystem).UserName;
                            string password = ((WISystems)system.WISystem).Password;
                        
                            // The resulting command line has the form "/User:<name> /PW:<password>
                            // /UNIT:<address>" with the three values inserted unquoted.
                            string args = string.Format(@"/User:{0} /PW:{1} /UNIT:{2}", username, password, unit_ip);

                            System.Diagnostics.Process.Start(vmDir, args);
                        }
                        else
                        {
                            System.Diagnostics.Process.Start(vmDir, "/DISCOVER");
                        }
                    }
                    else
                    {
                        // No real system: start the client in discovery mode from the same
                        // registry-derived path.
                        System.Diagnostics.Process.Start((string)rk.GetValue("DBDir") + @"VoicemailPro.exe", "/DISCOVER");
                    }
                }
                catch
                {
                    // Any exception from the registry read, the probes or Process.Start lands
                    // here. It is reported as a missing executable in the style for the current
                    // mode, and the exception itself is discarded.
                    if (MainForm.Instance.MidMarketMode)
                    {
                        MidMarketMessageBox.Show(
                            Resources.MIDSIZE_VMPRO_CLIENT_NOT_INSTALLED,
                            Resources.ERROR_TITLE,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        UpgradeWiz.ShowMessageBox(MainForm.Instance,
                            Resources.SCN_VMPRO_EXE_NOT_FOUND,
                            Resources.ERROR_TITLE,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                // Releases the key whether the launch succeeded, returned early or failed.
                rk.Close();
            }
        }

        /// <summary>
        /// Returns the entries of ipoffices whose host lookup returned null, in input order; an
        /// empty input yields an empty list. Each string must parse as an IP address, or
        /// IPAddress.Parse throws and ends the whole check.
        /// </summary>
        public static List<string> GetUnReachableIPO(List<string> ipoffices)
        {
            List<string> unreachableIpo = new List<string>();
            LocatedIPOffice locatedOffice = null;

            foreach (string ipAddress in ipoffices)
            {
                // With central access, every lookup is made relative to the first address in the
                // list, so that address is also looked up against itself. Otherwise each address
                // is queried directly.
                if (MainForm.Instance.UseCentralAccess)
                {
                    locatedOffice = WhoIs2.WhoIs2.GetIPOHostDetailsForSECentral(IPAddress.Parse(ipAddress), IPAddress.Parse(ipoffices[0]));
                }
                else
                {
                    locatedOffice = WhoIs2.WhoIs2.GetIPOHostDetails(IPAddress.Parse(ipAddress));
                }
             
                // A null result is the only test of reachability; any non-null located office
                // counts as reachable.
                if (locatedOffice == null)
                    unreachableIpo.Add(ipAddress);

            }
            return unreachableIpo;
        }

        /// <summary>
        /// Runs the upgrade wizard as a modal locator for configurations to add under rule and
        /// loads the selected units' configurations. diff receives the loaded systems whose
        /// addresses were ticked. Returns false on Cancel, or when OK produced no matching system,
        /// and true otherwise.
        /// </summary>
        public static bool GetConfigurations(ref List<ManagedCfgSystem> diff, SCNRuleData rule)
        {
            // Launch the configuration loader
            DialogResult result = DialogResult.OK;

            // The wizard is a shared instance on the main form, so every mode flag it needs is set
            // before ShowDialog: locate mode, SCN display, discovery not completed, and the rule
            // engine on with this rule.
            MainForm.Instance.ConfigureSearchWizard(false, false, false, false, HelpContextEnum.SCN_Addition);
            MainForm.Instance.UpgradeWizard.IsDiscoveryCompleted = false;
            MainForm.Instance.UpgradeWizard.IsConfigurationLocate = true;
            MainForm.Instance.UpgradeWizard.DisplayType = UpgradeWiz.WizardDisplayTypes.SCN;
            MainForm.Instance.UpgradeWizard.SCNDiscoveryMode = false;
            MainForm.Instance.UpgradeWizard.SCNRules = rule;
            MainForm.Instance.UpgradeWizard.SCNRuleEngineOn = true;
            result = MainForm.Instance.UpgradeWizard.ShowDialog();
           
            // diff is replaced by a fresh list before the result is examined. The caller's
            // previous list is not filled in, and a cancelled dialog still hands back an empty
            // list.
            diff = new List<ManagedCfgSystem>();
            if (result == DialogResult.OK)
            {
                List<string> checked_ips = new List<string>();
                // Selected addresses are collected as trimmed strings so they can be matched
                // against MainForm.Instance.Systems after the upload.
                foreach (WISystems wis in MainForm.Instance.UpgradeWizard.SelectedList)
                {
                    checked_ips.Add(wis.EndPoint.Address.ToString().Trim());
                }

                // The loaded systems are scanned only when the upload reports success. A system
                // joins diff when its WISystem endpoint address, trimmed, is among the ticked
                // addresses.
                if (MainForm.Instance.Upload3p2Configs(MainForm.Instance.UpgradeWizard.SelectedList))
                {
                    foreach (ManagedCfgSystem system in MainForm.Instance.Systems)
                    {
                        if (system.WISystem != null && checked_ips.Contains(((WISystems)system.WISystem).EndPoint.Address.ToString().Trim()))
                        {
                            diff.Add(system);
                        }
                    }
                }
                // OK with nothing loaded, after a failed upload or with no matching system, counts
                // as failure.
                if (diff.Count == 0)
                    return false;
            }
            // Cancel returns false with diff empty.
            if (result == DialogResult.Cancel)
            {
                // cancel adding systems into SCN
                return false;
            }
            // Reached on OK with at least one system, and on any dialog result other than OK or
            // Cancel, in which case diff is empty.
            return true;    
        }

        /// <summary>
        /// Loads the configuration for the unit at _node.IPAddress and binds the resulting system
        /// to _node. A unit already discovered in SE_Local mode is refused with an error. Otherwise
        /// credentials come from a login dialog, or in mid-market mode with both command-line
        /// values set, from the command line; an undiscovered unit is located first. After a
        /// successful upload the matching system becomes _node.Config, and when from_tree is false
        /// it is also added to the SCN beneath the node.
        /// </summary>
        public static void FetchConfig(Node _node, bool from_tree)
        {
            // Creates a wizard around a dummy system if none exists, because the discovered list
            // and the locate path below are read through it.
            if (MainForm.Instance.UpgradeWizard == null)
            {
                MainForm.Instance.UpgradeWizard = new UpgradeWiz(MainForm.GetDummySystem());
            }
            
            bool found_in_prev = false;
            if (MainForm.Instance.UpgradeWizard != null && 
                MainForm.Instance.UpgradeWizard.DiscoveredIPOList != null)
            {
                foreach (WISystems discoveredWI in MainForm.Instance.UpgradeWizard.DiscoveredIPOList)
                {
                    // The match is exact string equality between the endpoint address and the
                    // node's address, with no trimming, plus the SE_Local mode check.
                    if (discoveredWI.EndPoint.Address.ToString() == _node.IPAddress && discoveredWI.SystemMode == WISystems.IPOMode.SE_Local)
                    {
                        found_in_prev = true;
                    }
                }
            }
            // found_in_prev sends an SE_Local unit to the error branch at the end instead of
            // loading it.
            if (!found_in_prev)
            {
                bool bFound = false;
                bool bSucess = false;
                Login3p2 login = new Login3p2();
                foreach (WISystems wiSystem in MainForm.Instance.UpgradeWizard.DiscoveredIPOList)
                {
                    // The login dialog is skipped only when mid-market mode is on and both the
                    // command-line user name and password are non-empty; in every other case the
                    // user is asked.
                    if (wiSystem.EndPoint.Address.ToString() == _node.IPAddress)
                    {
                        //check if there is command line authentication given. If then there is no need to show manual login screen.
                        if (!MainForm.Instance.MidMarketMode ||
                            String.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.UserName) ||
                            String.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.Password))
                        {
                            login.Text = Resources.CONFIGURATION_LOGIN_CAPTION;
                            // The dialog names the unit by its parent's name and type.
                            login.ChangeUnitDescription(wiSystem.Parent.Name + " - " + wiSystem.Parent.Type);

                            {
                                DialogResult result = login.ShowDialog();

                                // Credentials typed in are stored on the discovered WISystems
                                // before the single-item upload.
                                if (result == DialogResult.OK)
                                {
                                    wiSystem.UserName = login.UserName;
                                    wiSystem.Password = login.Password;

                                    bSucess = MainForm.Instance.Upload3p2Configs(new ArrayList{wiSystem});
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    // Cancel abandons the whole fetch without touching the node.
                                    // Any other non-OK result leaves bSucess false, so the method
                                    // returns at the failure check.
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Command-line credentials are written onto the discovered WISystems
                            // so the upload can authenticate without a prompt.
                            wiSystem.UserName = MainForm.Instance.CurrentManagerMode.CommandLine.UserName;
                            wiSystem.Password = MainForm.Instance.CurrentManagerMode.CommandLine.Password;

                            bSucess = MainForm.Instance.Upload3p2Configs(new ArrayList { wiSystem });
                        }

                        // Only the first discovered entry with the node's address is used.
                        bFound = true;
                        break;
                    }
                }

                // The address is not in the discovered list. The wizard is put in locate mode, and
                // a WISystems is built either from a direct host lookup or from the wizard's own
                // discovery.
                if (!bFound)
                {
                    // unit was not previously discovered
                    MainForm.Instance.ConfigureSearchWizard(false, false, false, false, HelpContextEnum.SCN_Addition);
                    MainForm.Instance.UpgradeWizard.IsDiscoveryCompleted = false;
                    MainForm.Instance.UpgradeWizard.IsConfigurationLocate = true;
                    MainForm.Instance.UpgradeWizard.DisplayType = UpgradeWiz.WizardDisplayTypes.SCN;
                    MainForm.Instance.UpgradeWizard.SCNDiscoveryMode = false;
                    WISystems wiSystem = null;
                    if (MainForm.Instance.MidMarketMode &&
                        !String.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.UserName) &&
                        !String.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.Password))
                    {
                        // With command-line credentials, the unit is queried directly and its raw
                        // reply parsed instead of going through discovery; a null lookup falls
                        // back to discovery below.
                        Galdevia.IPOffice.WhoIs2.Model.LocatedIPOffice locatedOffice = WhoIs2.WhoIs2.GetIPOHostDetails(IPAddress.Parse(_node.IPAddress));

                        if (locatedOffice != null)
                        {
                            // Record the raw response from the device.
                            string raw = locatedOffice.Raw;

                            MatchCollection matches = WhoIs2.WhoIs2.ObtainPBXInformation(raw);

                            // The first PBX-information match describes the unit.
                            // ObtainPBXInformation must return at least one match, as indexing an
                            // empty MatchCollection throws.
                            wiSystem = new WISystems((CfgFile)null, (WISystems)null, _node.IPAddress, matches[0], "");
                            wiSystem.UserName = MainForm.Instance.CurrentManagerMode.CommandLine.UserName;
                            wiSystem.Password = MainForm.Instance.CurrentManagerMode.CommandLine.Password;
                        }
                    }
                    if (wiSystem == null)
                    {
                       // Fallback for every case where no object was built above: ask the wizard
                       // to discover the address. A null result leaves bSucess false.
                       wiSystem = MainForm.Instance.UpgradeWizard.GetWIByDiscovery(_node.IPAddress);
                    }
                    if (wiSystem != null)
                    {
                        bSucess = MainForm.Instance.Upload3p2Configs(new ArrayList { wiSystem });
                        bFound = true;
                    }
                }

                // The upload failed or no unit was found, so the node is left unchanged.
                if (!bSucess)
                {
                    // upload config failure
                    return;
                }

                if (bSucess)
                {
                    // Now determine which managedsystem is associated with this ip address
                    foreach (ManagedCfgSystem system in MainForm.Instance.Systems)
                    {
                        // The first loaded system whose trimmed endpoint address equals the node
                        // address is taken; the node address itself is not trimmed.
                        if (system.WISystem != null && ((WISystems)system.WISystem).EndPoint.Address.ToString().Trim() == _node.IPAddress)
                        {
                            // Both branches bind Config and the label. Only a fetch not started
                            // from the tree also adds the system to the SCN under the node.
                            if (!from_tree)
                            {
                                // Add it to the tree structure beneath he node
                                _node.AddToSCN(system);

                                // Assign a reference to the config in the target system to the node
                                _node.Config = system;
                                _node.LabelNameText = system.Name;
                            }
                            else
                            {
                                // Assign a reference to the config in the target system to the node
                                _node.Config = system;
                                _node.LabelNameText = system.Name;
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                // Reached only when the address was found in SE_Local mode; this box uses the
                // upgrade-wizard style regardless of MidMarketMode.
                UpgradeWiz.ShowMessageBox(
                    MainForm.Instance,
                    Resources.SCN_BRANCH_LOAD_ERROR,
                    Resources.SCN_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects, for each SCN system in order, the first time profile that matches tProfile by
        /// name and content. With three systems where only the first and third hold a match, the
        /// result has two entries, one per system. With zero or one system no search happens, and
        /// tProfile itself is returned alone.
        /// </summary>
        public static List<ManagedCfgTimeProfile> CommonTimeProfilesFromAllSystems(ManagedCfgTimeProfile tProfile)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgTimeProfile> _sameProfiles = new List<ManagedCfgTimeProfile>();
            if (_SCNSystems.Count > 1)
            {
                for (int i = 0; i < _SCNSystems.Count; i++)
                {
                    foreach (ManagedCfgTimeProfile timePr in _SCNSystems[i].TimeProfiles())
                    {
                        if (CompareTwoTimeProfiles(tProfile, timePr))
                        {
                            _sameProfiles.Add(timePr);
                            // Stopping at the first match keeps at most one profile per system,
                            // even if a system holds duplicates.
                            break;
                        }
                    }
                }
            }
            else
            {
                _sameProfiles.Add(tProfile);
            }
            return _sameProfiles;
        }

        /// <summary>
        /// Same per-system matching as CommonTimeProfilesFromAllSystems, applied to every time
        /// profile in tProfileList; records of other types are skipped by the as cast. Results are
        /// concatenated in input order and may hold the same profile twice if two input records
        /// match it.
        /// </summary>
        public static List<ManagedCfgTimeProfile> CommonTimeProfilesForDeletion(List<ManagedRecord> tProfileList)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgTimeProfile> _sameProfiles = new List<ManagedCfgTimeProfile>();
            foreach (ManagedRecord record in tProfileList)
            {
                ManagedCfgTimeProfile tProfile = record as ManagedCfgTimeProfile;

                if (tProfile != null)
                {
                    if (_SCNSystems.Count > 1)
                    {
                        for (int i = 0; i < _SCNSystems.Count; i++)
                        {
                            foreach (ManagedCfgTimeProfile timePr in _SCNSystems[i].TimeProfiles())
                            {
                                if (CompareTwoTimeProfiles(tProfile, timePr))
                                {
                                    _sameProfiles.Add(timePr);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _sameProfiles.Add(tProfile);
                    }
                }
            }
            return _sameProfiles;
        }

        /// <summary>
        /// Returns the time profiles of the first system in _systems that have a match in every
        /// other system. When CanFullyConsolidateSCN is set, the primary system's profiles are
        /// returned instead and _systems is ignored. Null input, or a single system outside
        /// mid-market mode, gives an empty list; a single system in mid-market mode gives all of
        /// its profiles.
        /// </summary>
        public static List<ManagedCfgTimeProfile> SharedTimeProfiles(List<ManagedCfgSystem> _systems)
        {
            if (MainForm.Instance.CanFullyConsolidateSCN)
            {
                return PrimaryTimeProfiles();
            }

            List<ManagedCfgTimeProfile> _sameProfiles = new List<ManagedCfgTimeProfile>();

            // In mid-market mode the list must hold at least one system, because _systems[0] is
            // read.
            if (_systems != null && (_systems.Count > 1 || MainForm.Instance.MidMarketMode))
            {
                ArrayList first = _systems[0].TimeProfiles();
                foreach (ManagedCfgTimeProfile timePr in first)
                {
                    bool eq = false;
                    if (_systems.Count == 1)
                    {
                        eq = true;
                    }
                    else
                    {
                        // eq tracks only the current system. A miss breaks out with eq false, and
                        // a hit on any system but the last is reset to false, so eq ends true only
                        // after the last system has matched. With four systems, hits in systems 1,
                        // 2 and 3 leave eq true; a miss in system 2 stops there with eq false.
                        for (int i = 1; i < _systems.Count; i++)
                        {
                            foreach (ManagedCfgTimeProfile timePr1 in _systems[i].TimeProfiles())
                            {
                                if (CompareTwoTimeProfiles(timePr, timePr1))
                                {
                                    eq = true;
                                    break;
                                }
                            }
                            if (!eq)
                            {
                                break;
                            }
                            else
                            {
                                if (i != _systems.Count - 1)
                                {
                                    eq = false;
                                }
                            }

                        }
                    }

                    if (eq)
                    {
                        _sameProfiles.Add(timePr);
                    }
                }
            }
            return _sameProfiles;
        }

        /// <summary>
        /// Copies into a new list the time profiles of the first SCN's primary system. The list is
        /// empty when there is no SCN list, no first SCN or no primary system.
        /// </summary>
        public static List<ManagedCfgTimeProfile> PrimaryTimeProfiles()
        {
            List<ManagedCfgTimeProfile> _sameProfiles = new List<ManagedCfgTimeProfile>();

            if (MainForm.Instance.SCNList != null &&
                MainForm.Instance.SCNList.GetFirstSCN() != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null)
            {
                foreach (ManagedCfgTimeProfile timePr in MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.TimeProfiles())
                {
                    _sameProfiles.Add(timePr);
                }
            }
            return _sameProfiles;
        }

        /// <summary>
        /// Profiles match when both are non-null, their names are equal and CommonObjectDiffers
        /// reports no difference; a null on either side is not a match.
        /// </summary>
        public static bool CompareTwoTimeProfiles(ManagedCfgTimeProfile pr, ManagedCfgTimeProfile timeProfile)
        {
            if (pr != null && timeProfile != null && pr.Name == timeProfile.Name &&
                !pr.CommonObjectDiffers(timeProfile))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only Name and TimeEntries are carried over; every other member of destination keeps its
        /// value.
        /// </summary>
        public static void CopyTimeProfile(ManagedCfgTimeProfile destination, ManagedCfgTimeProfile source)
        {
            destination.Name = source.Name;
            destination.TimeEntries = source.TimeEntries;
        }

        /// <summary>
        /// Per-system first-match search for a user right, using CompareTwoUserRights without
        /// forced call-log comparison. With one or no SCN system, the input is returned alone.
        /// </summary>
        public static List<ManagedCfgUserRights> CommonUserRightsFromAllSystems(ManagedCfgUserRights userRight)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgUserRights> _sameURs = new List<ManagedCfgUserRights>();
            if (_SCNSystems.Count > 1)
            {
                for (int i = 0; i < _SCNSystems.Count; i++)
                {
                    foreach (ManagedCfgUserRights userR in _SCNSystems[i].UserRights())
                    {
                        if (CompareTwoUserRights(userRight, userR))
                        {
                            _sameURs.Add(userR);
                            break;
                        }
                    }
                }
            }
            else
            {
                _sameURs.Add(userRight);
            }
            return _sameURs;
        }

        /// <summary>
        /// Deletion variant: every ManagedCfgUserRights in userRightList is matched in each SCN
        /// system, and other record types are skipped.
        /// </summary>
        public static List<ManagedCfgUserRights> CommonUserRightsForDeletion(List<ManagedRecord> userRightList)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgUserRights> _sameURs = new List<ManagedCfgUserRights>();

            foreach (ManagedRecord record in userRightList)
            {
                ManagedCfgUserRights userRight = record as ManagedCfgUserRights;

                if (userRight != null)
                {
                    if (_SCNSystems.Count > 1)
                    {
                        for (int i = 0; i < _SCNSystems.Count; i++)
                        {
                            foreach (ManagedCfgUserRights userR in _SCNSystems[i].UserRights())
                            {
                                if (CompareTwoUserRights(userRight, userR))
                                {
                                    _sameURs.Add(userR);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _sameURs.Add(userRight);
                    }
                }
            }
            return _sameURs;
        }

        /// <summary>
        /// User rights of the first system that match in every other system, under the same rules
        /// as SharedTimeProfiles. Consolidation returns the primary system's rights; null input or
        /// a single system outside mid-market mode gives an empty list; a lone mid-market system
        /// gives all its rights. The list allocated first is dropped on the consolidation path.
        /// </summary>
        public static List<ManagedCfgUserRights> SharedUserRights(List<ManagedCfgSystem> _systems)
        {
            List<ManagedCfgUserRights> _sameURs = new List<ManagedCfgUserRights>();
            if (MainForm.Instance.CanFullyConsolidateSCN)
            {
                return PrimaryUserRights();
            }

            if (_systems != null && (_systems.Count > 1 || MainForm.Instance.MidMarketMode))
            {
                ArrayList first = _systems[0].UserRights();
                foreach (ManagedCfgUserRights userRight in first)
                {
                    bool eq = false;
                    if (_systems.Count == 1)
                    {
                        eq = true;
                    }
                    else
                    {
                        for (int i = 1; i < _systems.Count; i++)
                        {
                            List<ManagedCfgUserRights> _prevUR = new List<ManagedCfgUserRights>();
                            foreach (ManagedCfgUserRights userRight1 in _systems[i].UserRights())
                            {
                                // Only one matching right per other system is needed; the break
                                // ends the search in that system.
                                if (CompareTwoUserRights(userRight, userRight1) && !_prevUR.Contains(userRight1))
                                {
                                    _prevUR.Add(userRight1);
                                    eq = true;
                                    break;
                                }
                            }
                            if (!eq)
                            {
                                break;
                            }
                            else
                            {
                                if (i != _systems.Count - 1)
                                {
                                    eq = false;
                                }
                            }
                        }
                    }

                    if (eq)
                    {
                        _sameURs.Add(userRight);
                    }
                }
            }
            return _sameURs;
        }

        /// <summary>
        /// Primary-system user rights, empty when the chain from SCNList to PrimarySystem is broken
        /// anywhere.
        /// </summary>
        public static List<ManagedCfgUserRights> PrimaryUserRights()
        {
            List<ManagedCfgUserRights> _sameURs = new List<ManagedCfgUserRights>();
            if (MainForm.Instance.SCNList != null &&
                MainForm.Instance.SCNList.GetFirstSCN() != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null)
            {
                foreach (ManagedCfgUserRights userR in MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.UserRights())
                {
                    _sameURs.Add(userR);
                }
            }
            return _sameURs;
        }

        /// <summary>
        /// Two rights match when their names are equal and either CommonObjectDiffers finds no
        /// difference or every field group compared below agrees. The base groups are user, phone
        /// manager, call settings, supervisor, multi-line, voicemail and forwarding. Mid-market
        /// mode adds short codes and button programming, and call-log settings join only when
        /// CanFullyConsolidateSCN is set or forceCompareCallLogProperties is true.
        /// </summary>
        public static bool CompareTwoUserRights(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2, bool forceCompareCallLogProperties = false)
        {
            if (userRight1 != null && userRight2 != null && userRight1.Name == userRight2.Name)
            {
                // Fast path: an object-level no-difference result is accepted without looking at
                // individual fields.
                if (!userRight1.CommonObjectDiffers(userRight2))
                {
                    return true;
                }
                else
                {
                    // Fallback when CommonObjectDiffers reports a difference: the field groups
                    // decide, so two rights differing only in fields outside these groups still
                    // count as matching. The && chain stops at the first group that disagrees.
                    if (CompareUserProperties(userRight1, userRight2) &&
                        ComparePhoneManagerProperties(userRight1, userRight2) &&
                        CompareCallSettingsProperties(userRight1, userRight2) &&
                        CompareSupervisorSetttingsProperties(userRight1, userRight2) &&
                        CompareMultiLineOptionsProperties(userRight1, userRight2) &&
                        CompareVoicemailProperties(userRight1, userRight2) &&
                        CompareForwardingProperties(userRight1, userRight2))
                    {
                        if(MainForm.Instance.MidMarketMode)
                        {
                            if (CompareShortcodeProperties(userRight1, userRight2) &&
                                CompareButtonProgrammingProperties(userRight1, userRight2))
                            {
                                // In mid-market mode without consolidation and without the force
                                // flag, two rights with different call-log timeouts still match.
                                // Setting forceCompareCallLogProperties makes them differ.
                                if (MainForm.Instance.CanFullyConsolidateSCN || forceCompareCallLogProperties)
                                {
                                    if (CompareCallLogProperties(userRight1, userRight2))
                                        return true;
                                    return false;
                                }
                                return true;
                            }
                            return false;
                        }
                        return true; 
                    }

                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the application servers group, locale, priority and do-not-disturb, each
        /// together with its _conditions.Native value, so equal values with different conditions
        /// still fail.
        /// </summary>
        private static bool CompareUserProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.ApplicationServersGroup == userRight2.ApplicationServersGroup) &&
                (userRight1.locale == userRight2.locale) &&
                (userRight1.locale_conditions.Native == userRight2.locale_conditions.Native) &&
                (userRight1.Priority == userRight2.Priority) &&
                (userRight1.priority_conditions.Native == userRight2.priority_conditions.Native) &&
                (userRight1.do_not_disturb == userRight2.do_not_disturb) &&
                (userRight1.do_not_disturb_conditions.Native == userRight2.do_not_disturb_conditions.Native))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the phone manager settings field by field. The type is compared through its
        /// Type member, and each option block's conditions through their Native values.
        /// </summary>
        private static bool ComparePhoneManagerProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.phone_manager_agent_mode == userRight2.phone_manager_agent_mode) &&
                (userRight1.phone_manager_agent_mode_conditions.Native == userRight2.phone_manager_agent_mode_conditions.Native) &&
                (userRight1.phone_manager_can_change_conditions.Native == userRight2.phone_manager_can_change_conditions.Native) &&
                (userRight1.phone_manager_type.Type == userRight2.phone_manager_type.Type) &&
                (userRight1.phone_manager_type_conditions.Native == userRight2.phone_manager_type_conditions.Native) &&
                (userRight1.phone_manager_configuration_options_conditions.Native == userRight2.phone_manager_configuration_options_conditions.Native) &&
                (userRight1.phone_manager_configure_telephone == userRight2.phone_manager_configure_telephone) &&
                (userRight1.phone_manager_configure_telephone_conditions.Native == userRight2.phone_manager_configure_telephone_conditions.Native) &&
                (userRight1.phone_manager_configure_screen_pop == userRight2.phone_manager_configure_screen_pop) &&
                (userRight1.phone_manager_configure_do_not_disturb == userRight2.phone_manager_configure_do_not_disturb) &&
                (userRight1.phone_manager_configure_agent_mode == userRight2.phone_manager_configure_agent_mode) &&
                (userRight1.phone_manager_configure_compact_mode == userRight2.phone_manager_configure_compact_mode) &&
                (userRight1.phone_manager_configure_voicemail == userRight2.phone_manager_configure_voicemail) &&
                (userRight1.phone_manager_configure_mobile_twinning == userRight2.phone_manager_configure_mobile_twinning) &&
                (userRight1.phone_manager_popup_options_conditions.Native == userRight2.phone_manager_popup_options_conditions.Native) &&
                (userRight1.popup_ringing == userRight2.popup_ringing) &&
                (userRight1.popup_answering == userRight2.popup_answering) &&
                (userRight1.popup_internal == userRight2.popup_internal) &&
                (userRight1.popup_external == userRight2.popup_external) &&
                (userRight1.popup_outlook == userRight2.popup_outlook) &&
                (userRight1.phone_manager_call_status_options_conditions.Native == userRight2.phone_manager_call_status_options_conditions.Native) &&
                (userRight1.show_account_codes == userRight2.show_account_codes) &&
                (userRight1.show_all_calls == userRight2.show_all_calls) &&
                (userRight1.show_call_status == userRight2.show_call_status) &&
                (userRight1.show_incoming == userRight2.show_incoming) &&
                (userRight1.show_messages == userRight2.show_messages) &&
                (userRight1.show_missed == userRight2.show_missed) &&
                (userRight1.show_outgoing == userRight2.show_outgoing) &&
                (userRight1.phone_manager_hide_options_conditions.Native == userRight2.phone_manager_hide_options_conditions.Native) &&
                (userRight1.hide_on_close == userRight2.hide_on_close) &&
                (userRight1.hide_on_no_calls == userRight2.hide_on_no_calls))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Call settings match when the wrap-up, no-answer and transfer-return times, call waiting
        /// and busy-on-held agree, each along with its conditions.
        /// </summary>
        private static bool CompareCallSettingsProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.wrap_up_time_conditions.Native == userRight2.wrap_up_time_conditions.Native) &&
                (userRight1.wrap_up_time == userRight2.wrap_up_time) &&
                (userRight1.no_answer_time_conditions.Native == userRight2.no_answer_time_conditions.Native) &&
                (userRight1.no_answer_time == userRight2.no_answer_time) &&
                (userRight1.transfer_return_time_conditions.Native == userRight2.transfer_return_time_conditions.Native) &&
                (userRight1.transfer_return_time == userRight2.transfer_return_time) &&
                (userRight1.call_waiting_conditions.Native == userRight2.call_waiting_conditions.Native) &&
                (userRight1.call_waiting_on == userRight2.call_waiting_on) &&
                (userRight1.busy_on_held_conditions.Native == userRight2.busy_on_held_conditions.Native) &&
                (userRight1.busy_on_held == userRight2.busy_on_held))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each supervisor setting is paired with its conditions, and every pair must agree before
        /// the mid-market-only coverage group is considered.
        /// </summary>
        private static bool CompareSupervisorSetttingsProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.can_intrude == userRight2.can_intrude) &&
                (userRight1.can_intrude_conditions.Native == userRight2.can_intrude_conditions.Native) &&

                (userRight1.cannot_be_intruded == userRight2.cannot_be_intruded) &&
                (userRight1.cannot_be_intruded_conditions.Native == userRight2.cannot_be_intruded_conditions.Native) &&

                (userRight1.forcelogin == userRight2.forcelogin) &&
                (userRight1.login_conditions.Native == userRight2.login_conditions.Native) &&

                (userRight1.forceaccountcode == userRight2.forceaccountcode) &&
                (userRight1.force_account_code_conditions.Native == userRight2.force_account_code_conditions.Native) &&

                (userRight1.forceauthcode == userRight2.forceauthcode) &&
                (userRight1.force_auth_code_conditions.Native == userRight2.force_auth_code_conditions.Native) &&

                (userRight1.to_external == userRight2.to_external) &&
                (userRight1.to_external_conditions.Native == userRight2.to_external_conditions.Native) &&

                (userRight1.csr == userRight2.csr) &&
                (userRight1.csr_conditions.Native == userRight2.csr_conditions.Native) &&

                (userRight1.acw_time == userRight2.acw_time) &&
                (userRight1.acw_time_conditions.Native == userRight2.acw_time_conditions.Native) &&

                (userRight1.acw_auto == userRight2.acw_auto) &&
                (userRight1.acw_auto_conditions.Native == userRight2.acw_auto_conditions.Native) &&

                (userRight1.acw_control == userRight2.acw_control) &&
                (userRight1.acw_control_conditions.Native == userRight2.acw_control_conditions.Native) &&

                (userRight1.AutoIntDeny == userRight2.AutoIntDeny) &&
                (userRight1.AutoIntDeny_conditions.Native == userRight2.AutoIntDeny_conditions.Native) &&

                (userRight1.CallBar == userRight2.CallBar) &&
                (userRight1.outgoing_call_bar_conditions.Native == userRight2.outgoing_call_bar_conditions.Native))
            {
                // The coverage group takes part only in mid-market mode, mirroring
                // CopySupervisorSetttingsProperties, which copies it only then.
                if (MainForm.Instance.MidMarketMode)
                {
                    if ((userRight1.CoverageGroup == userRight2.CoverageGroup) &&
                        (userRight1.coverageGroup_conditions.Native == userRight2.coverageGroup_conditions.Native))
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Multi-line options reduce to coverage time and its conditions.
        /// </summary>
        private static bool CompareMultiLineOptionsProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.coverage_conditions.Native == userRight2.coverage_conditions.Native) &&
                (userRight1.coverage_time == userRight2.coverage_time))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Voicemail on, ringback and the three reception settings must agree, each with its
        /// conditions.
        /// </summary>
        private static bool CompareVoicemailProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.voicemail_on == userRight2.voicemail_on) &&
               (userRight1.voicemail_conditions.Native == userRight2.voicemail_conditions.Native) &&

               (userRight1.voicemail_ringback == userRight2.voicemail_ringback) &&
               (userRight1.voicemail_ringback_conditions.Native == userRight2.voicemail_ringback_conditions.Native) &&

               (userRight1.VoicemailReception == userRight2.VoicemailReception) &&
               (userRight1.VoicemailReception_conditions.Native == userRight2.VoicemailReception_conditions.Native) &&

               (userRight1.VoicemailReception2 == userRight2.VoicemailReception2) &&
               (userRight1.VoicemailReception2_conditions.Native == userRight2.VoicemailReception2_conditions.Native) &&

               (userRight1.VoicemailReception3 == userRight2.VoicemailReception3) &&
               (userRight1.VoicemailReception3_conditions.Native == userRight2.VoicemailReception3_conditions.Native))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Short codes match when the conditions agree and both lists hold the same number of codes
        /// that match position by position through CompareTwoShortCodes. Order matters: [A,B]
        /// against [B,A] fails at index 0 even though the sets are equal. Differing counts fail
        /// before any code is compared.
        /// </summary>
        private static bool CompareShortcodeProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if (userRight1.short_code_conditions.Native == userRight2.short_code_conditions.Native)
            {
                if (userRight1.ShortCodes.Count != userRight2.ShortCodes.Count)
                {
                    return false;
                }

                for (int i = 0; i < userRight1.ShortCodes.Count; ++i)
                {
                    ManagedCfgShortCode sc1 = (ManagedCfgShortCode)userRight1.ShortCodes[i];
                    ManagedCfgShortCode sc2 = (ManagedCfgShortCode)userRight2.ShortCodes[i];

                    if (!CompareTwoShortCodes(sc1, sc2))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Button programming matches when the conditions agree, the key counts are equal and each
        /// pair of keys at the same index has equal RawData under the != operator of its type.
        /// </summary>
        private static bool CompareButtonProgrammingProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if (userRight1.button_programming_conditions.Native == userRight2.button_programming_conditions.Native)
            {
                if (userRight1.DSSKeys.Count != userRight2.DSSKeys.Count)
                {
                    return false;
                }

                for (int i = 0; i < userRight1.DSSKeys.Count; ++i)
                {
                    ManagedDSSKey s1 = (ManagedDSSKey)userRight1.DSSKeys[i];
                    ManagedDSSKey s2 = (ManagedDSSKey)userRight2.DSSKeys[i];

                    if (s1.RawData != s2.RawData)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Requires centralised logging, the call log timeout and both their conditions to agree,
        /// then compares the missed-call hunt group lists.
        /// </summary>
        public static bool CompareCallLogProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.CallLoggingCentralised.Native == userRight2.CallLoggingCentralised.Native) &&
                (userRight1.CallLoggingCentralised_conditions.Native == userRight2.CallLoggingCentralised_conditions.Native) &&
                (userRight1.CallLogTimeout == userRight2.CallLogTimeout) &&
                (userRight1.CallLogTimeout_conditions.Native == userRight2.CallLogTimeout_conditions.Native))
            {
                // With equal conditions, hunt groups are compared by name, position by position,
                // after a count check, so groups from different systems with the same names match;
                // [Sales, Support] against [Support, Sales] fails.
                if (userRight1.LogMissedCallsForHG_conditions.Native == userRight2.LogMissedCallsForHG_conditions.Native)
                {
                    if (userRight1.LogMissedCallsForHG.Count != userRight2.LogMissedCallsForHG.Count)
                    {
                        return false;
                    }

                    for (int i = 0; i < userRight1.LogMissedCallsForHG.Count; ++i)
                    {
                        ManagedCfgHuntGroup obj1 = userRight1.LogMissedCallsForHG[i] as ManagedCfgHuntGroup;
                        ManagedCfgHuntGroup obj2 = userRight2.LogMissedCallsForHG[i] as ManagedCfgHuntGroup;

                        // Entries are read with as, so each list entry is expected to be a
                        // ManagedCfgHuntGroup; any other type gives null here.
                        if (obj1.Name != obj2.Name)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Forwarding matches when the block-forwarding flag and its conditions agree.
        /// </summary>
        private static bool CompareForwardingProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            if ((userRight1.BlockForwarding == userRight2.BlockForwarding) &&
                (userRight1.BlockForwarding_conditions.Native == userRight2.BlockForwarding_conditions.Native))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the name and the same field groups that CompareTwoUserRights compares from source
        /// onto destination. Short codes and button programming are copied only in mid-market mode,
        /// and call-log settings only then, and only when consolidating fully or forced.
        /// </summary>
        public static void CopyUserRight(ManagedCfgUserRights destination, ManagedCfgUserRights source, bool forceCopyCallLogProperties = false)
        {
            destination.Name = source.Name;

            CopyUserProperties(destination, source);
            CopyPhoneManagerProperties(destination, source);
            CopyCallSettingsProperties(destination, source);
            CopyCallSettingsProperties(destination, source);
            CopySupervisorSetttingsProperties(destination, source);
            CopyMultiLineOptionsProperties(destination, source);
            CopyVoicemailProperties(destination, source);
            CopyForwardingProperties(destination, source);

            // The mid-market extras follow the same gating as in CompareTwoUserRights, so a right
            // copied with forceCopyCallLogProperties false and without full consolidation keeps
            // its own call-log settings.
            if (MainForm.Instance.MidMarketMode)
            {
                CopyShortcodeProperties(destination, source);
                CopyButtonProgrammingProperties(destination, source);

                if (MainForm.Instance.CanFullyConsolidateSCN || forceCopyCallLogProperties)
                {
                    CopyCallLogProperties(destination, source);
                }
            }
            
        }

        /// <summary>
        /// In this and the other Copy… helpers, userRight1 is the destination and receives the
        /// values of userRight2; each value is assigned together with its matching _conditions
        /// field.
        /// </summary>
        private static void CopyUserProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.ApplicationServersGroup = userRight2.ApplicationServersGroup;
            userRight1.locale = userRight2.locale;
            userRight1.locale_conditions = userRight2.locale_conditions;
            userRight1.Priority = userRight2.Priority;
            userRight1.priority_conditions = userRight2.priority_conditions;
            userRight1.do_not_disturb = userRight2.do_not_disturb;
            userRight1.do_not_disturb_conditions = userRight2.do_not_disturb_conditions;
        }

        /// <summary>
        /// Copies every phone manager setting and each option block's conditions from userRight2
        /// onto userRight1.
        /// </summary>
        private static void CopyPhoneManagerProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.phone_manager_agent_mode = userRight2.phone_manager_agent_mode;
            userRight1.phone_manager_agent_mode_conditions = userRight2.phone_manager_agent_mode_conditions;
            userRight1.phone_manager_can_change = userRight2.phone_manager_can_change;
            userRight1.phone_manager_can_change_conditions = userRight2.phone_manager_can_change_conditions;
            userRight1.phone_manager_type = userRight2.phone_manager_type;
            userRight1.phone_manager_type_conditions = userRight2.phone_manager_type_conditions;
            userRight1.phone_manager_configuration_options_conditions = userRight2.phone_manager_configuration_options_conditions;
            userRight1.phone_manager_configure_telephone = userRight2.phone_manager_configure_telephone;
            userRight1.phone_manager_configure_telephone_conditions = userRight2.phone_manager_configure_telephone_conditions;
            userRight1.phone_manager_configure_screen_pop = userRight2.phone_manager_configure_screen_pop;
            userRight1.phone_manager_configure_do_not_disturb = userRight2.phone_manager_configure_do_not_disturb;
            userRight1.phone_manager_configure_agent_mode = userRight2.phone_manager_configure_agent_mode;
            userRight1.phone_manager_configure_compact_mode = userRight2.phone_manager_configure_compact_mode;
            userRight1.phone_manager_configure_voicemail = userRight2.phone_manager_configure_voicemail;
            userRight1.phone_manager_configure_mobile_twinning = userRight2.phone_manager_configure_mobile_twinning;
            userRight1.phone_manager_popup_options_conditions = userRight2.phone_manager_popup_options_conditions;
            userRight1.popup_ringing = userRight2.popup_ringing;
            userRight1.popup_answering = userRight2.popup_answering;
            userRight1.popup_internal = userRight2.popup_internal;
            userRight1.popup_external = userRight2.popup_external;
            userRight1.popup_outlook = userRight2.popup_outlook;
            userRight1.phone_manager_call_status_options_conditions = userRight2.phone_manager_call_status_options_conditions;
            userRight1.show_account_codes = userRight2.show_account_codes;
            userRight1.show_all_calls = userRight2.show_all_calls;
            userRight1.show_call_status = userRight2.show_call_status;
            userRight1.show_incoming = userRight2.show_incoming;
            userRight1.show_messages = userRight2.show_messages;
            userRight1.show_missed = userRight2.show_missed;
            userRight1.show_outgoing = userRight2.show_outgoing;
            userRight1.phone_manager_hide_options_conditions = userRight2.phone_manager_hide_options_conditions;
            userRight1.hide_on_close = userRight2.hide_on_close;
            userRight1.hide_on_no_calls = userRight2.hide_on_no_calls;
        }

        /// <summary>
        /// Call-settings values and their conditions, assigned pairwise.
        /// </summary>
        private static void CopyCallSettingsProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.wrap_up_time_conditions = userRight2.wrap_up_time_conditions;
            userRight1.wrap_up_time = userRight2.wrap_up_time;
            userRight1.no_answer_time_conditions = userRight2.no_answer_time_conditions;
            userRight1.no_answer_time = userRight2.no_answer_time;
            userRight1.transfer_return_time_conditions = userRight2.transfer_return_time_conditions;
            userRight1.transfer_return_time = userRight2.transfer_return_time;
            userRight1.call_waiting_conditions = userRight2.call_waiting_conditions;
            userRight1.call_waiting_on = userRight2.call_waiting_on;
            userRight1.busy_on_held_conditions = userRight2.busy_on_held_conditions;
            userRight1.busy_on_held = userRight2.busy_on_held;
        }

        /// <summary>
        /// Supervisor settings and their conditions; the coverage group is copied only in
        /// mid-market mode.
        /// </summary>
        private static void CopySupervisorSetttingsProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.can_intrude = userRight2.can_intrude;
            userRight1.can_intrude_conditions = userRight2.can_intrude_conditions;

            userRight1.cannot_be_intruded = userRight2.cannot_be_intruded;
            userRight1.cannot_be_intruded_conditions = userRight2.cannot_be_intruded_conditions;

            userRight1.forcelogin = userRight2.forcelogin;
            userRight1.login_conditions = userRight2.login_conditions;

            userRight1.forceaccountcode = userRight2.forceaccountcode;
            userRight1.force_account_code_conditions = userRight2.force_account_code_conditions;

            userRight1.forceauthcode = userRight2.forceauthcode;
            userRight1.force_auth_code_conditions = userRight2.force_auth_code_conditions;

            userRight1.to_external = userRight2.to_external;
            userRight1.to_external_conditions = userRight2.to_external_conditions;

            userRight1.csr = userRight2.csr;
            userRight1.csr_conditions = userRight2.csr_conditions;

            userRight1.acw_time = userRight2.acw_time;
            userRight1.acw_time_conditions = userRight2.acw_time_conditions;

            userRight1.acw_auto = userRight2.acw_auto;
            userRight1.acw_auto_conditions = userRight2.acw_auto_conditions;

            userRight1.acw_control = userRight2.acw_control;
            userRight1.acw_control_conditions = userRight2.acw_control_conditions;

            userRight1.AutoIntDeny = userRight2.AutoIntDeny;
            userRight1.AutoIntDeny_conditions = userRight2.AutoIntDeny_conditions;

            userRight1.CallBar = userRight2.CallBar;
            userRight1.outgoing_call_bar_conditions = userRight2.outgoing_call_bar_conditions;

            // Matches the mid-market gate in CompareSupervisorSetttingsProperties.
            if (MainForm.Instance.MidMarketMode)
            {
                userRight1.CoverageGroup = userRight2.CoverageGroup;
                userRight1.coverageGroup_conditions = userRight2.coverageGroup_conditions;
            }
        }

        /// <summary>
        /// Multi-line options: coverage time and its conditions.
        /// </summary>
        private static void CopyMultiLineOptionsProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.coverage_conditions = userRight2.coverage_conditions;
            userRight1.coverage_time = userRight2.coverage_time;
        }

        /// <summary>
        /// Voicemail on, ringback and the three reception settings, each with its conditions.
        /// </summary>
        private static void CopyVoicemailProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.voicemail_on = userRight2.voicemail_on;
            userRight1.voicemail_conditions = userRight2.voicemail_conditions;
            userRight1.voicemail_ringback = userRight2.voicemail_ringback;
            userRight1.voicemail_ringback_conditions = userRight2.voicemail_ringback_conditions;
            userRight1.VoicemailReception = userRight2.VoicemailReception;
            userRight1.VoicemailReception_conditions = userRight2.VoicemailReception_conditions;
            userRight1.VoicemailReception2 = userRight2.VoicemailReception2;
            userRight1.VoicemailReception2_conditions = userRight2.VoicemailReception2_conditions;
            userRight1.VoicemailReception3 = userRight2.VoicemailReception3;
            userRight1.VoicemailReception3_conditions = userRight2.VoicemailReception3_conditions;
        }

        /// <summary>
        /// Block-forwarding flag and its conditions.
        /// </summary>
        private static void CopyForwardingProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.BlockForwarding = userRight2.BlockForwarding;
            userRight1.BlockForwarding_conditions = userRight2.BlockForwarding_conditions;
        }

        /// <summary>
        /// The destination receives a new ArrayList of Clone() results rather than the source's
        /// list, so its entries are not the source's code objects.
        /// </summary>
        private static void CopyShortcodeProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            ArrayList abbrCodes = new ArrayList();
            foreach (ManagedCfgShortCode item in userRight2.ShortCodes)
            {
                ManagedCfgShortCode item_copy = (ManagedCfgShortCode)item.Clone();
                abbrCodes.Add(item_copy);
            }
            userRight1.ShortCodes = abbrCodes;
            userRight1.short_code_conditions = userRight2.short_code_conditions;
        }

        /// <summary>
        /// Unlike short codes, the key collection is assigned directly without cloning each key.
        /// </summary>
        private static void CopyButtonProgrammingProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.DSSKeys = userRight2.DSSKeys;
            userRight1.button_programming_conditions = userRight2.button_programming_conditions;
        }

        /// <summary>
        /// Call-log settings copy; the missed-call hunt groups are handed over as GUIDs rather than
        /// as group objects.
        /// </summary>
        private static void CopyCallLogProperties(ManagedCfgUserRights userRight1, ManagedCfgUserRights userRight2)
        {
            userRight1.CallLoggingCentralised = userRight2.CallLoggingCentralised;
            userRight1.CallLoggingCentralised_conditions = userRight2.CallLoggingCentralised_conditions;
            userRight1.CallLogTimeout = userRight2.CallLogTimeout;
            userRight1.CallLogTimeout_conditions = userRight2.CallLogTimeout_conditions;
            userRight1.LogMissedCallsForHG_conditions = userRight2.LogMissedCallsForHG_conditions;

            // Collects each source hunt group's ManagedGUID into LogMissedCallsForHGGuidList.
            // LogMissedCallsForHG itself is not assigned on the destination here.
            ArrayList hGroups = new ArrayList();
            foreach (ManagedCfgHuntGroup item in userRight2.LogMissedCallsForHG)
            {
                hGroups.Add(item.ManagedGUID);
            }
            userRight1.LogMissedCallsForHGGuidList = hGroups;
        }

        /// <summary>
        /// Per-system first match for a short code by whole-object comparison, then filtered
        /// through FeatureApplies, so codes whose feature is not in their mid-market feature list
        /// are dropped. With one or no SCN system, the input code is returned alone, subject to the
        /// same filter, so the result can be empty.
        /// </summary>
        public static List<ManagedCfgShortCode> CommonShortCodesFromAllSystems(ManagedCfgShortCode shortCode)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgShortCode> _sameSCs = new List<ManagedCfgShortCode>();
            if (_SCNSystems.Count > 1)
            {
                for (int i = 0; i < _SCNSystems.Count; i++)
                {
                    foreach (ManagedCfgShortCode sc in _SCNSystems[i].ShortCodes())
                    {
                        if (CompareTwoShortCodes(sc, shortCode))
                        {
                            _sameSCs.Add(sc);
                            break;
                        }
                    }
                }
            }
            else
            {
                _sameSCs.Add(shortCode);
            }
            {
                List<ManagedCfgShortCode> retList = new List<ManagedCfgShortCode>();
                foreach (ManagedCfgShortCode sc in _sameSCs)
                {
                    if (FeatureApplies(sc))
                    {
                        retList.Add(sc);
                    }
                }
                return retList;
            }
        }

        /// <summary>
        /// Deletion variant: matches every ManagedCfgShortCode in shortCodeList in each SCN system.
        /// Unlike CommonShortCodesFromAllSystems, this result is not filtered by FeatureApplies.
        /// </summary>
        public static List<ManagedCfgShortCode> CommonShortCodesForDeletion(List<ManagedRecord> shortCodeList)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgShortCode> _sameSCs = new List<ManagedCfgShortCode>();

            foreach (ManagedRecord record in shortCodeList)
            {
                ManagedCfgShortCode shortCode = record as ManagedCfgShortCode;

                if (shortCode != null)
                {
                    if (_SCNSystems.Count > 1)
                    {
                        for (int i = 0; i < _SCNSystems.Count; i++)
                        {
                            foreach (ManagedCfgShortCode sc in _SCNSystems[i].ShortCodes())
                            {
                                if (CompareTwoShortCodes(sc, shortCode))
                                {
                                    _sameSCs.Add(sc);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _sameSCs.Add(shortCode);
                    }
                }
            }
            return _sameSCs;
        }

        /// <summary>
        /// Short codes of the first system that match in every other system, filtered by
        /// FeatureApplies. Consolidation returns PrimaryShortCodes, which applies the same filter
        /// itself. A single mid-market system contributes all of its codes before filtering.
        /// </summary>
        public static List<ManagedCfgShortCode> SharedShortCodes(List<ManagedCfgSystem> _systems)
        {
            if (MainForm.Instance.CanFullyConsolidateSCN)
            {
                return PrimaryShortCodes();
            }

            List<ManagedCfgShortCode> _sameSCs = new List<ManagedCfgShortCode>();

            if (_systems != null && (_systems.Count > 1 || MainForm.Instance.MidMarketMode))
            {
                ArrayList first = _systems[0].ShortCodes();
                if (_systems.Count == 1)
                {
                    foreach (ManagedCfgShortCode sc in first)
                    {
                        _sameSCs.Add(sc);
                    }
                }
                else
                {
                    // The other systems' code lists are fetched once into other, with index i−1
                    // holding system i, so ShortCodes() is not called again for every code of the
                    // first system.
                    ArrayList[] other = new ArrayList[_systems.Count - 1];

                    for (int i = 1; i < _systems.Count; i++)
                    {
                        other[i - 1] = _systems[i].ShortCodes();
                    }
                    foreach (ManagedCfgShortCode sc in first)
                    {
                        bool eq = false;
                        // Same eq bookkeeping as in SharedTimeProfiles: a match must be found in
                        // each system from index 1 to the last, and eq is reset after each
                        // non-final hit.
                        for (int i = 1; i < _systems.Count; i++)
                        {
                            List<ManagedCfgShortCode> _prevSC = new List<ManagedCfgShortCode>();
                            foreach (ManagedCfgShortCode sc1 in other[i - 1])
                            {
                                if (CompareTwoShortCodes(sc, sc1) && !_prevSC.Contains(sc1))
                                {
                                    _prevSC.Add(sc1);
                                    eq = true;
                                    break;
                                }
                            }
                            if (!eq)
                            {
                                break;
                            }
                            else
                            {
                                if (i != _systems.Count - 1)
                                {
                                    eq = false;
                                }
                            }
                        }

                        if (eq)
                        {
                            _sameSCs.Add(sc);
                        }
                    }
                }
            }
            {
                // The filter runs on the single-system and multi-system results alike, and on the
                // empty list left by null input or a single system outside mid-market mode.
                List<ManagedCfgShortCode> retList = new List<ManagedCfgShortCode>();
                foreach (ManagedCfgShortCode sc in _sameSCs)
                {
                    if (FeatureApplies(sc))
                    {
                        retList.Add(sc);
                    }
                }
                return retList;
            }
        }

        /// <summary>
        /// The primary system's short codes, keeping only those that pass FeatureApplies.
        /// </summary>
        public static List<ManagedCfgShortCode> PrimaryShortCodes()
        {
            List<ManagedCfgShortCode> _sameSCs = new List<ManagedCfgShortCode>();
            if (MainForm.Instance.SCNList != null &&
                MainForm.Instance.SCNList.GetFirstSCN() != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null)
            {
                foreach (ManagedCfgShortCode sc in MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.ShortCodes())
                {
                    if (FeatureApplies(sc))
                    {
                        _sameSCs.Add(sc);
                    }
                }
            }
            return _sameSCs;
        }

        /// <summary>
        /// Matching rests entirely on CommonObjectDiffers; sc must be non-null, since the call is
        /// made on it.
        /// </summary>
        public static bool CompareTwoShortCodes(ManagedCfgShortCode sc, ManagedCfgShortCode shortCode)
        {
            if (!sc.CommonObjectDiffers(shortCode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the code, number, line group, locale and forced account code. destination gets a
        /// new ManagedFeatureId built from the source's featureId, so the two codes do not share a
        /// feature object.
        /// </summary>
        public static void CopyShortCode(ManagedCfgShortCode destination, ManagedCfgShortCode source)
        {
            destination.Code = source.Code;

            ManagedFeatureId feature = new ManagedFeatureId(source.Feature.featureId);

            destination.Feature = feature;
            destination.TelephoneNumber = source.TelephoneNumber;
            destination.LineGroupId = source.LineGroupId;
            destination.Locale = source.Locale;
            destination.ForceAccountCode = source.ForceAccountCode;
        }

        /// <summary>
        /// True when the code's feature id appears among the ids returned by its
        /// MidMarketFeatures(); an empty feature list makes the code fail.
        /// </summary>
        public static bool FeatureApplies(ManagedCfgShortCode sc)
        {
            foreach (ManagedFeatureId feature in sc.MidMarketFeatures())
            {
                if (feature.featureId == sc.Feature.featureId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Per-system first match for an incoming call route. With one or no SCN system, the input
        /// route is returned alone.
        /// </summary>
        public static List<ManagedCfgInCallRoute> CommonICRsFromAllSystems(ManagedCfgInCallRoute inCallRoute)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgInCallRoute> _sameICRs = new List<ManagedCfgInCallRoute>();
            if (_SCNSystems.Count > 1)
            {
                for (int i = 0; i < _SCNSystems.Count; i++)
                {
                    foreach (ManagedCfgInCallRoute inC in _SCNSystems[i].InCallRoutes())
                    {
                        if (CompareTwoInCallRoutes(inC, inCallRoute))
                        {
                            _sameICRs.Add(inC);
                            break;
                        }
                    }
                }
            }
            else
            {
                _sameICRs.Add(inCallRoute);
            }
            return _sameICRs;
        }

        /// <summary>
        /// Deletion variant over every ManagedCfgInCallRoute in inCallRouteList; other record types
        /// are skipped.
        /// </summary>
        public static List<ManagedCfgInCallRoute> CommonICRsForDeletion(List<ManagedRecord> inCallRouteList)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgInCallRoute> _sameICRs = new List<ManagedCfgInCallRoute>();
            foreach (ManagedRecord record in inCallRouteList)
            {
                ManagedCfgInCallRoute inCallRoute = record as ManagedCfgInCallRoute;

                if (inCallRoute != null)
                {
                    if (_SCNSystems.Count > 1)
                    {
                        for (int i = 0; i < _SCNSystems.Count; i++)
                        {
                            foreach (ManagedCfgInCallRoute inC in _SCNSystems[i].InCallRoutes())
                            {
                                if (CompareTwoInCallRoutes(inC, inCallRoute))
                                {
                                    _sameICRs.Add(inC);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _sameICRs.Add(inCallRoute);
                    }
                }
            }
            return _sameICRs;
        }

        /// <summary>
        /// Routes of the first system that are present in every other system, under the same
        /// consolidation, null and single-system rules as the other Shared… methods and without any
        /// extra filter.
        /// </summary>
        public static List<ManagedCfgInCallRoute> SharedInCallRoutes(List<ManagedCfgSystem> _systems)
        {
            if (MainForm.Instance.CanFullyConsolidateSCN)
            {
                return PrimaryInCallRoutes();
            }

            List<ManagedCfgInCallRoute> _sameICRs = new List<ManagedCfgInCallRoute>();

            if (_systems != null && (_systems.Count > 1 || MainForm.Instance.MidMarketMode))
            {
                ArrayList first = _systems[0].InCallRoutes();
                foreach (ManagedCfgInCallRoute inCallRoute in first)
                {
                    bool eq = false;
                    if (_systems.Count == 1)
                    {
                        eq = true;
                    }
                    else
                    {
                        for (int i = 1; i < _systems.Count; i++)
                        {
                            List<ManagedCfgInCallRoute> _prevICR = new List<ManagedCfgInCallRoute>();
                            foreach (ManagedCfgInCallRoute inCallRoute1 in _systems[i].InCallRoutes())
                            {
                                if (CompareTwoInCallRoutes(inCallRoute, inCallRoute1)
                                    && !_prevICR.Contains(inCallRoute1))
                                {
                                    _prevICR.Add(inCallRoute1);
                                    eq = true;
                                    break;
                                }
                            }
                            if (!eq)
                            {
                                break;
                            }
                            else
                            {
                                if (i != _systems.Count - 1)
                                {
                                    eq = false;
                                }
                            }
                        }
                    }

                    if (eq)
                    {
                        _sameICRs.Add(inCallRoute);
                    }
                }
            }
            return _sameICRs;
        }

        /// <summary>
        /// The primary system's routes, empty if any link from SCNList to PrimarySystem is null.
        /// </summary>
        public static List<ManagedCfgInCallRoute> PrimaryInCallRoutes()
        {
            List<ManagedCfgInCallRoute> _sameICRs = new List<ManagedCfgInCallRoute>();
            if (MainForm.Instance.SCNList != null &&
                MainForm.Instance.SCNList.GetFirstSCN() != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null)
            {
                foreach (ManagedCfgInCallRoute inCallRoute in MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.InCallRoutes())
                {
                    _sameICRs.Add(inCallRoute);
                }
            }
            return _sameICRs;
        }

        /// <summary>
        /// Route equality is whatever CommonObjectDiffers decides; icr must be non-null.
        /// </summary>
        public static bool CompareTwoInCallRoutes(ManagedCfgInCallRoute icr, ManagedCfgInCallRoute inCallRoute)
        {
            if (!icr.CommonObjectDiffers(inCallRoute))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares two ICR target arrays as unordered sets of the targets that count: the first
        /// entry of each array plus every entry with a non-empty TimeProfile. Null arrays are
        /// treated as empty. Each counted target of targets1 must find an entry in targets2 with
        /// equal Destination, Fallback and TimeProfile, and no counted target of targets2 may be
        /// left unmatched.
        /// </summary>
        private static bool CompareTargets(ManagedICRTarget[] targets1, ManagedICRTarget[] targets2)
        {
            if (targets1 == null)
            {
                targets1 = new ManagedICRTarget[0];
            }
            if (targets2 == null)
            {
                targets2 = new ManagedICRTarget[0];
            }
            ArrayList bigTargets = new ArrayList();
            for (int j = 0; j < targets1.Length; j++)
            {
                ManagedICRTarget target = targets1[j];
                // Entries after the first without a time profile are ignored. Example: [d1 no
                // profile, d2 no profile, d3 "Night"] counts d1 and d3 only.
                if (j == 0 || !string.IsNullOrEmpty(target.TimeProfile))
                { 
                    bigTargets.Add(target);
                }
            }
            ArrayList smallTargets = new ArrayList();
            for (int j = 0; j < targets2.Length; j++)
            {
                ManagedICRTarget target = targets2[j];
                if (j == 0 || !string.IsNullOrEmpty(target.TimeProfile))
                { 
                    smallTargets.Add(target);
                }
            }
            // Walks targets1 and, for each counted target, searches all of targets2, not only its
            // counted entries. A found partner is struck from smallTargets; removing an uncounted
            // partner changes nothing there.
            foreach (ManagedICRTarget target in targets1)
            {
                if (bigTargets.Contains(target))
                {
                    bool b = false;
                    foreach (ManagedICRTarget target2 in targets2)
                    {
                        // A partner needs all three fields equal, and the first such entry ends
                        // the search. A counted target with no partner ends the comparison with
                        // false.
                        if (target.Destination == target2.Destination && target.Fallback == target2.Fallback && target.TimeProfile == target2.TimeProfile)
                        {
                            b = true;
                            smallTargets.Remove(target2);
                            break;
                        }
                    }
                    if (!b)
                        return false;
                    bigTargets.Remove(target);
                }
            }
            // Every counted target of targets1 was matched, so the arrays agree only if every
            // counted target of targets2 was consumed too. Example: targets1 [A] against targets2
            // [A, B with profile Day] leaves B in smallTargets and returns false.
            if (bigTargets.Count == 0)
            {
                return smallTargets.Count == 0;
            }
            else
                return false;
        }
        /// <summary>
        /// Copies every listed route field from source onto destination; ManagedICRTargets is
        /// assigned as a whole rather than target by target.
        /// </summary>
        public static void CopyInCallRoute(ManagedCfgInCallRoute destination, ManagedCfgInCallRoute source)
        {
            destination.AutoRecMailBox = source.AutoRecMailBox;
            destination.AutoRecTimeProfile = source.AutoRecTimeProfile;
            destination.AutoVRL = source.AutoVRL;
            destination.BearerCapability = source.BearerCapability;
            destination.CLI = source.CLI;
            destination.Destination = source.Destination;
            destination.DisplayLocale = source.DisplayLocale;
            destination.FallbackExtn = source.FallbackExtn;
            destination.InboundAutoRecord = source.InboundAutoRecord;
            destination.IncomingNumber = source.IncomingNumber;
            destination.LineGroupId = source.LineGroupId;
            destination.Locale = source.Locale;
            destination.ManagedICRTargets = source.ManagedICRTargets;
            destination.MOHSource = source.MOHSource;
            // The night service destination and time profile are written only when they differ, so
            // equal values leave the destination's setters uncalled.
            if (destination.NightServiceDestination != source.NightServiceDestination)
            {
                destination.NightServiceDestination = source.NightServiceDestination;
            }
            if (destination.NightServiceTimeProfile != source.NightServiceTimeProfile)
            {
                destination.NightServiceTimeProfile = source.NightServiceTimeProfile;
            }
            destination.Priority = source.Priority;
            destination.RouteTag = source.RouteTag;
            destination.SubAddress = source.SubAddress;
        }

        /// <summary>
        /// Per-system first match for an account code. With one or no SCN system, the input code is
        /// returned alone.
        /// </summary>
        public static List<ManagedCfgAccountCode> CommonAccountCodesFromAllSystems(ManagedCfgAccountCode accCode)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgAccountCode> _sameIPSSs = new List<ManagedCfgAccountCode>();
            if (_SCNSystems.Count > 1)
            {
                for (int i = 0; i < _SCNSystems.Count; i++)
                {
                    foreach (ManagedCfgAccountCode ipssCode in _SCNSystems[i].AccountCodes())
                    {
                        if (CompareTwoAccountCodes(ipssCode, accCode))
                        {
                            _sameIPSSs.Add(ipssCode);
                            break;
                        }
                    }
                }
            }
            else
            {
                _sameIPSSs.Add(accCode);
            }
            return _sameIPSSs;
        }

        /// <summary>
        /// Deletion variant over every ManagedCfgAccountCode in accCodeList; other record types are
        /// skipped.
        /// </summary>
        public static List<ManagedCfgAccountCode> CommonAccountCodesForDeletion(List<ManagedRecord> accCodeList)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgAccountCode> _sameIPSSs = new List<ManagedCfgAccountCode>();
            foreach (ManagedRecord record in accCodeList)
            {
                ManagedCfgAccountCode accCode = record as ManagedCfgAccountCode;

                if (accCode != null)
                {
                    if (_SCNSystems.Count > 1)
                    {
                        for (int i = 0; i < _SCNSystems.Count; i++)
                        {
                            foreach (ManagedCfgAccountCode ipssCode in _SCNSystems[i].AccountCodes())
                            {
                                if (CompareTwoAccountCodes(ipssCode, accCode))
                                {
                                    _sameIPSSs.Add(ipssCode);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _sameIPSSs.Add(accCode);
                    }
                }
            }
            return _sameIPSSs;
        }

        /// <summary>
        /// Account codes of the first system that are present in every other system, under the same
        /// consolidation, null and single-system rules as SharedShortCodes and SharedLocations.
        /// </summary>
        public static List<ManagedCfgAccountCode> SharedAccountCodes(List<ManagedCfgSystem> _systems)
        {
            if (MainForm.Instance.CanFullyConsolidateSCN)
            {
                return PrimaryAccountCodes();
            }

            List<ManagedCfgAccountCode> _sameAcCs = new List<ManagedCfgAccountCode>();

            if (_systems != null && (_systems.Count > 1 || MainForm.Instance.MidMarketMode))
            {
                ArrayList first = _systems[0].AccountCodes();
                if (_systems.Count == 1)
                {
                    foreach (ManagedCfgAccountCode ac in first)
                    {
                        _sameAcCs.Add(ac);
                    }
                }
                else
                {
                    // The other systems' lists are read once up front, with index i−1 holding
                    // system i.
                    ArrayList[] others = new ArrayList[_systems.Count - 1];

                    for (int i = 1; i < _systems.Count; i++)
                    {
                        others[i - 1] = _systems[i].AccountCodes();
                    }

                    foreach (ManagedCfgAccountCode ac in first)
                    {
                        bool eq = false;
                        for (int i = 1; i < _systems.Count; i++)
                        {
                            List<ManagedCfgAccountCode> _prevA = new List<ManagedCfgAccountCode>();
                            foreach (ManagedCfgAccountCode ac1 in others[i - 1])
                            {
                                if (CompareTwoAccountCodes(ac, ac1) && !_prevA.Contains(ac1))
                                {
                                    _prevA.Add(ac1);
                                    eq = true;
                                    break;
                                }
                            }
                            if (!eq)
                            {
                                break;
                            }
                            else
                            {
                                if (i != _systems.Count - 1)
                                {
                                    eq = false;
                                }
                            }
                        }

                        if (eq)
                        {
                            _sameAcCs.Add(ac);
                        }
                    }
                }
            }

            return _sameAcCs;
        }

        /// <summary>
        /// The primary system's account codes, or an empty list.
        /// </summary>
        public static List<ManagedCfgAccountCode> PrimaryAccountCodes()
        {
            List<ManagedCfgAccountCode> _sameAcCs = new List<ManagedCfgAccountCode>();
            if (MainForm.Instance.SCNList != null &&
                MainForm.Instance.SCNList.GetFirstSCN() != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null)
            {
                foreach (ManagedCfgAccountCode ac in MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.AccountCodes())
                {
                    _sameAcCs.Add(ac);
                }
            }
            return _sameAcCs;
        }

        /// <summary>
        /// Equality delegates to CommonObjectDiffers; acc must be non-null.
        /// </summary>
        public static bool CompareTwoAccountCodes(ManagedCfgAccountCode acc, ManagedCfgAccountCode accCode)
        {
            if (!acc.CommonObjectDiffers(accCode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the code, caller ID, time profile, and the manual and automatic recording
        /// settings.
        /// </summary>
        public static void CopyAccountCode(ManagedCfgAccountCode destination, ManagedCfgAccountCode source)
        {
            destination.CLI = source.CLI;
            destination.AccountCode = source.AccountCode;
            destination.TimeProfile = source.TimeProfile;

            destination.AutoVRL = source.AutoVRL;
            destination.AutoRecMailBox = source.AutoRecMailBox;
            destination.ManualVRL = source.ManualVRL;
            destination.ManualRecMailBox = source.ManualRecMailBox;
            destination.RecordInbound = source.RecordInbound;
            destination.RecordOutbound = source.RecordOutbound;
        }

        /// <summary>
        /// Per-system first match for a location. With one or no SCN system, the input location is
        /// returned alone.
        /// </summary>
        public static List<ManagedCfgLocation> CommonLocationsFromAllSystems(ManagedCfgLocation location)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgLocation> _sameLocs = new List<ManagedCfgLocation>();
            if (_SCNSystems.Count > 1)
            {
                for (int i = 0; i < _SCNSystems.Count; i++)
                {
                    foreach (ManagedCfgLocation loc in _SCNSystems[i].Locations())
                    {
                        if (CompareTwoLocations(loc, location))
                        {
                            _sameLocs.Add(loc);
                            break;
                        }
                    }
                }
            }
            else
            {
                _sameLocs.Add(location);
            }

            return _sameLocs;
        }

        /// <summary>
        /// Deletion variant over every ManagedCfgLocation in locationList.
        /// </summary>
        public static List<ManagedCfgLocation> CommonLocationsForDeletion(List<ManagedRecord> locationList)
        {
            List<ManagedCfgSystem> _SCNSystems = MainForm.Instance.SCNSystems;
            List<ManagedCfgLocation> _sameLocs = new List<ManagedCfgLocation>();
            foreach (ManagedRecord record in locationList)
            {
                ManagedCfgLocation location = record as ManagedCfgLocation;

                if (location != null)
                {
                    if (_SCNSystems.Count > 1)
                    {
                        for (int i = 0; i < _SCNSystems.Count; i++)
                        {
                            foreach (ManagedCfgLocation loc in _SCNSystems[i].Locations())
                            {
                                if (CompareTwoLocations(loc, location))
                                {
                                    _sameLocs.Add(loc);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _sameLocs.Add(location);
                    }
                }
            }

            return _sameLocs;
        }

        /// <summary>
        /// Locations of the first system that are found in every other system. A null list yields
        /// an empty result, a single mid-market system yields all its locations, and consolidation
        /// yields the primary system's.
        /// </summary>
        public static List<ManagedCfgLocation> SharedLocations(List<ManagedCfgSystem> _systems)
        {
            if (MainForm.Instance.CanFullyConsolidateSCN)
            {
                return PrimaryLocations();
            }

            List<ManagedCfgLocation> _sameLocs = new List<ManagedCfgLocation>();

            if (_systems != null && (_systems.Count > 1 || MainForm.Instance.MidMarketMode))
            {
                ArrayList first = _systems[0].Locations();
                if (_systems.Count == 1)
                {
                    foreach (ManagedCfgLocation loc in first)
                    {
                        _sameLocs.Add(loc);
                    }
                }
                else
                {
                    ArrayList[] others = new ArrayList[_systems.Count - 1];

                    for (int i = 1; i < _systems.Count; i++)
                    {
                        others[i - 1] = _systems[i].Locations();
                    }

                    foreach (ManagedCfgLocation loc in first)
                    {
                        bool eq = false;
                        // As in the other Shared… methods, eq is true at the end only if a match
                        // was found in every system from index 1 through the last.
                        for (int i = 1; i < _systems.Count; i++)
                        {
                            List<ManagedCfgLocation> _prevL = new List<ManagedCfgLocation>();
                            foreach (ManagedCfgLocation loc1 in others[i - 1])
                            {
                                if (CompareTwoLocations(loc, loc1) && !_prevL.Contains(loc1))
                                {
                                    _prevL.Add(loc1);
                                    eq = true;
                                    break;
                                }
                            }
                            if (!eq)
                            {
                                break;
                            }
                            else
                            {
                                if (i != _systems.Count - 1)
                                {
                                    eq = false;
                                }
                            }
                        }

                        if (eq)
                        {
                            _sameLocs.Add(loc);
                        }
                    }
                }
            }

            return _sameLocs;
        }

        /// <summary>
        /// The primary system's locations, or an empty list.
        /// </summary>
        public static List<ManagedCfgLocation> PrimaryLocations()
        {
            List<ManagedCfgLocation> _sameLocs = new List<ManagedCfgLocation>();
            if (MainForm.Instance.SCNList != null &&
                MainForm.Instance.SCNList.GetFirstSCN() != null &&
                MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem != null)
            {
                foreach (ManagedCfgLocation loc in MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem.Locations())
                {
                    _sameLocs.Add(loc);
                }
            }
            return _sameLocs;
        }

        /// <summary>
        /// Equality delegates to CommonObjectDiffers; loc must be non-null.
        /// </summary>
        public static bool CompareTwoLocations(ManagedCfgLocation loc, ManagedCfgLocation location)
        {
            if (!loc.CommonObjectDiffers(location))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies identity, subnet, parent, call limits and time handling from source onto
        /// destination. The Id is copied too, so afterwards both locations carry the same id.
        /// </summary>
        public static void CopyLocation(ManagedCfgLocation destination, ManagedCfgLocation source)
        {
            destination.Id = source.Id;
            destination.Name = source.Name;
            destination.SubnetAddress = source.SubnetAddress;
            destination.SubnetMask = source.SubnetMask;
            destination.ParentLocation = source.ParentLocation;
            // The destination's restriction and time-handling sub-objects are kept, and only their
            // members are overwritten. TotalRestriction, OffNetRestriction, OnNetRestriction and
            // BasicTimeHandling must therefore be non-null on both locations.
            destination.TotalRestriction.MaxCalls = source.TotalRestriction.MaxCalls;
            destination.OffNetRestriction.MaxCalls = source.OffNetRestriction.MaxCalls;
            destination.OnNetRestriction.MaxCalls = source.OnNetRestriction.MaxCalls;
            destination.BasicTimeHandling.AutoDst = source.BasicTimeHandling.AutoDst;
            destination.BasicTimeHandling.NTPUTCOffset = source.BasicTimeHandling.NTPUTCOffset;
            destination.BasicTimeHandling.TimeZoneString = source.BasicTimeHandling.TimeZoneString;

            // Each daylight-saving date pair is rebuilt field by field into a new
            // ManagedTimeADSTDatePair, so the destination's pairs are separate objects from the
            // source's.
            List<ManagedTimeADSTDatePair> list = new List<ManagedTimeADSTDatePair>();
            foreach (ManagedTimeADSTDatePair itemS in source.BasicTimeHandling.TimeADSTDatePairList)
            {
                ManagedTimeADSTDatePair item = new ManagedTimeADSTDatePair();

                item.AdstOffset = itemS.AdstOffset;
                item.BDay = itemS.BDay;
                item.BHour = itemS.BHour;
                item.BMinute = itemS.BMinute;
                item.BMonth = itemS.BMonth;
                item.BYear = itemS.BYear;
                item.FDay = itemS.FDay;
                item.FHour = itemS.FHour;
                item.FMinute = itemS.FMinute;
                item.FMonth = itemS.FMonth;
                item.FYear = itemS.FYear;

                list.Add(item);
            }
            destination.BasicTimeHandling.TimeADSTDatePairList = new ArrayList(list);
            // A new ArrayList over the source's civic addresses: the list is separate, but its
            // entries are the same objects.
            destination.CivicAddressList = new ArrayList(source.CivicAddressList);
        }

        /// <summary>
        /// Returns the smallest id from 2 to 998 not used by any location in any of _systems, or 0
        /// when every id in that range is taken. Example: locations with ids 2, 3 and 5 across the
        /// systems give 4; an empty system list gives 2.
        /// </summary>
        public static uint GetNextGloballyUniqueLocationId(List<ManagedCfgSystem> _systems)
        {
            // Each candidate id rescans every location of every system and stops at the first
            // system that uses it.
            for (uint i = 2; i < 999; i++)
            {
                bool found = false;
                foreach (ManagedCfgSystem sys in _systems)
                {
                    foreach (ManagedCfgLocation loc in sys.Locations())
                    {
                        if (loc.Id == i)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                        break;
                }
                if (!found)
                    return i;
            }
            // 0 is the all-taken result, so callers must treat it as no free id.
            return 0;
        }	
    }
}
