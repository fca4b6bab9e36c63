using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;

namespace UpgdWiz
{
    /// <summary>
    /// The select-unit dialog: discovers the units at the unit address, lists them and hands the
    /// chosen ones, with the credentials entered, to the caller; shown as UPGRADE, it sends the
    /// binary files chosen to them and reboots them. Also the message box, culture and trace
    /// helpers the dialogs share.
    /// </summary>
    public class UpgradeWiz : Form
    {
        public enum WizardDisplayTypes
        {
            LOCATE,
            SCN,
            UPGRADE
        }

        private static readonly TraceSource trace = new TraceSource("UpgdWiz");

        /// <summary>
        /// Address discovery is sent to (a unit's address, or a broadcast address): the setting
        /// UnitAddress in the program's configuration file, else the local broadcast.
        /// </summary>
        public static string UnitAddress = ConfigurationManager.AppSettings["UnitAddress"] ?? IPAddress.Broadcast.ToString();

        /// <summary>
        /// UDP port of the units' discovery and file transfer: the setting UnitPort, else 69.
        /// </summary>
        public static int UnitPort = int.Parse(ConfigurationManager.AppSettings["UnitPort"] ?? "69");

        public static CultureInfo CultureToUse = CultureInfo.CurrentUICulture;
        public static bool IsDistributionLite;

        public ArrayList SelectedList = new ArrayList();
        public ArrayList DiscoveredIPOList = new ArrayList();
        public string LastLogedInUser = "";
        public bool SendReceiveConfigMode;
        public WizardDisplayTypes DisplayType;
        public bool IsDiscoveryCompleted;
        public bool IsConfigurationLocate;
        public bool SCNDiscoveryMode;
        public bool SCNViewMode;
        public bool LocateExpansionMode;
        public bool LocateSecondaryMode;
        public object SCNRules;
        public bool SCNRuleEngineOn;

        private readonly TextBox addressBox = new TextBox();
        private readonly ListView unitList = new ListView();
        private readonly TextBox userBox = new TextBox();
        private readonly TextBox passwordBox = new TextBox();

        public UpgradeWiz(object system)
        {
            Text = "Select IP Office";
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            Button searchButton = new Button { Text = "Refresh", Location = new Point(380, 8) };
            addressBox.SetBounds(8, 10, 360, 20);
            unitList.SetBounds(8, 40, 464, 180);
            unitList.View = View.Details;
            unitList.CheckBoxes = true;
            foreach (string column in new[] { "Name", "IP Address", "Type", "Version", "Mode" })
                unitList.Columns.Add(column, 90);
            userBox.SetBounds(100, 230, 200, 20);
            passwordBox.SetBounds(100, 258, 200, 20);
            passwordBox.UseSystemPasswordChar = true;
            Button okButton = new Button { Text = "OK", Location = new Point(310, 288), DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Cancel", Location = new Point(394, 288), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { addressBox, searchButton, unitList, userBox, passwordBox, okButton, cancelButton,
                new Label { Text = "Service User", Location = new Point(8, 232) }, new Label { Text = "Password", Location = new Point(8, 260) } });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            searchButton.Click += delegate { UnitAddress = addressBox.Text; Search(); };
            okButton.Click += delegate { TakeSelection(); };
            FixupControls(this);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            addressBox.Text = UnitAddress;
            if (!IsDiscoveryCompleted)
                Search();
        }

        private void Search()
        {
            DiscoveredIPOList = Discover(UnitAddress);
            unitList.Items.Clear();
            foreach (WISystems unit in DiscoveredIPOList)
            {
                if (SCNRuleEngineOn && !MeetsRules(unit, SCNRules as SCNRuleData))
                    continue;
                unitList.Items.Add(new ListViewItem(new[] { unit.Name, unit.EndPoint.Address.ToString(), unit.Type, unit.Version, unit.SystemMode.ToString() }) { Tag = unit });
            }
            IsDiscoveryCompleted = true;
        }

