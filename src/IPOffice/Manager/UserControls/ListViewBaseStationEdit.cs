/*
 * Edits a list of base-station MAC addresses for an ADMM line, built on ListViewItemEditBase's
 * pattern of a list plus an edit panel. Callers fill the list through BaseStationAddresses, which
 * stores a clone of each MacAddress in its row's Tag. ADMMLine must be supplied before OK is
 * pressed, because validation reads the line's fixed MAC and its system's DHCP settings. Add and
 * Edit prime the MAC control before the base class opens the panel. OK rejects duplicates and the
 * line's own fixed MAC, warns when DHCP address space looks too small, and then adds a new row or
 * rewrites the selected one.
 */
namespace Galdevia.IPOffice.Manager.UserControls
{
    using Galdevia.IPOffice.Help;
    using Galdevia.IPOffice.Localise;
    using Galdevia.IPOffice.Manager.Properties;
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using UpgdWiz;

    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="MAC", Justification="MAC is a known acronym")]
    public partial class ListViewBaseStationEdit : ListViewItemEditBase
    {
        #region Private Fields

        /// <summary>
        /// Assigned only through ADMMLine; btnOK_Click and TestDhcpServerSupport dereference it, so
        /// it must be set before OK is used.
        /// </summary>
        private ManagedCfgADMMLine _admmLine;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private WindowsControlLibrary.MacAddressControl macAddressControl1;

        #endregion Private Fields

        #region Public Constructors

        public ListViewBaseStationEdit()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Returns true when a LAN in DHCP server mode can hand out at least qty addresses. LAN1 is
        /// tried first, and LAN2 is consulted only when LAN1 falls short and the system reports
        /// LAN2 as applicable. Before 4.2 the single DHCPAddressNumber is compared; from 4.2 the
        /// pool sizes are summed, so pools of 10 and 5 give 15, which is enough for qty 15 but not
        /// 16. If neither LAN is a server, the result stays false.
        /// </summary>
        private bool TestDhcpServerSupport(int qty)
        {
            bool result = false;
            ManagedCfgSystem sys = _admmLine.ObjectsManagedSystem();
            if ((DHCPModeEnum)sys.Lan1.DHCPmode.Value == DHCPModeEnum.Server)
            {
                // Just need get one. Check which release we hav
                if (!sys.Version42AndHigher)
                {
                    // Only one range of addresses
                    result = sys.Lan1.DHCPAddressNumber >= qty;
                }
                else
                {
                    // Sum the sizes of all pools!
                    uint pools = 0;
                    foreach (ManagedDHCPAddressPool pool in sys.Lan1.DHCPPools)
                    {
                        pools += pool.PoolSize;
                    }
                    result = pools >= qty;
                }
            }
            if (!result)
            {
                if (sys.IsLan2Applicable && (DHCPModeEnum)sys.Lan2.DHCPmode.Value == DHCPModeEnum.Server)
                {
                    // Just need get one. Check which release we hav
                    if (!sys.Version42AndHigher)
                    {
                        // Only one range of addresses
                        result = sys.Lan2.DHCPAddressNumber >= qty;
                    }
                    else
                    {
                        // Sum the sizes of all pools!
                        uint pools = 0;
                        foreach (ManagedDHCPAddressPool pool in sys.Lan2.DHCPPools)
                        {
                            pools += pool.PoolSize;
                        }
                        result = pools >= qty;
                    }                   
                }
            }
            return result;
        }

        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// The getter builds a new ArrayList of the rows' Tag objects in list order, so it reflects
        /// edits made with OK. The setter replaces every row; null leaves the list empty. Each
        /// address is cloned, so editing a row never changes the caller's object.
        /// </summary>
        [Browsable(false)]
        public ArrayList BaseStationAddresses
        {
            get
            {
                ArrayList result = new ArrayList();

                foreach (ListViewItem item in lvEntries.Items)
                {
                    result.Add(item.Tag);
                }

                return result;
            }
            set
            {
                lvEntries.Items.Clear();
                if (value != null)
                {
                    ListViewItem newItem;

                    foreach (MacAddress address in value)
                    {
                        newItem = lvEntries.Items.Add(address.ToString());
                        newItem.Tag = address.Clone();
                    }
                }

                // Runs after every replacement, including when value is null and the list was only
                // cleared.
                UpdateUI();
            }
        }

        #endregion Public Properties

        #region Public Properties
        public override HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.ADMMConfigurationForm; }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Write-only, with no getter; the line is kept only in _admmLine.
        /// </summary>
        [Browsable(false)]
        public ManagedCfgADMMLine ADMMLine
        {
            set { _admmLine = value; }
        }

        #endregion Public Properties

        /// <summary>
        /// Design mode uses fixed English captions and the runtime uses localised resources. The
        /// single column has no visible header and is sized from its header text.
        /// </summary>
        private void ListViewBaseStationEdit_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                this.EditEntryCaption = "Edit Mac Address";
                this.NewEntryCaption = "Add Mac Address";
                this.lvEntries.Columns.Add("Base Station Address List" );
            }
            else
            {
                this.EditEntryCaption = Resources.sEditMACAddress;
                this.NewEntryCaption = Resources.sAddMACAddress;
                this.lvEntries.Columns.Add(Resources.sBaseStationAddrList);
            }
            this.lvEntries.HeaderStyle = ColumnHeaderStyle.None;
            this.lvEntries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Each new entry starts from the same twelve-digit default the designer sets, not from
            // the last value edited.
            macAddressControl1.MacAddress = "000000000000";
            base.btnAdd_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selection the control keeps its previous value when the base handler runs.
            if (this.lvEntries.SelectedItems.Count > 0)
            {
                MacAddress address = this.lvEntries.SelectedItems[0].Tag as MacAddress;
                macAddressControl1.MacAddress = address.AsString;
            }
            base.btnEdit_Click(sender, e);
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvEntries.Items)
            {
                if (!item.Selected)
                {
                    // Check for duplicates... ignore self is not selected --> it is duplicate
                    MacAddress itemAddress = item.Tag as MacAddress;

                    // Compares the stored address's ToString text with the control's text using
                    // current-culture rules. A match shows DUPLICATE_ENTRY, refocuses the control
                    // and returns, so the panel stays open.
                    if (string.Compare(itemAddress.ToString(), this.macAddressControl1.MacAddress.ToString(),StringComparison.CurrentCulture ) == 0)
                    {
                        UpgradeWiz.ShowMessageBox(this, Resources.DUPLICATE_ENTRY, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.macAddressControl1.Focus();
                        return;
                    }
                }
            }
            // Prevent addition of ADMM Dongle MAC address
            if ( string.Compare(this._admmLine.FixedMac.ToString(), this.macAddressControl1.MacAddress,StringComparison.CurrentCulture ) == 0)
            {
                // The line's own fixed MAC gets the same DUPLICATE_ENTRY message and also aborts
                // the OK.
                UpgradeWiz.ShowMessageBox(this, Resources.DUPLICATE_ENTRY, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.macAddressControl1.Focus();
                return;
            }

            // check if adding this address would mean DHCP support not available
            if (!this.TestDhcpServerSupport(this.lvEntries.Items.Count + 1))
            {
                // This is only a warning, and the entry is still saved afterwards. The count
                // tested is always the current rows plus one, also when an existing row is being
                // edited.
                UpgradeWiz.ShowMessageBox(this, Resources.DHCPWARNING, "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }

            // _newEntry comes from the base class and tells Add from Edit. A new row gets a fresh
            // MacAddress as both its text and Tag. An edit changes the selected row's Tag in place
            // and refreshes its text.
            if (_newEntry)
            {
                MacAddress address = new MacAddress(this.macAddressControl1.MacAddress);
                ListViewItem item = this.lvEntries.Items.Add(address.ToString());
                item.Tag = address;
            }
            else
            {
                MacAddress address = this.lvEntries.SelectedItems[0].Tag as MacAddress;
                address.AsString = macAddressControl1.MacAddress;
                this.lvEntries.SelectedItems[0].Text = address.AsString;
            }
            // The base handler runs only after the row has been stored.
            base.btnOK_Click(sender, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose, then defers to the base class.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Windows Form Designer generated code
    }
}
