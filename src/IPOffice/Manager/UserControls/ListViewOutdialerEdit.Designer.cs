using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public class ListViewOutdialerEdit : ListViewItemEditBase
    {

        #region MEMBERS

        System.Windows.Forms.ListViewItem _itemBeingEdit = null;
        ManagedCfgProactiveIPOfficeServer _currentRecord = null;
        ManagedCfgApplicationProactive _mParentProactiveApp = null;
        bool isDefaultRow = false;
        #endregion

        #region DESIGNER MEMBERS

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource managedCfgApplicationProactiveBinding;
        private System.Windows.Forms.BindingSource managedCfgProactiveIPOfficeServerBinding;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFirstTrunk;
        private System.Windows.Forms.Label lblLastTrunk;
        private System.Windows.Forms.Label lblIPOffice;
        private System.Windows.Forms.Label lblLineGroupId;
        private WindowsControlLibrary.TextBoxNumericEx textBoxFirstTrunk;
        private WindowsControlLibrary.TextBoxNumericEx textLastTrunk;
        private WindowsControlLibrary.IPAddressControl ipAddressControl;
        private WindowsControlLibrary.TextBoxNumericEx textBoxLineGroupId;
        private System.Windows.Forms.ErrorProvider errProvider;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Specifies the UIs data record which is bound to the show UI data fields
        /// </summary>
        /// <value>The data record.</value>
        [Browsable(false)]
        public Object DataRecord
        {
            get
            {
                if (managedCfgProactiveIPOfficeServerBinding != null)
                {
                    return managedCfgProactiveIPOfficeServerBinding.DataSource;
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    if (value is ManagedCfgProactiveIPOfficeServer)
                    {
                        _currentRecord = (value as ManagedCfgProactiveIPOfficeServer);
                        Init(_currentRecord);
                        managedCfgProactiveIPOfficeServerBinding.DataSource = _currentRecord.Clone();
                    }
                }
            }
        }

        [Browsable(false)]
        public ManagedCfgApplicationProactive ParentProactiveApp
        {
            get
            {
                return _mParentProactiveApp;
            }
            set
            {
                _mParentProactiveApp = value;
            }
        }

        [Browsable(false)]
        public System.Collections.ArrayList ServerList
        {
            get => GetServerList();
            set
            {
                SetServerList(value);
                UpdateUI();
            }
        }

        #endregion

        #region CONSTRUCTORS

        public ListViewOutdialerEdit()
        {
            this.InitializeComponent();

            InitColumns();

            lvEntries.MultiSelect = false;

            this.textBoxLineGroupId.Visible = false;
            this.lblLineGroupId.Visible = false;
        }

        private void InitColumns()
        {
            if (!this.DesignMode)
            {
                lvEntries.Columns.Add(Galdevia.IPOffice.Manager.Properties.Resources.OUTDIALER_TRUNKRANGE);
                lvEntries.Columns.Add(Galdevia.IPOffice.Manager.Properties.Resources.OUTDIALER_IPOFFICE);
            }
            else
            {
                lvEntries.Columns.Add("Trunk Range");
                lvEntries.Columns.Add("IP Office");
            }

            lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvEntries.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        #endregion

        #region OVERRIDDEN PROPERTIES

        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            get { return Galdevia.IPOffice.Help.HelpContextEnum.None; }
        }

        #endregion

        #region VIRTUAL METHODS
        /// <summary>
        /// Overriden base button add click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            ipAddressControl.Enabled = true;
            isDefaultRow = false;
            NewEntryCaption = Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_SERVER_NEW");
            this._newEntry = true;
            ManagedCfgProactiveIPOfficeServer newObj = new ManagedCfgProactiveIPOfficeServer();
            this.DataRecord = newObj;
            Editing = true;
            btnCopy.Enabled = true;
            btnPaste.Enabled = true;
        }

        private void CheckDefaultRow()
        {
            if (lvEntries.SelectedItems.Count == 0)
            {
                return;
            }

            if(lvEntries.SelectedItems[0].Index == 0)
            {
                isDefaultRow = true;
                ipAddressControl.Enabled = false;
            }
            else
            {
                isDefaultRow = false;
                ipAddressControl.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the selected entry and updates the parent server list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            base.btnRemove_Click(sender, e);

            this._mParentProactiveApp.ServerList = this.GetServerList();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            EditEntryCaption = Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_SERVER_EDIT");

            DoEditServerList(sender, e);
            btnCopy.Enabled = true;
            btnPaste.Enabled = true;

        }

        protected override bool CanEdit()
        {
            CheckDefaultRow();
            // Only edit if there are items to edit!!
            if (lvEntries.SelectedItems.Count > 0)
            {
                ManagedCfgProactiveIPOfficeServer selectedEntry = lvEntries.SelectedItems[0].Tag
                    as ManagedCfgProactiveIPOfficeServer;
                if (selectedEntry != null)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        #endregion

        private void DoEditServerList(object sender, EventArgs e)
        {
            errProvider.Clear();

            // Find selected object and load it up into the edit panel
            if (lvEntries.SelectedItems.Count > 0)
            {
                _itemBeingEdit = lvEntries.SelectedItems[0];

                this.DataRecord = _itemBeingEdit.Tag;
            }

            base.btnEdit_Click(sender, e);

        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            IPAddress defaultIP = new IPAddress(0);
            //Update the binding source - the source itself should've been updated
            managedCfgProactiveIPOfficeServerBinding.EndEdit();

            ManagedCfgProactiveIPOfficeServer serverObj = (this.DataRecord) as ManagedCfgProactiveIPOfficeServer;

            if (!ValidateFields())
            {
                return;
            }

            // Special check for new objects
            if (_newEntry)
            {
                System.Windows.Forms.ListViewItem newItem = lvEntries.Items.Add(serverObj.FirstTrunk + "-" + serverObj.LastTrunk);

                if (serverObj.RemoteIP.Equals(defaultIP)) newItem.SubItems.Add("Local");
                else newItem.SubItems.Add(System.Convert.ToString(serverObj.RemoteIP));

                newItem.Tag = serverObj;
            }
            else if (_itemBeingEdit != null)
            {
                _itemBeingEdit.SubItems[0].Text = serverObj.FirstTrunk + "-" + serverObj.LastTrunk;

                if (serverObj.RemoteIP.Equals(defaultIP)) _itemBeingEdit.SubItems[1].Text = "Local";
                else _itemBeingEdit.SubItems[1].Text = System.Convert.ToString(serverObj.RemoteIP);

                _itemBeingEdit.Tag = serverObj;

                _itemBeingEdit = null;
            }

            _currentRecord = (ManagedCfgProactiveIPOfficeServer)serverObj.Clone();

            base.btnOK_Click(sender, e);
            this._mParentProactiveApp.ServerList = this.GetServerList();
            //We've added an item so fire the event
            OnItemChanged();
        }

        public override void btnCancel_Click(object sender, System.EventArgs e)
        {
            // On a cancel revert back to the original values
            if (_itemBeingEdit != null)
            {
                // Revert back to list view
                int index = _itemBeingEdit.Text.IndexOf("-");
                (_itemBeingEdit.Tag as ManagedCfgProactiveIPOfficeServer).FirstTrunk = Convert.ToInt32(_itemBeingEdit.Text.Substring(0, index));
                (_itemBeingEdit.Tag as ManagedCfgProactiveIPOfficeServer).LastTrunk = Convert.ToInt32(_itemBeingEdit.Text.Substring(index + 1, (_itemBeingEdit.Text.Length) - (index + 1)));
            }
            _itemBeingEdit = null;
            this.managedCfgProactiveIPOfficeServerBinding.Clear();
            base.btnCancel_Click(sender, e);

            // Special check for new objects
            if (_newEntry)
            {
                ServerList.Remove((ManagedCfgProactiveIPOfficeServer)DataRecord);
            }
        }


        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #region PRIVATE METHODS
        private void Init(ManagedCfgProactiveIPOfficeServer proactiveIpOfficeServer)
        {
            if (proactiveIpOfficeServer != null)
            {
                textBoxFirstTrunk.Text = proactiveIpOfficeServer.FirstTrunk.ToString();
                textLastTrunk.Text = proactiveIpOfficeServer.LastTrunk.ToString();
                ipAddressControl.IPAddress = proactiveIpOfficeServer.RemoteIP;
            }
        }
        #endregion

        #region LISTVIEW METHODS
        private void SetServerList(System.Collections.ArrayList value)
        {
            IPAddress defaultIP = new IPAddress(0);
            lvEntries.BeginUpdate();
            lvEntries.Items.Clear();

            if (value != null)
            {
                foreach (ManagedCfgProactiveIPOfficeServer serverObj in value)
                {
                    ListViewItem newItem = lvEntries.Items.Add(serverObj.FirstTrunk + "-" + serverObj.LastTrunk);

                    if (serverObj.RemoteIP.Equals(defaultIP)) newItem.SubItems.Add("Local");
                    else newItem.SubItems.Add(System.Convert.ToString(serverObj.RemoteIP));

                    newItem.Tag = serverObj.Clone();
                }
            }

            lvEntries.EndUpdate();
        }

        private System.Collections.ArrayList GetServerList()
        {
            System.Collections.ArrayList outList = new System.Collections.ArrayList();
            foreach (ListViewItem item in lvEntries.Items)
            {
                outList.Add(item.Tag as ManagedCfgProactiveIPOfficeServer);
            }

            return outList;
        }

        protected override void lvEntries_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            EditEntryCaption = Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_SERVER_EDIT");

            if (read_only == false)
            {
                DoEditServerList(sender, e);
            }
        }
        #endregion

        private bool ValidateFields()
        {
            bool validate = true;
            errProvider.Clear();

            //Validate First trunk
            if (string.IsNullOrEmpty(textBoxFirstTrunk.Text) || Convert.ToInt32(textBoxFirstTrunk.Text) == 0)
            {
                errProvider.SetError(textBoxFirstTrunk, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_EMPTY_TRUNK"));
                validate = false;
            }

            //Validate Last trunk
            if (string.IsNullOrEmpty(textLastTrunk.Text) || Convert.ToInt32(textLastTrunk.Text) == 0)
            {
                errProvider.SetError(textLastTrunk, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_EMPTY_TRUNK"));
                validate = false;
            }

            //Validation for non-empty Trunk Values
            if (!(string.IsNullOrEmpty(textBoxFirstTrunk.Text) ||
                    string.IsNullOrEmpty(textLastTrunk.Text)))
            {
                //Validate Last Trunk
                if (Convert.ToInt32(textLastTrunk.Text) < Convert.ToInt32(textBoxFirstTrunk.Text))
                {
                    errProvider.SetError(textLastTrunk, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_TRUNK_INVALID"));
                    validate = false;
                }
            }

            ArrayList trunkList = new ArrayList();

            //Create a trunk list based on the currently entered range
            if (!(string.IsNullOrEmpty(textBoxFirstTrunk.Text) ||
                    string.IsNullOrEmpty(textLastTrunk.Text)))
            {
                
                
                for (int outer = Convert.ToInt32(textBoxFirstTrunk.Text); outer <= Convert.ToInt32(textLastTrunk.Text); outer++)
                {
                    trunkList.Add(outer);
                }
            }

            //Check if the present range overlaps with any other value
            //If a range has already been created
            for (int outerIndex = 0; outerIndex < ParentProactiveApp.ServerList.Count; outerIndex++ )
            {
                int start = (ParentProactiveApp.ServerList[outerIndex] as ManagedCfgProactiveIPOfficeServer).FirstTrunk;
                int end = (ParentProactiveApp.ServerList[outerIndex] as ManagedCfgProactiveIPOfficeServer).LastTrunk;
                if(_itemBeingEdit == null || _itemBeingEdit.Index != outerIndex)
                    for (int innerIndex = start; innerIndex <= end; innerIndex++)
                    {
                        if (trunkList.Contains(innerIndex))
                        {
                            errProvider.SetError(textBoxFirstTrunk, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_TRUNK_OVERLAP"));
                            errProvider.SetError(textLastTrunk, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_TRUNK_OVERLAP"));
                            validate = false;
                            break;
                        }
                        trunkList.Add(innerIndex);
                    }


            }


            IPAddress ip = IPAddress.Parse(ipAddressControl.Text);
            byte[] ipBytes = ip.GetAddressBytes();
            if (ipBytes[0]==0 && ipBytes[1]==0 && ipBytes[2]==0 && ipBytes[3]==0 && isDefaultRow ) {
                // Considering the IP is Default row.
            } else {
                // Invalid Blank
                if ((ipBytes[0]==0 && ipBytes[1]==0 && ipBytes[2]==0 && ipBytes[3]==0) ||
                    (ipBytes[0] ==0) || (ipBytes[0]==255 && ipBytes[1]==255 && ipBytes[2]==255 && ipBytes[3]==255) ) {
                    errProvider.SetError(ipAddressControl, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_INVALID_IPADDR"));
                    validate = false;
                }

                for (int ipCount = 0; ipCount< 4; ipCount++) {
                    if (ipBytes[ipCount]==255) {
                        errProvider.SetError(ipAddressControl, Galdevia.IPOffice.Localise.LocalisedString.GetString("OUTDIALER_INVALID_IPADDR"));
                        validate = false;
                    }
                }
            }

            return validate;
        }

        private void textBoxFirstTrunk_Validated(object sender, EventArgs e)
        {
            ValidateFields();
        }

        private void textLastTrunk_Validated(object sender, EventArgs e)
        {
            ValidateFields();
        }

        private void ipAddressControl_Validated(object sender, EventArgs e)
        {
            ValidateFields();
        }
        private void SaveOnEnter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(this.btnOK, new EventArgs());
            }
        }

        #region DESIGNER METHODS

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewOutdialerEdit));
            this.managedCfgApplicationProactiveBinding = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgProactiveIPOfficeServerBinding = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFirstTrunk = new System.Windows.Forms.Label();
            this.lblLastTrunk = new System.Windows.Forms.Label();
            this.lblIPOffice = new System.Windows.Forms.Label();
            this.lblLineGroupId = new System.Windows.Forms.Label();
            this.textBoxFirstTrunk = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.textLastTrunk = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.textBoxLineGroupId = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgApplicationProactiveBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgProactiveIPOfficeServerBinding)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            this.EditPanel.Location = new System.Drawing.Point(0, 299);
            this.EditPanel.Size = new System.Drawing.Size(513, 143);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(363, 56);
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(363, 27);
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.AutoSize = true;
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.EditPanelGroupBox.Location = new System.Drawing.Point(3, 5);
            this.EditPanelGroupBox.Size = new System.Drawing.Size(352, 138);
            // 
            // managedCfgApplicationProactiveBinding
            // 
            this.managedCfgApplicationProactiveBinding.DataSource = typeof(ManagedCfgApplicationProactive);
            // 
            // managedCfgProactiveIPOfficeServerBinding
            // 
            this.managedCfgProactiveIPOfficeServerBinding.DataSource = typeof(ManagedCfgProactiveIPOfficeServer);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblFirstTrunk, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLastTrunk, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIPOffice, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLineGroupId, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxFirstTrunk, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textLastTrunk, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ipAddressControl, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLineGroupId, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(346, 119);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblFirstTrunk
            // 
            this.lblFirstTrunk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFirstTrunk.AutoSize = true;
            this.lblFirstTrunk.Location = new System.Drawing.Point(3, 8);
            this.lblFirstTrunk.Name = "lblFirstTrunk";
            this.lblFirstTrunk.Size = new System.Drawing.Size(114, 13);
            this.lblFirstTrunk.TabIndex = 0;
            this.lblFirstTrunk.Text = "First Trunk";
            this.lblFirstTrunk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastTrunk
            // 
            this.lblLastTrunk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastTrunk.AutoSize = true;
            this.lblLastTrunk.Location = new System.Drawing.Point(3, 38);
            this.lblLastTrunk.Name = "lblLastTrunk";
            this.lblLastTrunk.Size = new System.Drawing.Size(114, 13);
            this.lblLastTrunk.TabIndex = 1;
            this.lblLastTrunk.Text = "Last Trunk";
            this.lblLastTrunk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIPOffice
            // 
            this.lblIPOffice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIPOffice.AutoSize = true;
            this.lblIPOffice.Location = new System.Drawing.Point(3, 68);
            this.lblIPOffice.Name = "lblIPOffice";
            this.lblIPOffice.Size = new System.Drawing.Size(114, 13);
            this.lblIPOffice.TabIndex = 2;
            this.lblIPOffice.Text = "IP Office";
            this.lblIPOffice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLineGroupId
            // 
            this.lblLineGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineGroupId.AutoSize = true;
            this.lblLineGroupId.Location = new System.Drawing.Point(3, 98);
            this.lblLineGroupId.Name = "lblLineGroupId";
            this.lblLineGroupId.Size = new System.Drawing.Size(114, 13);
            this.lblLineGroupId.TabIndex = 3;
            this.lblLineGroupId.Text = "Line Group Id";
            this.lblLineGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFirstTrunk
            // 
            this.textBoxFirstTrunk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFirstTrunk.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgProactiveIPOfficeServerBinding, "FirstTrunk", true));
            this.textBoxFirstTrunk.Location = new System.Drawing.Point(123, 5);
            this.textBoxFirstTrunk.MaxLength = 4;
            this.textBoxFirstTrunk.Name = "textBoxFirstTrunk";
            this.textBoxFirstTrunk.Size = new System.Drawing.Size(200, 20);
            this.textBoxFirstTrunk.TabIndex = 4;
            this.textBoxFirstTrunk.Validated += new System.EventHandler(this.textBoxFirstTrunk_Validated);
            this.textBoxFirstTrunk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SaveOnEnter_KeyUp);
            this.textBoxFirstTrunk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // textLastTrunk
            // 
            this.textLastTrunk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textLastTrunk.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgProactiveIPOfficeServerBinding, "LastTrunk", true));
            this.textLastTrunk.Location = new System.Drawing.Point(123, 35);
            this.textLastTrunk.MaxLength = 4;
            this.textLastTrunk.Name = "textLastTrunk";
            this.textLastTrunk.Size = new System.Drawing.Size(200, 20);
            this.textLastTrunk.TabIndex = 5;
            this.textLastTrunk.Validated += new System.EventHandler(this.textLastTrunk_Validated);
            this.textLastTrunk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SaveOnEnter_KeyUp);
            this.textLastTrunk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.AllowNetmaskInput = false;
            this.ipAddressControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ipAddressControl.AutoSize = true;
            this.ipAddressControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgProactiveIPOfficeServerBinding, "RemoteIP", true));
            this.ipAddressControl.DrawBorder = true;
            this.ipAddressControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl.IPAddress")));
            this.ipAddressControl.Location = new System.Drawing.Point(123, 64);
            this.ipAddressControl.Name = "ipAddressControl";
            this.ipAddressControl.ReadOnly = false;
            this.ipAddressControl.Size = new System.Drawing.Size(200, 21);
            this.ipAddressControl.TabIndex = 6;
            this.ipAddressControl.Validated += new System.EventHandler(this.ipAddressControl_Validated);
            this.ipAddressControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SaveOnEnter_KeyUp);
            // 
            // textBoxLineGroupId
            // 
            this.textBoxLineGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLineGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgProactiveIPOfficeServerBinding, "LineGroupId", true));
            this.textBoxLineGroupId.Location = new System.Drawing.Point(123, 95);
            this.textBoxLineGroupId.MaxLength = 15;
            this.textBoxLineGroupId.Name = "textBoxLineGroupId";
            this.textBoxLineGroupId.Size = new System.Drawing.Size(200, 20);
            this.textBoxLineGroupId.TabIndex = 7;
            this.textBoxLineGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // ListViewOutdialerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListViewOutdialerEdit";
            this.Size = new System.Drawing.Size(513, 442);
            this.EditPanel.ResumeLayout(false);
            this.EditPanel.PerformLayout();
            this.EditPanelGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgApplicationProactiveBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgProactiveIPOfficeServerBinding)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