        /// <summary>
        /// A unit may join the network unless it is already in it or runs below its release.
        /// </summary>
        private static bool MeetsRules(WISystems unit, SCNRuleData rules)
        {
            if (rules == null)
                return true;
            string[] minimum = rules.MinimumVersion.Split('.');
            return !rules.ExistingAddresses.Contains(unit.EndPoint.Address.ToString())
                && unit.IsVersionAtLeast(int.Parse(minimum[0]), int.Parse(minimum[1]));
        }

        private void TakeSelection()
        {
            SelectedList = new ArrayList();
            foreach (ListViewItem item in unitList.CheckedItems)
            {
                WISystems unit = (WISystems)item.Tag;
                unit.UserName = userBox.Text;
                unit.Password = passwordBox.Text;
                SelectedList.Add(unit);
            }
            LastLogedInUser = userBox.Text;
            if (DisplayType == WizardDisplayTypes.UPGRADE && SelectedList.Count > 0)
                Upgrade();
        }

        /// <summary>
        /// Sends the binary files the user picks to each selected unit, then reboots it on them.
        /// </summary>
        private void Upgrade()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                TFTPClient client = new TFTPClient(null, false);
                foreach (WISystems unit in SelectedList)
                {
                    bool upgraded = true;
                    foreach (string file in dialog.FileNames)
                    {
                        using (FileStream binary = File.OpenRead(file))
                            upgraded &= client.SendFile(unit, Path.GetFileName(file), binary);
                    }
                    upgraded = upgraded && client.SendReboot(unit, "");
                    ShowMessageBox(this, unit.Name + (upgraded ? ": upgraded." : ": upgrade failed."));
                }
            }
        }

        /// <summary>
        /// Discovers the unit at the given address, or null if none answers.
        /// </summary>
        public WISystems GetWIByDiscovery(string address)
        {
            ArrayList found = Discover(address);
            return found.Count > 0 ? (WISystems)found[0] : null;
        }

        /// <summary>
        /// Sends a discovery request to address:UnitPort and collects the units that answer
        /// within two seconds.
        /// </summary>
        public static ArrayList Discover(string address)
        {
            ArrayList found = new ArrayList();
            using (UdpClient udp = new UdpClient(0, AddressFamily.InterNetwork))
            {
                udp.EnableBroadcast = true;
                byte[] request = Encoding.ASCII.GetBytes("DISCOVER");
                udp.Send(request, request.Length, new IPEndPoint(IPAddress.Parse(address), UnitPort));
                DateTime end = DateTime.Now.AddSeconds(2);
                while (DateTime.Now < end)
                {
                    udp.Client.ReceiveTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    IPEndPoint from = null;
                    try
                    {
                        byte[] reply = udp.Receive(ref from);
                        found.Add(new WISystems(from, Encoding.UTF8.GetString(reply)));
                    }
                    catch (SocketException)
                    {
                        break;
                    }
                }
            }
            return found;
        }

        public static DialogResult ShowMessageBox(IWin32Window owner, string text)
        {
            return ShowMessageBox(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            MessageBoxOptions options = CultureToUse.TextInfo.IsRightToLeft ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading : 0;
            return MessageBox.Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, options);
        }

        /// <summary>
        /// Lays a dialog out for the culture in use (right to left where it reads so).
        /// </summary>
        public static void FixupControls(Control control)
        {
            control.RightToLeft = CultureToUse.TextInfo.IsRightToLeft ? RightToLeft.Yes : RightToLeft.No;
        }

        /// <summary>
        /// The file the trace is also written to, the TFTP log (View | TFTP Log), or null.
        /// </summary>
        public static string TraceFile { get; set; }

        public static void TraceEvent(TraceEventType eventType, int id, string message)
        {
            trace.TraceEvent(eventType, id, message);
            lock (trace)
            {
                if (TraceFile != null)
                {
                    File.AppendAllText(TraceFile, DateTime.Now.ToString("s") + " " + eventType + ": " + message + Environment.NewLine);
                }
            }
        }
    }
}
