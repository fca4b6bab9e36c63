/*
 * Extends the list-edit base with one labelled text box for adding or changing a single list
 * entry. Add, Edit and double-click set _newEntry and load the text box. OK then checks the text
 * against the tab page or access-control list that contains it, and either appends a new item or
 * rewrites the first selected one before calling the base OK handler. Any failed check shows a
 * message box and returns early, so the base handler is not reached. The text box's MaxLength
 * comes from a bound ControlLimits instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class ListViewItemEdit : ListViewItemEditBase
    {
        /// <summary>
        /// Longest accepted SIP user-agent text: 79 characters pass and 80 are rejected, for both
        /// user-agent lists.
        /// </summary>
        private int MAX_SIP_UA_LEN = 79;
        /// <summary>
        /// Entry cap shared by all three access-control lists; with 20 items present, adding
        /// another is refused.
        /// </summary>
        private int MAX_ENTRIES_COUNT = 20;
        public ListViewItemEdit()
        {
            InitializeComponent();
            // otherwise the tbItem doesn't limit to configured value.
            controlLimitsBindingSource.DataSource = new ControlLimits();
        }

        public string EditTabItemLabel
        {
            get
            {
                return lbItem.Text;
            }
            set
            {
                lbItem.Text = value;
            }
        }

        public string EditTabItemText
        {
            get
            {
                return tbItem.Text;
            }
            set
            {
                tbItem.Text = value;
            }
        }

        /// <summary>
        /// Ignored in read-only mode; otherwise behaves exactly like the Edit button.
        /// </summary>
        protected override void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (read_only)
            {
                return;
            }
            DoItemEdit();
        }

        /// <summary>
        /// When the OK button is clicked in the LiistView control add the edited item into the list box
        /// and call the parents OK method to close the dialog down out.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnOK_Click(object sender, EventArgs e)
        {
            //If the sender is a Tabpage assign the control to the parent object then do the item edit
            //Check if the sender is a tab page
            Control listViewItemEditTab = (Control)sender;
            // When the sender is a TabControl, its selected page becomes the context for the
            // page-specific checks below.
            if ((listViewItemEditTab) != null && listViewItemEditTab.GetType() == typeof(TabControl))
            {
                listViewItemEditTab = ((TabControl)listViewItemEditTab).SelectedTab;
            }
            else if ((listViewItemEditTab) != null && listViewItemEditTab.GetType() == typeof(Button))
            {
                // When the sender is a Button, walk up the parent chain until a TabPage is found
                // or the chain ends. Each ancestor named as one of the three access-control lists
                // is validated on the way up.
                while ((listViewItemEditTab) != null)
                {
                    listViewItemEditTab = listViewItemEditTab.Parent;
                    if ((listViewItemEditTab) != null && listViewItemEditTab.GetType() == typeof(TabPage))
                        break;
                    if (listViewItemEditTab != null)
                    {
                        if ((listViewItemEditTab.Name == "lvIPWhitelist") ||
                           (listViewItemEditTab.Name == "lvUAWhitelist") ||
                           (listViewItemEditTab.Name == "lvUABlacklist"))
                        {
                            //Do checks against for txt length and IP validation
                            bool isValidInput = ValidateAccessControlList(listViewItemEditTab.Name, _newEntry);
                            // A failed list check has already shown its message, so leave without
                            // adding, updating or closing.
                            if (isValidInput == false)
                                return;
                        }
                    }
                }
            }

            // On the DND page an entry that is empty or only whitespace is refused.
            if ((listViewItemEditTab) != null && listViewItemEditTab.GetType() == typeof(TabPage) && (listViewItemEditTab.Name) == "PageDND" && EditTabItemText.Trim() == String.Empty)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.DID_EXCEPTION_MUST_NOT_BLANK, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //Inside mode - do not allow VM_TRUNCATE_TIME in source number
            if ((listViewItemEditTab) != null && listViewItemEditTab.GetType() == typeof(TabPage) && (listViewItemEditTab.Name) == "PageSourceNumbers" && !(MainForm.Instance.CurrentSystem is DummyManagedCfgSystem)
                && MainForm.Instance.CurrentSystem.IsGaldeviaInside() > 0 && EditTabItemText.Trim().Contains("VM_TRUNCATE_TIME"))
            {
                // With a real, non-dummy system reporting inside mode, source numbers containing
                // VM_TRUNCATE_TIME are refused, and the text box is cleared so the value cannot be
                // resubmitted unchanged.
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("GALDEVIA_INSIDE_INVALID_SOURCENUMBER"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbItem.Text = string.Empty;
                return;
            }
            // _newEntry was set by Add (true) or by DoItemEdit (false). An update only touches the
            // first selected item and does nothing if the selection is empty.
            if (_newEntry)
            {
                // Add
                lvEntries.Items.Add((EditTabItemText));
            }
            else
            {
                // Update
                if (lvEntries.SelectedItems.Count > 0)
                    lvEntries.SelectedItems[0].Text = EditTabItemText;
            }

            base.btnOK_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            DoItemEdit();
        }

        /// <summary>
        /// Marks the next OK as an append, clears the text box and enters editing with focus in the
        /// box.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            _newEntry = true;

            EditTabItemText = "";
            Editing = true;
            tbItem.Focus();
        }

        /// <summary>
        /// Returns true when the text is acceptable. It needs exactly four dot-separated parts that
        /// each parse as Byte, in at most 15 characters.
        /// </summary>
        private bool ValidateIpErr(string ip)
        {
            // The split keeps empty parts, so "1..2.3" gives four parts but fails the byte parse.
            string[] ipPart = ip.Split('.');
            Byte o = 0;

            if (ip.Length > 15 || ipPart.Length != 4)
            {
                return false;
            }
            // Quad is not a number?
            if (!Byte.TryParse(ipPart[0], out o) || !Byte.TryParse(ipPart[1], out o) || !Byte.TryParse(ipPart[2], out o) || !Byte.TryParse(ipPart[3], out o))
            {
                return false;
            }

            // Loopback is accepted here because the next check would otherwise reject it for its
            // leading 127.
            if (ipPart[0] == "127" && ipPart[1] == "0" && ipPart[2] == "0" && ipPart[3] == "1")
                return true;
            // Invalid IP (x.x.x.0?) 
            if (ipPart[0] == "0" || ipPart[0] == "127" || ipPart[3] == "0")
            {
                return false;
            }
            // Invalid IP Addr
            if (ipPart[0] == "255" || ipPart[1] == "255" || ipPart[2] == "255" || ipPart[3] == "255")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false after showing one message when the text or the entry count breaks that
        /// list's rules. Messages are prepared in the switch and shown below in a fixed order:
        /// entry cap first, then user-agent length, then IP validity.
        /// </summary>
        private bool ValidateAccessControlList(string ctrlName, Boolean isNewEntry)
        {
            bool isValid = true;
            string maxEntriesErrMsg = string.Empty;
            string uaMaxLenErrMsg = string.Empty;
            string ipValidityErrMsg = string.Empty;
            
            // Names outside the three lists leave every message empty, so none of the checks below
            // can fail.
            switch (ctrlName)
            {
                case "lvUABlacklist":
                    maxEntriesErrMsg = string.Format(LocalisedString.GetString("SIP_UA_BLKLIST_ENTRIES_MAX"), MAX_ENTRIES_COUNT);
                    if (EditTabItemText.Length > MAX_SIP_UA_LEN)
                        uaMaxLenErrMsg = string.Format(LocalisedString.GetString("SIP_UA_TXT_MAX_LEN"), MAX_SIP_UA_LEN);
                    break;

                case "lvUAWhitelist":
                    maxEntriesErrMsg = string.Format(LocalisedString.GetString("SIP_UA_WHTLIST_ENTRIES_MAX"), MAX_ENTRIES_COUNT);
                    if (EditTabItemText.Length > MAX_SIP_UA_LEN)
                        uaMaxLenErrMsg = string.Format(LocalisedString.GetString("SIP_UA_TXT_MAX_LEN"), MAX_SIP_UA_LEN);
                    break;

                case "lvIPWhitelist":
                    maxEntriesErrMsg = string.Format(LocalisedString.GetString("IP_WHTLIST_ENTRIES_MAX"), MAX_ENTRIES_COUNT);
                    if (ValidateIpErr(EditTabItemText) == false)
                        ipValidityErrMsg = LocalisedString.GetString("IP_WHTLIST_INVALID_IPADDR");
                    break;
            }

            //is it to allow adding
            if (isNewEntry && lvEntries.Items.Count >= MAX_ENTRIES_COUNT && maxEntriesErrMsg != string.Empty)
            {
                UpgradeWiz.ShowMessageBox(this, maxEntriesErrMsg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (ctrlName == "lvUABlacklist" || ctrlName == "lvUAWhitelist")
            {
                if (EditTabItemText.Length > MAX_SIP_UA_LEN)
                {
                    UpgradeWiz.ShowMessageBox(this, uaMaxLenErrMsg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (ctrlName == "lvIPWhitelist")
            {
                if (ipValidityErrMsg != string.Empty)
                {
                    UpgradeWiz.ShowMessageBox(this, ipValidityErrMsg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // isValid is never changed, so reaching this line always means valid.
            return isValid;
        }
        /// <summary>
        /// Does nothing without a selection. Otherwise it marks the next OK as an update and loads
        /// the first selected item's text for editing.
        /// </summary>
        private void DoItemEdit()
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                _newEntry = false;

                // Edit Selected Entry
                ListViewItem item = lvEntries.SelectedItems[0];

                this.EditTabItemText = item.Text;
                Editing = true;
                tbItem.Focus();
            }
        }
    }
}
