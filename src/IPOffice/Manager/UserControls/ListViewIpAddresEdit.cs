using System;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits a list of IP addresses (the LRQ addresses of a gatekeeper); each row's Tag is its IPAddress.
    /// </summary>
    public class ListViewIpAddresEdit : ListViewItemEditBase
    {
        private readonly IPAddressControl ipAddressControl = new IPAddressControl { Dock = DockStyle.Top };

        public ListViewIpAddresEdit()
        {
            EditPanelGroupBox.Controls.Add(ipAddressControl);
        }

        [Browsable(false)]
        public ArrayList LRQIPAddresses
        {
            get
            {
                ArrayList addresses = new ArrayList();
                foreach (ListViewItem item in lvEntries.Items)
                {
                    addresses.Add(item.Tag);
                }
                return addresses;
            }
            set
            {
                lvEntries.Items.Clear();
                if (value != null)
                {
                    foreach (IPAddress address in value)
                    {
                        lvEntries.Items.Add(address.ToString()).Tag = address;
                    }
                }
                UpdateUI();
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            ipAddressControl.Text = string.Empty;
            base.btnAdd_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                ipAddressControl.IPAddress = (IPAddress)lvEntries.SelectedItems[0].Tag;
            }
            base.btnEdit_Click(sender, e);
        }

        /// <summary>Refuses 0.0.0.0 and an address already listed.</summary>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            IPAddress address = ipAddressControl.IPAddress;
            foreach (ListViewItem item in lvEntries.Items)
            {
                if ((_newEntry || !item.Selected) && address.Equals(item.Tag))
                {
                    MessageBox.Show(this, Resources.DUPLICATE_ENTRY, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ipAddressControl.Focus();
                    return;
                }
            }
            if (IPAddress.Any.Equals(address))
            {
                ipAddressControl.Focus();
                return;
            }
            ListViewItem row = _newEntry ? lvEntries.Items.Add(string.Empty) : lvEntries.SelectedItems[0];
            row.Text = address.ToString();
            row.Tag = address;
            base.btnOK_Click(sender, e);
        }
    }
}
