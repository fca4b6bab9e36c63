using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using WindowsControlLibrary;
using UpgdWiz;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;
using W7Manager = Galdevia.IPOffice.Manager.Properties;


namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Returns the IP address and expansion type to add to the SCN.
    /// </summary>
    public class AddNodeDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// First SCN from MainForm's list, or null when there is no list; when null, every
        /// duplicate-address check is skipped.
        /// </summary>
        private SCN _scn;
        private bool _secondary;
        /// <summary>
        /// Set only when Discover returns exactly one system; it stays null when the address is
        /// typed by hand.
        /// </summary>
        private WISystems _wiSystem;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnOK;
        private Button btnCancel;
        private Label lbAddress;
        private IPAddressControl ipAddress;
        private Button btnDiscover;
        private Label lbMode;
        private ComboBox cbMode;
        private Label lbActualIP;
        private IPAddressControl actualIPAddress;

        /// <summary>
        /// Raw text of the address control, as typed or as filled in by Discover.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return ipAddress.Text;
            }
        }
        public string ActualIPAddress
        {
            get
            {
                return actualIPAddress.Text;
            }
        }
        public WISystems WISystem
        {
            get { return _wiSystem; }
        }

        /// <summary>
        /// Creates new AddNodeDlg with configured for use from the passed mode.
        /// </summary>
        /// <param name="secondary">System is to be secondary or expansion</param>
        public AddNodeDlg(bool secondary)
        {
            InitializeComponent();

            // The second field uses the same validator, so editing either field re-checks both
            // addresses.
            if (MainForm.Instance.ISSSLVPNMidMarketMode)
            {
                actualIPAddress.Visible = true;
                lbActualIP.Visible = true;
                lbAddress.Text = LocalisedString.GetString("REMOTE_IP");
                actualIPAddress.TextChanged += ipAddress_TextChanged;
            }

            _secondary = secondary;

            if (_secondary)
            {
                Text = W7Manager.Resources.ADD_SECONDARY_SERVER;
            }
            else
            {
                Text = W7Manager.Resources.ADD_EXPANSION_SYSTEM;
            }

            // Offline, the Discover button is hidden, so WISystem cannot be set.
            if (MainForm.Instance.Offline)
            {
                btnDiscover.Visible = false;
            }
            else
            {
                string path = Environment.ExpandEnvironmentVariables("%WinDir%");
                path += @"\system32\shell32.dll";
                if (File.Exists(path))
                {
                    IntPtr[] hIcon = new IntPtr[] { IntPtr.Zero };
                    // Extracts one large icon at index 22 with no small icon; a zero result keeps
                    // the designer's button image.
                    int result = Win32.ExtractIconEx(path, 22, null, hIcon, 1);
                    if (result != 0)
                    {
                        Icon bitmap = (Icon)System.Drawing.Icon.FromHandle((IntPtr)hIcon[0]).Clone();
                        btnDiscover.Image = (Image)(bitmap.ToBitmap());
                    }
                }
            }

            // OK stays disabled until the validator passes, so the initial designer address is not
            // accepted unless the text changes.
            btnOK.Enabled = false;

            if (MainForm.Instance.SCNList != null)
                _scn = MainForm.Instance.SCNList.GetFirstSCN();
            ipAddress.TextChanged += ipAddress_TextChanged;
        }

        void ipAddress_TextChanged(object sender, EventArgs e)
        {
            // Splits the dotted form into octets, and each octet's position ii and numeric value
            // go to the shared validator.
            string[] s = ipAddress.IPAddress.ToString().Split('.');
            for (int ii = 0; ii < s.Length; ii++)
            {
                ValidationErrorInfo error = ValidationHelpers.ValidateIPAddressEntry(null, "ipAddress", ipAddress.IPAddress, ii, Convert.ToUInt16(s[ii]), false, false);
                if (error != null)
                {
                    btnOK.Enabled = false;
                    return;
                }
            }
            if (ipAddress.IPAddress.ToString() == "0.0.0.0" || ipAddress.IPAddress.ToString() == "255.255.255.255")
            {
                btnOK.Enabled = false;
                return;
            }
            if (_scn != null)
            {
                foreach (SCNNode scnnode in _scn.SCNElements)
                {
                    // Duplicates are found by exact string equality between the control text and
                    // the node's stored address.
                    if (scnnode.IPAddress == ipAddress.Text)
                    {
                        btnOK.Enabled = false;
                        return;
                    }
                }
            }
            if (MainForm.Instance.ISSSLVPNMidMarketMode)
            {
                // The actual address is checked for duplicates before zero/broadcast, the reverse
                // of the first field, but any failure still disables OK.
                string[] s1 = actualIPAddress.IPAddress.ToString().Split('.');
                for (int ii = 0; ii < s1.Length; ii++)
                {
                    ValidationErrorInfo error = ValidationHelpers.ValidateIPAddressEntry(null, "ipAddress", actualIPAddress.IPAddress, ii, Convert.ToUInt16(s1[ii]), false, false);
                    if (error != null)
                    {
                        btnOK.Enabled = false;
                        return;
                    }
                }
                if (_scn != null)
                {
                    foreach (SCNNode scnnode in _scn.SCNElements)
                    {
                        if (scnnode.IPAddress == actualIPAddress.Text)
                        {
                            btnOK.Enabled = false;
                            return;
                        }
                    }
                }
                if (actualIPAddress.IPAddress.ToString() == "0.0.0.0" || actualIPAddress.IPAddress.ToString() == "255.255.255.255")
                {
                    btnOK.Enabled = false;
                    return;

                }
            }
            // OK is enabled only after every check above has passed.
            btnOK.Enabled = true;
        }

        private void btnDiscover_Click(object sender, System.EventArgs e)
        {
            // Existing node addresses go into the rule data, presumably so the wizard can take
            // already-added systems into account.
            List<string> IPAddressList = new List<string>();
            if (_scn != null)
                foreach (SCNNode scn in _scn.SCNElements)
                    IPAddressList.Add(scn.IPAddress);

            SCNRuleData scnruledata = new SCNRuleData(IPAddressList, "8.1");

            // When the wizard cannot be prepared this returns false and the click does nothing.
            bool opened = MainForm.Instance.ConfigureSearchWizard(false, false, false, false, HelpContextEnum.ADD_SECONDARY);

            if (opened)
            {
                MainForm.Instance.UpgradeWizard.IsDiscoveryCompleted = false;
                MainForm.Instance.UpgradeWizard.IsConfigurationLocate = true;

                MainForm.Instance.UpgradeWizard.DisplayType = UpgdWiz.UpgradeWiz.WizardDisplayTypes.LOCATE;
                MainForm.Instance.UpgradeWizard.SCNDiscoveryMode = false;
                // Expansion and secondary modes are mutually exclusive, following the
                // constructor's secondary flag.
                MainForm.Instance.UpgradeWizard.LocateExpansionMode = !_secondary;
                MainForm.Instance.UpgradeWizard.LocateSecondaryMode = _secondary;
                MainForm.Instance.UpgradeWizard.SCNRules = scnruledata;
                MainForm.Instance.UpgradeWizard.SCNRuleEngineOn = true;

                // Only an OK with exactly one selected system is used; otherwise the fields are
                // left as they were.
                if ((MainForm.Instance.UpgradeWizard.ShowDialog() == DialogResult.OK)
                    && (MainForm.Instance.UpgradeWizard.SelectedList.Count == 1))
                {
                    _wiSystem = (WISystems)MainForm.Instance.UpgradeWizard.SelectedList[0];
                    this.ipAddress.Text = _wiSystem.EndPoint.Address.ToString();
                    this.actualIPAddress.Text = _wiSystem.ActualIPForVPN.ToString();
                    // Called directly so the OK state reflects both newly filled fields.
                    ipAddress_TextChanged(sender, e);
                }
                // Clears the locate modes and rules on the shared wizard whether or not a system
                // was chosen, so later searches start without them.
                MainForm.Instance.UpgradeWizard.LocateExpansionMode = false;
                MainForm.Instance.UpgradeWizard.LocateSecondaryMode = false;
                MainForm.Instance.UpgradeWizard.SCNRules = null;
                MainForm.Instance.UpgradeWizard.SCNRuleEngineOn = false;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNodeDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbAddress = new System.Windows.Forms.Label();
            this.ipAddress = new WindowsControlLibrary.IPAddressControl();
            this.btnDiscover = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.lbMode = new System.Windows.Forms.Label();
            this.lbActualIP = new System.Windows.Forms.Label();
            this.actualIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lbAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ipAddress, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDiscover, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbMode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbMode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbActualIP, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.actualIPAddress, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbAddress
            // 
            resources.ApplyResources(this.lbAddress, "lbAddress");
            this.lbAddress.Name = "lbAddress";
            // 
            // ipAddress
            // 
            this.ipAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddress, "ipAddress");
            this.ipAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddress.DrawBorder = true;
            this.ipAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddress.IPAddress")));
            this.ipAddress.Name = "ipAddress";
            this.ipAddress.ReadOnly = false;
            // 
            // btnDiscover
            // 
            resources.ApplyResources(this.btnDiscover, "btnDiscover");
            this.btnDiscover.Name = "btnDiscover";
            this.btnDiscover.UseVisualStyleBackColor = true;
            this.btnDiscover.Click += new System.EventHandler(this.btnDiscover_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // cbMode
            // 
            resources.ApplyResources(this.cbMode, "cbMode");
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FormattingEnabled = true;
            this.cbMode.Items.AddRange(new object[] {
            resources.GetString("cbMode.Items"),
            resources.GetString("cbMode.Items1")});
            this.cbMode.Name = "cbMode";
            // 
            // lbMode
            // 
            resources.ApplyResources(this.lbMode, "lbMode");
            this.lbMode.Name = "lbMode";
            // 
            // lbActualIP
            // 
            resources.ApplyResources(this.lbActualIP, "lbActualIP");
            this.lbActualIP.Name = "lbActualIP";
            // 
            // actualIPAddress
            // 
            this.actualIPAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.actualIPAddress, "actualIPAddress");
            this.actualIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.actualIPAddress.DrawBorder = true;
            this.actualIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.actualIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("actualIPAddress.IPAddress")));
            this.actualIPAddress.Name = "actualIPAddress";
            this.actualIPAddress.ReadOnly = false;
            // 
            // AddNodeDlg
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNodeDlg";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
