using System;
using System.Collections;
using System.Windows.Forms;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits the network topology of a LAN that STUN finds: the firewall/NAT type (Connectivity) and
    /// the public IP address. UpdateLanSettings copies them into the same LAN of MainSystem.
    /// </summary>
    public class STUNSettings : UserControl
    {
        private readonly ComboBox firewall = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly IPAddressControl publicAddress = new IPAddressControl { Dock = DockStyle.Fill };
        private readonly ErrorProvider errors = new ErrorProvider();
        private ManagedCfgLANSettings lanSettings;
        private bool loading;

        public STUNSettings()
        {
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            layout.Controls.Add(new Label { Text = "Firewall/NAT Type", AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(firewall);
            layout.Controls.Add(new Label { Text = "Public IP Address", AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(publicAddress);
            Controls.Add(layout);
            firewall.SelectedIndexChanged += Changed;
            publicAddress.TextChanged += Changed;
        }

        /// <summary>The system (a copy being edited) whose LAN UpdateLanSettings writes.</summary>
        public ManagedCfgSystem MainSystem { get; set; }

        /// <summary>1 for LAN1, 2 for LAN2.</summary>
        public int LanInstance { get; set; }

        /// <summary>The task page told of changes.</summary>
        public AdvancedParametersSetup parent { get; set; }

        /// <summary>The LAN shown.</summary>
        public ManagedCfgLANSettings LanSettings
        {
            get { return lanSettings; }
            set
            {
                lanSettings = value;
                loading = true;
                firewall.Items.Clear();
                if (value != null)
                {
                    firewall.Items.AddRange(value.Connectivity.Values(false));
                    firewall.SelectedItem = value.Connectivity;
                    publicAddress.IPAddress = value.PublicIPAddr;
                }
                loading = false;
            }
        }

        /// <summary>Copies the shown settings into MainSystem's LAN of LanInstance.</summary>
        public void UpdateLanSettings()
        {
            if (MainSystem == null)
            {
                return;
            }
            ManagedCfgLANSettings lan = LanInstance == 2 ? MainSystem.Lan2 : MainSystem.Lan1;
            if (firewall.SelectedItem != null)
            {
                lan.Connectivity.SetValue(((GenericEnumClass<FirewallType>)firewall.SelectedItem).Native);
            }
            lan.PublicIPAddr = publicAddress.IPAddress;
        }

        /// <summary>Shows the LAN's validation errors of these settings beside them.</summary>
        public void ValidateControls()
        {
            errors.SetError(firewall, string.Empty);
            errors.SetError(publicAddress, string.Empty);
            if (lanSettings == null)
            {
                return;
            }
            foreach (ValidationErrorInfo error in lanSettings.ValidateAllFields())
            {
                if (error.Field == "Connectivity")
                {
                    errors.SetError(firewall, error.Error);
                }
                else if (error.Field == "PublicIPAddr")
                {
                    errors.SetError(publicAddress, error.Error);
                }
            }
        }

        private void Changed(object sender, EventArgs e)
        {
            if (!loading && parent != null)
            {
                parent.IsDirty = true;
            }
        }
    }
}
