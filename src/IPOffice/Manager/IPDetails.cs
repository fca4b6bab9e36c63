/*
 * Edits one IP route record in a details pane, and also defines a small holder of three strings
 * (time profile, destination, fallback). Setting DataRecord rebuilds the destination list from the
 * system's configuration and binds a clone of the record to the BindingSource, which every input
 * control is bound to. OK commits that clone through Update and the entries pane. Cancel either
 * discards a new record or rebinds the unedited one. In partial template mode, each tab has a
 * group detail whose modification state drives the tab colour and the checkbox, and it decides
 * which group flags OK clears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Class to store the list in the BoundICR Target Combo box
    /// </summary>
    public class BoundICRTargetClass
    {
        /// <summary>
        /// The parameterless constructor sets all three fields to empty strings, so an object built
        /// that way never starts with null values.
        /// </summary>
        private String mytimeprofile;
        private String mydestination;
        private String myfallback;

        public BoundICRTargetClass()
        {
            mytimeprofile = "";
            mydestination = "";
            myfallback = "";
        }

        /// <summary>
        /// Stores the three arguments exactly as given, including null.
        /// </summary>
        public BoundICRTargetClass(String timeprofile, String destination, String fallback)
        {
            mytimeprofile = timeprofile;
            mydestination = destination;
            myfallback = fallback;
        }
        public String TimeProfile
        {
            get { return mytimeprofile; }
            set { mytimeprofile = value; }
        }

        public String Destination
        {
            get { return mydestination; }
            set { mydestination = value; }
        }

        public String Fallback
        {
            get { return myfallback; }
            set { myfallback = value; }
        }
    }

    public class IPRoutePages : DetailsPaneControl
    {
        /// <summary>
        /// Holds the record passed to DataRecord, while the binding source edits a clone of it.
        /// Until OK reassigns it, this field keeps the values from before editing, which is what
        /// Cancel rebinds.
        /// </summary>
        private ManagedCfgIPRoute _currentRecord = null;
        private TabControl IPRoutePage;
        private TabPage IPRouteSheet;
        private Label metrictxt;
        private Label ipaddrtxt;
        private Label ifacenametxt;
        private Label gwipaddrtxt;
        private Label ipmasktxt;
        private CheckBox ProxyARPchb;
        private ComboBox DestinationCB;
        private NumericUpDown MetricNUD;
        /// <summary>
        /// Every input control binds to a property of this source's DataSource. That starts as the
        /// type ManagedCfgIPRoute and becomes a record clone once DataRecord is set.
        /// </summary>
        private BindingSource managedCfgIPRouteBindingSource;
        private TableLayoutPanel tableLayoutPanel1;
        private IPNetMaskControl ipNetMaskControl1;
        private IPAddressControl ipAddrGatewayIpAddress;
        private IPAddressControl ipAddrIpAddress;
        private System.ComponentModel.IContainer components;  
      
        public override HelpContextEnum HelpContext { get{ return HelpContextEnum.hsREdit_IP_RouteDestinationIPTab;  }}
        public override object DataRecord
        {
            // Returns the clone being edited, not the object that was passed to the setter.
            get { return this.managedCfgIPRouteBindingSource.DataSource; }
            set
            {
                // A null value skips all setup and is only passed on to the base class.
                if (null != value)
                {
                    _currentRecord = value as ManagedCfgIPRoute;
                    // The list is rebuilt for each record, so it reflects the system's current
                    // services, tunnels, VLANs and dial-in users before the Destination binding is
                    // applied.
                    InitializeDestinationComboBox();

                    // Proxy ARP is shown when the system is below 8.1 or IsGaldeviaInside()
                    // returns zero or less, and hidden otherwise.
                    if (false == _mySystem.Version81AndHigher || 0 >= _mySystem.IsGaldeviaInside())
                        ProxyARPchb.Visible = true;
                    else
                        ProxyARPchb.Visible = false;

                    // Binding a clone keeps edits off the original record until OK, so Cancel can
                    // restore the page simply by rebinding _currentRecord.
                    this.managedCfgIPRouteBindingSource.DataSource = _currentRecord.Clone();
                    // Runs after _currentRecord is set, because PartialTemplateGroupCheck reads
                    // that record's group flags.
                    FillPartialGroupDetails();
                }
                base.DataRecord = value;
            }
        }
        /// <summary>
        /// InitializeComponent must run first, because it creates DestinationCB, which the next
        /// call fills. The page starts disabled. ListChanged is hooked only after the designer has
        /// assigned the initial typeof DataSource, so that assignment is not reported to
        /// lcCallback.
        /// </summary>
        public IPRoutePages(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, ManagedRecord.ManagedRecordType.IP_ROUTE_RECORD, mSystem)
        {
            InitializeComponent();
            InitializeDestinationComboBox();
            CreateInit();
            EnablePage(this, false);

            this.managedCfgIPRouteBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lcCallback);
        }

        public override void CreateInit()
        {
            // Nothing to do here
        }

        /// <summary>
        /// Builds the list in this order: LAN1, then LAN2 when allowed, then the names of services,
        /// tunnels, VLANs and users with DialInOn. Because &amp;&amp; binds tighter than ||, LAN2
        /// appears when IsLan2Applicable is true, or when both template conditions hold. Example:
        /// no LAN2, one service "SvcA" and one dial-in user "u1" gives LAN1, SvcA, u1. Names are
        /// added as they are, duplicates included.
        /// </summary>
        private void InitializeDestinationComboBox()
        {
            DestinationCB.Items.Clear();
            DestinationCB.Items.Add("LAN1");

            if(_mySystem.IsLan2Applicable ||
                MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE &&
                MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.Profile28)
            {
                DestinationCB.Items.Add("LAN2");
            }
            
            foreach (ManagedCfgService servicesRec in _mySystem.Services())
                DestinationCB.Items.Add(servicesRec.Name);

            foreach (ManagedCfgTunnelL2TP tunnelsRec in _mySystem.Tunnels())
                DestinationCB.Items.Add(tunnelsRec.Name);

            foreach (ManagedCfgVLAN vLANsRec in _mySystem.VLANs())
                DestinationCB.Items.Add(vLANsRec.Name);
            
            foreach(ManagedCfgUser user in _mySystem.Users())
            {
                if (user.DialInOn == true)
                    DestinationCB.Items.Add(user.Name);
            }
        }

        /// <summary>
        /// With no record, the caption is left unchanged.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (null != _currentRecord)
                Caption = _currentRecord.ToString();
        }

        /// <summary>
        /// When the size check fails, an error is shown, e.Cancel is set and nothing is committed.
        /// Otherwise the edited clone is updated and pushed to the entries pane, and a new record
        /// is also displayed and its tree branch refreshed. The binding is then reset to
        /// _origDataRecord.
        /// </summary>
        public override void btnOK_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (EntriesPane.CheckForMaxRecordSize(_currentRecord))
            {
                string custommsg = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                // New records get their own wording. In either case {0} is filled with the list
                // name from GetListName.
                if (RecStatus == RecordStatus.New)
                    custommsg = Galdevia.IPOffice.Manager.Properties.Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;

                UpgradeWiz.ShowMessageBox(this,
                    String.Format(custommsg, _mySystem.GetListName(_currentRecord.Type, true)),
                    Galdevia.IPOffice.Manager.Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // DataRecord returns the clone, so this makes the edited copy the committed record.
            _currentRecord = DataRecord as ManagedCfgIPRoute;
            _currentRecord.Update();

            EntriesPane.UpdateEntry(_currentRecord);

            if (RecStatus == RecordStatus.New)
            {
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }

            // Must run before DataRecord is reassigned. In partial template mode the setter calls
            // FillPartialGroupDetails, which clears PartialGroupDetails and would lose the states
            // set by the checkbox.
            UpdatePartialGroupFlags();

            this.managedCfgIPRouteBindingSource.Clear();
            this.DataRecord = _origDataRecord;
        }

        /// <summary>
        /// Clears the binding first. A new record is handed to CleanUpCanceledNewRecord. An
        /// existing one is rebound from _currentRecord, which still holds the pre-edit values, so a
        /// fresh clone replaces the edited one.
        /// </summary>
        public override void btnCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.managedCfgIPRouteBindingSource.Clear();

            if (RecStatus == RecordStatus.New)
                CleanUpCanceledNewRecord(_currentRecord);
            else
                this.DataRecord = _currentRecord;

            base.btnCancel_Click(sender, e);
        }       

        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec is ManagedCfgIPRoute)
            {
                System.Net.IPAddress addr;
                ManagedCfgIPRoute route = (rec as ManagedCfgIPRoute);    

                System.Net.IPAddress.TryParse("192.168.0.0", out addr);
                route.IPAddr = addr;
                System.Net.IPAddress.TryParse("255.255.255.0", out addr);
                route.IPMask = addr;
            }
        }

        /// <summary>
        /// Puts focus on the IP address field and marks the page dirty, so a freshly bound record
        /// counts as changed before any typing.
        /// </summary>
        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            this.ipAddrIpAddress.Focus();
            IsDirty = true;
        }

        /// <summary>
        /// After the shared change callback, the Gateway property of the record being edited is
        /// validated again each time the destination changes.
        /// </summary>
        private void DestinationCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            icCallback(sender, e);

            if (this.DataRecord != null)
                (this.DataRecord as ManagedCfgIPRoute).Validate("Gateway");
        }

        #region Partial Template Related Methods

        /// <summary>
        /// Acts only in partial template mode and only on the selected tab's group. Checked sets
        /// the state to Current and unchecked sets it to None. Invalidate then repaints the tab
        /// through IPRoutePage_DrawItem.
        /// </summary>
        public override void PartialTemplateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ManagedCfgSystem.PartialTemplateMode == true)
            {
                CheckBox cb = sender as CheckBox;
                TabPage _currentTabPage = this.IPRoutePage.SelectedTab;
                if (_currentTabPage != null && PartialGroupDetails.ContainsKey(_currentTabPage.Name) == true)
                {
                    clsGroupDetail _grpDtl;
                    PartialGroupDetails.TryGetValue(_currentTabPage.Name, out _grpDtl);

                    if (null != _grpDtl)
                    {
                        if (true == cb.Checked)
                        {
                            _grpDtl.Modified = clsGroupDetail.ModificationType.Current;
                        }
                        else
                        {
                            _grpDtl.Modified = clsGroupDetail.ModificationType.None;
                        }

                        this.IPRoutePage.Invalidate();
                    }
                }
            }
        } 
        
        /// <summary>
        /// Registers one group, keyed by IPRouteSheet.Name and holding ngIP_Route. Its starting
        /// state is Previous if the record already carries that flag, and None otherwise. Owner
        /// drawing is switched on so DrawItem can colour the tab; Normal mode turns it off outside
        /// partial template mode.
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode == true)
            {
                PartialGroupDetails.Clear();
                List<PartialSysTemplate> _GroupList = new List<PartialSysTemplate>
                {
                    PartialSysTemplate.ngIP_Route
                };
                PartialGroupDetails.Add(IPRouteSheet.Name, new clsGroupDetail(IPRouteSheet, PartialTemplateGroupCheck(_GroupList), _GroupList));
                this.IPRoutePage.DrawMode = TabDrawMode.OwnerDrawFixed;
                this.IPRoutePage.Invalidate();
            }
            else
            {
                this.IPRoutePage.DrawMode = TabDrawMode.Normal;
            }
        }
        
        /// <summary>
        /// Returns Previous at the first group id flagged on _currentRecord, and None otherwise,
        /// including outside partial mode or with no record. Example: [ngIP_Route] with that flag
        /// set gives Previous.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if((ManagedCfgSystem.PartialTemplateMode == true) && (_currentRecord != null))
            {
                foreach (PartialSysTemplate _GrpId in _GroupList)
                {
                    if (_currentRecord.CheckGroupTemplateFlags(_GrpId) == true)
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Colours each tab by state: Previous uses PreviousModColor and Current uses
        /// CurrentModColor, while None keeps the default. For the selected tab it also sets the
        /// checkbox and enables the tab page only when the state is Current or Previous.
        /// </summary>
        private void IPRoutePage_DrawItem(object sender, DrawItemEventArgs e)
        {
            clsGroupDetail _grpDtl;
            TabControl _CurrentTabControl = sender as TabControl;
            TabPage _CurrentTabPage = null;
            // e.Index can exceed the page count, so the tab page stays null in that case.
            if (_CurrentTabControl.TabPages.Count > e.Index)
            {
                _CurrentTabPage = _CurrentTabControl.TabPages[e.Index];
            }

            if ((ManagedCfgSystem.PartialTemplateMode == true) && (_mySystem.IsTemplatePartial == true))
            {
                _grpDtl = null;
                if ((_CurrentTabPage != null) && (PartialGroupDetails.ContainsKey(_CurrentTabPage.Name) == true))
                {
                    PartialGroupDetails.TryGetValue(_CurrentTabPage.Name, out _grpDtl);
                    if (_grpDtl != null)
                    {
                        if (_grpDtl.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(_grpDtl.PreviousModColor), e.Bounds);
                        }
                        else if (_grpDtl.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(_grpDtl.CurrentModColor), e.Bounds);
                        }
                    }
                }
                this.PartialTemplateCBEvent(true);
                if (_CurrentTabPage != null && _CurrentTabControl.SelectedIndex == e.Index)
                {
                    if (_grpDtl != null &&
                        (_grpDtl.Modified == clsGroupDetail.ModificationType.Current ||
                         _grpDtl.Modified == clsGroupDetail.ModificationType.Previous))
                    {
                        this.PartialTemplateCheckBox.Checked = true;
                        EnablePage(_grpDtl.TemplateTabPage, true);
                    }
                    else
                    {
                        this.PartialTemplateCheckBox.Checked = false;
                        EnablePage(_grpDtl.TemplateTabPage, false);
                    }
                }
                this.PartialTemplateCBEvent(false);
            }

            // In owner-draw mode the text has to be painted here. The text shifts 1 pixel right,
            // and 2 pixels up when the state is exactly Selected or 1 pixel down otherwise.
            // Example: bounds at (10,5) on the selected tab draw the text at (11,3).
            if ((ManagedCfgSystem.PartialTemplateMode == true) && (_CurrentTabPage != null))
            {
                Rectangle _paddedBounds = e.Bounds;
                int yOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                _paddedBounds.Offset(1, yOffset);
                TextRenderer.DrawText(e.Graphics, _CurrentTabPage.Text, this.Font,
                    _paddedBounds, _CurrentTabPage.ForeColor);
            }
        }

        /// <summary>
        /// For each group with UpdateRequired whose state is None (checkbox cleared), clears every
        /// group id's template flag on _origDataRecord. Groups in the Current or Previous state
        /// keep their flags.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            clsGroupDetail _grpDtl;

            if ((ManagedCfgSystem.PartialTemplateMode == true) && (_mySystem.IsTemplatePartial == true))
            {
                ManagedCfgIPRoute _EditRecord = _origDataRecord as ManagedCfgIPRoute;
                if (_EditRecord != null)
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, clsGroupDetail> _GrpPair in PartialGroupDetails)
                    {
                        _grpDtl = _GrpPair.Value;
                        if ((_grpDtl.UpdateRequired == true)
                             && (_grpDtl.Modified == clsGroupDetail.ModificationType.None))
                        {
                            foreach (PartialSysTemplate _GrpId in _grpDtl.PartialGroupIdList)
                            {
                                _EditRecord.ClearGroupTemplateFlags(_GrpId);
                            }
                        }
                    }
                }
            }
        }

        #endregion Partial Template Related Methods

        /// <summary>
        /// The table puts labels in column 0 and inputs in column 1. Rows 0 to 5 hold IP address,
        /// mask, gateway, destination, metric and Proxy ARP. ProxyARP, IPAddr, Gateway and IPMask
        /// write back on every property change, while Destination and Metric use the default update
        /// mode. DestinationCB is a DropDownList bound through both Text and SelectedItem, so only
        /// listed names can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPRoutePages));
            this.IPRoutePage = new TabControl();
            this.IPRouteSheet = new TabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ProxyARPchb = new CheckBox();
            this.managedCfgIPRouteBindingSource = new BindingSource(this.components);
            this.metrictxt = new Label();
            this.ipaddrtxt = new Label();
            this.ifacenametxt = new Label();
            this.gwipaddrtxt = new Label();
            this.ipmasktxt = new Label();
            this.DestinationCB = new ComboBox();
            this.MetricNUD = new NumericUpDown();
            this.ipAddrIpAddress = new IPAddressControl();
            this.ipAddrGatewayIpAddress = new IPAddressControl();
            this.ipNetMaskControl1 = new IPNetMaskControl();
            this.IPRoutePage.SuspendLayout();
            this.IPRouteSheet.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgIPRouteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetricNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // IPRoutePage
            // 
            this.IPRoutePage.Controls.Add(this.IPRouteSheet);
            resources.ApplyResources(this.IPRoutePage, "IPRoutePage");
            this.IPRoutePage.Name = "IPRoutePage";
            this.IPRoutePage.SelectedIndex = 0;
            this.IPRoutePage.DrawItem += new DrawItemEventHandler(this.IPRoutePage_DrawItem);
            // 
            // IPRouteSheet
            // 
            resources.ApplyResources(this.IPRouteSheet, "IPRouteSheet");
            this.IPRouteSheet.Controls.Add(this.tableLayoutPanel1);
            this.IPRouteSheet.Name = "IPRouteSheet";
            this.IPRouteSheet.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.ProxyARPchb, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.metrictxt, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ipaddrtxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ifacenametxt, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gwipaddrtxt, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipmasktxt, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.DestinationCB, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.MetricNUD, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ipAddrIpAddress, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ipAddrGatewayIpAddress, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipNetMaskControl1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ProxyARPchb
            // 
            resources.ApplyResources(this.ProxyARPchb, "ProxyARPchb");
            this.ProxyARPchb.DataBindings.Add(new Binding("Checked", this.managedCfgIPRouteBindingSource, "ProxyARP", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ProxyARPchb.Name = "ProxyARPchb";
            // 
            // managedCfgIPRouteBindingSource
            // 
            this.managedCfgIPRouteBindingSource.DataSource = typeof(ManagedCfgIPRoute);
            // 
            // metrictxt
            // 
            resources.ApplyResources(this.metrictxt, "metrictxt");
            this.metrictxt.Name = "metrictxt";
            // 
            // ipaddrtxt
            // 
            resources.ApplyResources(this.ipaddrtxt, "ipaddrtxt");
            this.ipaddrtxt.Name = "ipaddrtxt";
            // 
            // ifacenametxt
            // 
            resources.ApplyResources(this.ifacenametxt, "ifacenametxt");
            this.ifacenametxt.Name = "ifacenametxt";
            // 
            // gwipaddrtxt
            // 
            resources.ApplyResources(this.gwipaddrtxt, "gwipaddrtxt");
            this.gwipaddrtxt.Name = "gwipaddrtxt";
            // 
            // ipmasktxt
            // 
            resources.ApplyResources(this.ipmasktxt, "ipmasktxt");
            this.ipmasktxt.Name = "ipmasktxt";
            // 
            // DestinationCB
            // 
            resources.ApplyResources(this.DestinationCB, "DestinationCB");
            this.DestinationCB.DataBindings.Add(new Binding("Text", this.managedCfgIPRouteBindingSource, "Destination", true));
            this.DestinationCB.DataBindings.Add(new Binding("SelectedItem", this.managedCfgIPRouteBindingSource, "Destination", true));
            this.DestinationCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DestinationCB.FormattingEnabled = true;
            this.DestinationCB.Name = "DestinationCB";
            this.DestinationCB.SelectedIndexChanged += new EventHandler(this.DestinationCB_SelectedIndexChanged);
            // 
            // MetricNUD
            // 
            resources.ApplyResources(this.MetricNUD, "MetricNUD");
            this.MetricNUD.DataBindings.Add(new Binding("Value", this.managedCfgIPRouteBindingSource, "Metric", true));
            this.MetricNUD.Name = "MetricNUD";
            // 
            // ipAddrIpAddress
            // 
            this.ipAddrIpAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddrIpAddress, "ipAddrIpAddress");
            this.ipAddrIpAddress.BackColor = SystemColors.Window;
            this.ipAddrIpAddress.DataBindings.Add(new Binding("Text", this.managedCfgIPRouteBindingSource, "IPAddr", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddrIpAddress.DrawBorder = true;
            this.ipAddrIpAddress.ForeColor = SystemColors.Highlight;
            this.ipAddrIpAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddrIpAddress.IPAddress")));
            this.ipAddrIpAddress.Name = "ipAddrIpAddress";
            this.ipAddrIpAddress.ReadOnly = false;
            // 
            // ipAddrGatewayIpAddress
            // 
            this.ipAddrGatewayIpAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddrGatewayIpAddress, "ipAddrGatewayIpAddress");
            this.ipAddrGatewayIpAddress.BackColor = SystemColors.Window;
            this.ipAddrGatewayIpAddress.DataBindings.Add(new Binding("Text", this.managedCfgIPRouteBindingSource, "Gateway", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddrGatewayIpAddress.DrawBorder = true;
            this.ipAddrGatewayIpAddress.ForeColor = SystemColors.Highlight;
            this.ipAddrGatewayIpAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddrGatewayIpAddress.IPAddress")));
            this.ipAddrGatewayIpAddress.Name = "ipAddrGatewayIpAddress";
            this.ipAddrGatewayIpAddress.ReadOnly = false;
            // 
            // ipNetMaskControl1
            // 
            this.ipNetMaskControl1.AllowNetmaskInput = true;
            resources.ApplyResources(this.ipNetMaskControl1, "ipNetMaskControl1");
            this.ipNetMaskControl1.AssociatedIPAddress = null;
            this.ipNetMaskControl1.BackColor = SystemColors.Window;
            this.ipNetMaskControl1.DataBindings.Add(new Binding("Text", this.managedCfgIPRouteBindingSource, "IPMask", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ipNetMaskControl1.DrawBorder = true;
            this.ipNetMaskControl1.ForeColor = SystemColors.Highlight;
            this.ipNetMaskControl1.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipNetMaskControl1.IPAddress")));
            this.ipNetMaskControl1.Name = "ipNetMaskControl1";
            this.ipNetMaskControl1.ReadOnly = false;
            // 
            // IPRoutePages
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.IPRoutePage);
            this.Name = "IPRoutePages";
            this.IPRoutePage.ResumeLayout(false);
            this.IPRouteSheet.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgIPRouteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetricNUD)).EndInit();
            this.ResumeLayout(false);
        }

        private delegate void lcHandler(object sender, System.ComponentModel.ListChangedEventArgs e);
    }
}
