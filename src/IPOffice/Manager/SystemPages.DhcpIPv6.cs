/*
 * Event handlers for the IPv6 DHCP controls on the LAN1 and LAN2 settings pages. Advanced buttons
 * add each LAN's DHCP pool tab page on demand and bring it forward. The IPv6 enable box, SLAAC box
 * and mode radio buttons decide which address, gateway and mode controls can be edited. Pool and
 * persistence edits set IsDirty so the containing pane registers a configuration change.
 */
using System;
using System.Windows.Forms;
namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        private void AdvancedDHCPIPV6LAN1_Click(object sender, EventArgs e)
        {
            // The pool page is added only when absent, so repeated clicks reuse one page instead
            // of adding duplicates.
            if (!Lan1SubTab.Controls.Contains(Lan1DHCPPoolIPv6))
            {
                Lan1SubTab.Controls.Add(Lan1DHCPPoolIPv6);
            }
            Lan1SubTab.SelectedTab = Lan1DHCPPoolIPv6;
            Lan1DHCPPoolIPv6.Focus();
        }

        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            // Address and gateway fields are editable only when IPv6 is on, SLAAC is off and
            // client mode is not checked; with IPv6 on and SLAAC checked, the SLAAC box is the
            // only enabled control among these.
            iPv6LAN2.Enabled = (enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked && !ClientDHCPipv6LAN2.Checked);
            NumDHCPaddrIPv6LAN2.Enabled = enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked;
            SVfullDHCPipv6LAN2.Enabled = enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked;
            SVlessDHCPipv6LAN2.Enabled = enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked;
            ClientDHCPipv6LAN2.Enabled = enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked;
            DisabledDHCPipv6LAN2.Enabled = enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked;
            AdvancedDHCPIPV6LAN2.Enabled = enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked;
            CheckBoxSLAACLAN2.Enabled = enbleIPv6LAN2.Checked;
            // The HTTP IPv6 address and its label are hidden rather than disabled when IPv6 is
            // off.
            HttpIPv6Addr.Visible = enbleIPv6LAN2.Checked;
            label118IPv6.Visible = enbleIPv6LAN2.Checked;
            GatewayLan2IPv6.Enabled = (enbleIPv6LAN2.Checked && !CheckBoxSLAACLAN2.Checked && !ClientDHCPipv6LAN2.Checked);
        }

        private void AdvancedDHCPIPV6LAN2_Click(object sender, EventArgs e)
        {
            // Uses the same add-if-absent, select and focus steps as LAN1, with the LAN2 sub-tab
            // and pool page.
            if (!Lan2SubTab.Controls.Contains(Lan2DHCPPoolIPv6))
            {
                Lan2SubTab.Controls.Add(Lan2DHCPPoolIPv6);
            }
            Lan2SubTab.SelectedTab = Lan2DHCPPoolIPv6;
            Lan2DHCPPoolIPv6.Focus();
        }

        private void ResetChecks()
        {
            DisabledDHCPipv6LAN1.Checked = false;
            SVfullDHCPipv6LAN1.Checked = false;
            SVlessDHCPipv6LAN1.Checked = false;
            ClientDHCPipv6LAN1.Checked = false;
            DisabledDHCPipv6LAN1.Checked = false;
        }
        private void DisabledDHCPipv6LAN1_CheckedChanged(object sender, EventArgs e)
        {
            // The LAN1 mode buttons are cleared first and the sender is then checked, so the
            // sender ends up checked even when it raised the event by being unchecked.
            ResetChecks();
            RadioButton rb = sender as RadioButton;
            if (rb != null)
            {
                rb.Checked = true;
                // The sender is matched by control name: client mode disables manual address and
                // gateway entry, and any other sender re-enables them.
                if (rb.Name == "ClientDHCPipv6LAN1")
                {
                    iPv6LAN1.Enabled = false;
                    GatewayLan1IPv6.Enabled = false;
                }
                else
                {
                    iPv6LAN1.Enabled = true;
                    GatewayLan1IPv6.Enabled = true;
                }
            }
        }

        private void ResetChecks_lan2()
        {
            DisabledDHCPipv6LAN2.Checked = false;
            SVfullDHCPipv6LAN2.Checked = false;
            SVlessDHCPipv6LAN2.Checked = false;
            ClientDHCPipv6LAN2.Checked = false;
            DisabledDHCPipv6LAN2.Checked = false;
        }
        private void DisabledDHCPipv6LAN2_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the LAN1 handler for the LAN2 mode buttons, address and gateway.
            ResetChecks_lan2();
            RadioButton rb = sender as RadioButton;

            if (rb != null)
            {
                rb.Checked = true;
                if (rb.Name == "ClientDHCPipv6LAN2")
                {
                    GatewayLan2IPv6.Enabled = false;
                    iPv6LAN2.Enabled = false;
                }
                else
                {
                    iPv6LAN2.Enabled = true;
                    GatewayLan2IPv6.Enabled = true;
                }
            }
        }

        private void DhcpPoolChanged(object sender, EventArgs e)
        {
            // A change has been made to the DHCP settings via the popup pane.
            // Make sure ancestor knows that user config has changed.
            IsDirty = true;
        }
        private void dirtyPersistant(object sender, EventArgs e)
        {
            // The ACO group box follows the persist-gateway check box, and any toggle counts as a
            // configuration change.
            groupBoxACO.Enabled = checkBoxPersistGatewayEnable.Checked;
            IsDirty = true;
        }
    }//class SystemPages 

}//namespace Galdevia.IPOffice.Manager
