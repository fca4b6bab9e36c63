/*
 * Shows a system's PLDS licences and lets the user edit its WebLM connection settings. The
 * constructor fills a read-only list and labels from the system record, then binds the WebLM
 * controls to the Network of a cloned copy of that system. Edits land only on the clone. OK
 * validates the WebLM fields, writes the clone's Network back and calls Update, then binds a fresh
 * clone. Cancel binds a fresh clone, which drops any unsaved edits. PopulatePLDSLicences colours a
 * row red when configured usage goes past the licensed count or the licence mode calls for
 * attention.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Threading;
using System.Net.Sockets;
using System.Drawing;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;
using UpgdWiz;



namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Details pane registered for the Licences_12_0 record type; the system it describes is passed
    /// in and reached through _mySystem.
    /// </summary>
    public class LicencePagePLDS : DetailsPaneControl
    {
        #region private variables
        /// <summary>
        /// Licence record last handed to DataRecord; the form binds to a clone of it, not to this
        /// object.
        /// </summary>
        ManagedCfgLicencePLDS _currentRecord;
        /// <summary>
        /// System whose Network settings feed the WebLM controls; refreshed from _mySystem each
        /// time DataRecord is set.
        /// </summary>
        ManagedCfgSystem _currentSystemRecord;
        /// <summary>
        /// Working clone of the system; its Network object is what the WebLM controls edit, and OK
        /// saves it through data.Update().
        /// </summary>
        ManagedCfgSystem data;

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPagePLDSLic;
        private System.Windows.Forms.BindingSource managedCfgLicencePLDSBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ListView PLDSLicencesListView;
        private System.Windows.Forms.ColumnHeader colFeature;
        private System.Windows.Forms.ColumnHeader colCapacity;
        private System.Windows.Forms.ColumnHeader colLicStatus;
        private System.Windows.Forms.ColumnHeader colExpiryDate;
        private System.Windows.Forms.Label lbLicenceModeVal;
        private System.Windows.Forms.Label lbGracePeriod;
        private System.Windows.Forms.Label lbGracePeriodVal;
        private System.Windows.Forms.Label lbLicenceMode;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label lbVersionVal;
        private System.Windows.Forms.GroupBox grpWebLMConfiguration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbEnableWebLM;
        private System.Windows.Forms.NumericUpDown updWebLMPort;
        private System.Windows.Forms.TextBox tbWebLMURL;
        private System.Windows.Forms.TextBox tbWebLMURN;
        private System.Windows.Forms.BindingSource managedCfgNetworkServicesBindingSource;
        private System.Windows.Forms.Label lbHostId;
        private System.Windows.Forms.Label lbHostIdVal;

        public override HelpContextEnum HelpContext => HelpContextEnum.Licences;

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls.
        /// Branch-edition systems open read-only. The ListChanged handler is attached before
        /// SetWebLMDataRecord so the first binding already raises it.
        /// </summary>
        public LicencePagePLDS(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, ManagedRecord.ManagedRecordType.Licences_12_0, mSystem)
        {
            InitializeComponent();
            _currentSystemRecord = _mySystem;

            if (_mySystem != null && _mySystem.IsBranchEdition())
            {
                RecStatus = RecordStatus.ReadOnly;
            }
            if (_mySystem != null)
            {
                Caption = _mySystem.BranchLicenceMode.ToString();
            }
            PopulatePLDSLicences();
            managedCfgNetworkServicesBindingSource.ListChanged +=lcCallback;
            SetWebLMDataRecord();
        }

        /// <summary>
        /// Creating a record needs no setup on this page.
        /// </summary>
        public override void CreateInit()
        {}

        public override object DataRecord
        {
            // Returns the bound clone, so callers see the edited copy and not _currentRecord.
            get { return managedCfgLicencePLDSBindingSource.DataSource; }
            set
            {
                // A null value skips the clone but is still passed to the base, and the WebLM
                // binding is rebuilt either way.
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgLicencePLDS;
                    managedCfgLicencePLDSBindingSource.DataSource = _currentRecord.Clone();


                }
                base.DataRecord = value;
                // Taken after base.DataRecord runs, so the WebLM binding reflects the system as it
                // stands after the record change.
                _currentSystemRecord = _mySystem;

                SetWebLMDataRecord();
            }
        }

        /// <summary>
        /// Each call clones the whole system and rebinds its Network, throwing away unsaved WebLM
        /// edits. With no system record it does nothing, and the previous binding stays.
        /// </summary>
        private void SetWebLMDataRecord()
        {
            if (_currentSystemRecord != null)
            {
                data = (ManagedCfgSystem)_currentSystemRecord.Clone();
                // Cleared before the source is re-pointed, so no rows from the old clone stay
                // bound.
                managedCfgNetworkServicesBindingSource.Clear();
                managedCfgNetworkServicesBindingSource.DataSource = data.Network;
            }
        }
        /// <summary>
        /// Keeps the caption in step with the branch licence mode, matching what the constructor
        /// sets.
        /// </summary>
        protected override void  UpdateCaption()
        {
            if (_mySystem != null)
            {
                Caption=_mySystem.BranchLicenceMode.ToString();
            }
        }
        /// <summary>
        /// Rebuilds the list from scratch on every call. The VERSION licence fills the version
        /// label instead of a row, and virtual licences appear only when the application setting
        /// allows them.
        /// </summary>
        public void PopulatePLDSLicences()
        {
            PLDSLicencesListView.Items.Clear();

            foreach (ManagedCfgLicencePLDS item in _mySystem.PLDSLicenses())
            {
                if (item.LicenceEnumType == (int)PLDSLicType.VERSION)
                {
                    lbVersionVal.Text = item.Instances.ToString();//Version Value
                }
                else if ((!item.IsVirtual()) || MainForm._appData.ShowPLDSVirtualLicences)
                {// Populate LIst View

                ListViewItem NewRow = new ListViewItem();
                NewRow.Text = item.LicenceName;
                NewRow.SubItems.Add(item.Instances.ToString());
                NewRow.SubItems.Add(item.Status.ToString());


                string ExpDate = item.Expires;
                DateTime PldsExpiryDate;
                // In TryParseExact the "/" in "M/d/yyyy" means the current culture's date
                // separator, so under a culture that uses "." a slash-separated value fails to
                // parse and the raw string is shown. A parsed value is shown in the culture's long
                // date form.
                if (!string.IsNullOrEmpty(item.Expires) && DateTime.TryParseExact(item.Expires, "M/d/yyyy", System.Threading.Thread.CurrentThread.CurrentCulture, DateTimeStyles.None, out PldsExpiryDate))
                {
                    ExpDate = PldsExpiryDate.ToLongDateString(); 
                }
                    NewRow.SubItems.Add(ExpDate);

                // Red marks usage beyond the licence: for example, MaxSipCalls of 10 against a
                // SIPSESSIONS licence with 8 instances turns the row red. Port licences count only
                // under the matching voicemail modes, and EVMPORTS over SIP also needs a non-zero
                // AA override. MODE is red in central-licensed or trial mode whatever its count.
                if (((item.LicenceEnumType == (int)PLDSLicType.SIPSESSIONS) && (_mySystem.MaxSipCalls > item.Instances)) ||
                    ((item.LicenceEnumType == (int)PLDSLicType.VMPROPORTS) && (_mySystem.MaxVmproPorts > item.Instances) && (_mySystem.Voice.VoicemailModeProLite || _mySystem.Voice.VoicemailModeIntegralPro)) ||
                    ((item.LicenceEnumType == (int)PLDSLicType.EVMPORTS) && (_mySystem.MaxEvmPorts > item.Instances) && (_mySystem.Voice.VoicemailModeIntegral || _mySystem.Voice.VoicemailModeEssential)) ||
                    ((item.LicenceEnumType == (int)PLDSLicType.EVMPORTS) && (_mySystem.MaxEvmPorts > item.Instances) && (_mySystem.Voice.VoicemailModeMMOverSIP || _mySystem.Voice.VoicemailModeAAMOverSIP || _mySystem.Voice.VoicemailModeExternalOverSM) && _mySystem.Voice.VoiceMailAAOverride != 0) ||
                    ((item.LicenceEnumType == (int)PLDSLicType.USERS) && _mySystem.NoOfNativeUsersConfigured() > item.Instances) ||
                    ((item.LicenceEnumType == (int)PLDSLicType.ESSUSERS) && _mySystem.NoOfSurvivableUsersConfigured() > item.Instances) ||
                     ((item.LicenceEnumType == (int)PLDSLicType.MODE) && ((_mySystem.BranchLicenceMode.Native == BranchLicMode.CENTRAL_SYSTEM_LICENCED) || (_mySystem.BranchLicenceMode.Native == BranchLicMode.TRIAL_MODE))) ||
                     ((item.LicenceEnumType == (int)PLDSLicType.T1_Additional_Channels) && (_mySystem.AdditionalChannelsConfiguredWithT1Licence() > item.Instances)) ||
                    ((item.LicenceEnumType == (int)PLDSLicType.E1_Additional_Channels) && (_mySystem.AdditionalChannelsConfiguredWithE1Licence() > item.Instances)))
                {
                    NewRow.ForeColor = System.Drawing.Color.Red;
                }
                PLDSLicencesListView.Items.Add(NewRow);
                }
            }

            // grace period(if any)
            if (_mySystem.BranchLicenceMode.Native == BranchLicMode.CENTRAL_SYSTEM_LICENCED)
            {
                // Grace days are shown only in central-licensed mode; the value text is filled in
                // either case.
                lbGracePeriod.Visible = true;
                lbGracePeriodVal.Visible = true;
                lbGracePeriodVal.Text = _mySystem.BranchGraceDays.ToString();
            }
            else
            {
                lbGracePeriod.Visible = false;
                lbGracePeriodVal.Visible = false;
            }
            lbGracePeriodVal.Text = _mySystem.BranchGraceDays.ToString();
            lbLicenceModeVal.Text = _mySystem.BranchLicenceMode.ToString();

            // In view mode the WebLM group stays visible on version 8 and later but cannot be
            // edited.
            if (MainForm.Instance.CurrentManagerMode.ActionType == ActionType.VIEW)
            {
                grpWebLMConfiguration.Enabled = false;
            }

            // The host id shown is the network dongle serial number; the whole WebLM group is
            // hidden below version 8.
            if (_mySystem != null && _mySystem.Version8AndHigher)
            {
                lbHostIdVal.Text = _mySystem.Network.DongleSerialNumber.ToString();
                grpWebLMConfiguration.Visible = true;               
            }
            else
            {
                grpWebLMConfiguration.Visible = false;
            }
        }
        /// <summary>
        /// Fields are checked only when WebLM is enabled, in the order URL, URN, port. The first
        /// empty one shows an error, cancels, takes focus and returns, so nothing is saved. A port
        /// of 0 counts as empty; the designer caps the port at 65535.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            if (cbEnableWebLM.Checked)
            {
                if (tbWebLMURL.Text.Trim() == string.Empty)
                {
                    UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("WEBLMURL_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    tbWebLMURL.Focus();
                    return;
                }
                if (tbWebLMURN.Text.Trim() == string.Empty)
                {
                    UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("WEBLMURN_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    tbWebLMURN.Focus();
                    return;
                }
                if (updWebLMPort.Value == 0)
                {
                    UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("WEBLMPORT_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    updWebLMPort.Focus();
                    return;
                }

            }
            // The controls write each change straight into data.Network through OnPropertyChanged
            // bindings. This step puts that object back on the clone, saves it, and then binds a
            // new clone.
            data.Network = managedCfgNetworkServicesBindingSource.DataSource as ManagedCfgNetworkServices;
            data.Update();
            SetWebLMDataRecord();
        }
        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            // Rebinding before the base handler runs makes sure the WebLM edits are discarded.
            SetWebLMDataRecord();
            base.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Only licence records are touched: their key is replaced with fixed placeholder text
        /// before binding.
        /// </summary>
        protected override void PrvDataBindRecord(ManagedRecord rec)
        {
            if (rec is ManagedCfgLicencePLDS)
            {
                ManagedCfgLicencePLDS Licence = rec as ManagedCfgLicencePLDS;
                Licence.LicenceKey = "<Licence>"; 

            }
        }

        protected override void PostDataBindRecord(ManagedRecord rec)
        {
            // Any completed bind leaves the page marked as changed.
            IsDirty = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The WebLM controls bind to the Network properties WebLMEnabled,
        /// WebLMURL, WebLMURN and WebLMPort, and the list has four detail columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicencePagePLDS));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePLDSLic = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbLicenceModeVal = new System.Windows.Forms.Label();
            this.lbGracePeriod = new System.Windows.Forms.Label();
            this.lbGracePeriodVal = new System.Windows.Forms.Label();
            this.lbLicenceMode = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbVersionVal = new System.Windows.Forms.Label();
            this.grpWebLMConfiguration = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbEnableWebLM = new System.Windows.Forms.CheckBox();
            this.managedCfgNetworkServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.updWebLMPort = new System.Windows.Forms.NumericUpDown();
            this.tbWebLMURL = new System.Windows.Forms.TextBox();
            this.tbWebLMURN = new System.Windows.Forms.TextBox();
            this.PLDSLicencesListView = new System.Windows.Forms.ListView();
            this.colFeature = new System.Windows.Forms.ColumnHeader();
            this.colCapacity = new System.Windows.Forms.ColumnHeader();
            this.colLicStatus = new System.Windows.Forms.ColumnHeader();
            this.colExpiryDate = new System.Windows.Forms.ColumnHeader();
            this.lbHostId = new System.Windows.Forms.Label();
            this.lbHostIdVal = new System.Windows.Forms.Label();
            this.managedCfgLicencePLDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPagePLDSLic.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpWebLMConfiguration.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgNetworkServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updWebLMPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLicencePLDSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePLDSLic);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPagePLDSLic
            // 
            resources.ApplyResources(this.tabPagePLDSLic, "tabPagePLDSLic");
            this.tabPagePLDSLic.Controls.Add(this.tableLayoutPanel2);
            this.tabPagePLDSLic.Name = "tabPagePLDSLic";
            this.tabPagePLDSLic.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.lbLicenceModeVal, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbGracePeriod, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbGracePeriodVal, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbLicenceMode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbVersion, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbVersionVal, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.grpWebLMConfiguration, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.PLDSLicencesListView, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbHostId, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbHostIdVal, 1, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lbLicenceModeVal
            // 
            resources.ApplyResources(this.lbLicenceModeVal, "lbLicenceModeVal");
            this.lbLicenceModeVal.Name = "lbLicenceModeVal";
            // 
            // lbGracePeriod
            // 
            resources.ApplyResources(this.lbGracePeriod, "lbGracePeriod");
            this.lbGracePeriod.Name = "lbGracePeriod";
            // 
            // lbGracePeriodVal
            // 
            resources.ApplyResources(this.lbGracePeriodVal, "lbGracePeriodVal");
            this.lbGracePeriodVal.Name = "lbGracePeriodVal";
            // 
            // lbLicenceMode
            // 
            resources.ApplyResources(this.lbLicenceMode, "lbLicenceMode");
            this.lbLicenceMode.Name = "lbLicenceMode";
            // 
            // lbVersion
            // 
            resources.ApplyResources(this.lbVersion, "lbVersion");
            this.lbVersion.Name = "lbVersion";
            // 
            // lbVersionVal
            // 
            resources.ApplyResources(this.lbVersionVal, "lbVersionVal");
            this.lbVersionVal.Name = "lbVersionVal";
            // 
            // grpWebLMConfiguration
            // 
            resources.ApplyResources(this.grpWebLMConfiguration, "grpWebLMConfiguration");
            this.tableLayoutPanel2.SetColumnSpan(this.grpWebLMConfiguration, 3);
            this.grpWebLMConfiguration.Controls.Add(this.tableLayoutPanel1);
            this.grpWebLMConfiguration.Name = "grpWebLMConfiguration";
            this.grpWebLMConfiguration.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbEnableWebLM, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.updWebLMPort, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbWebLMURL, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbWebLMURN, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbEnableWebLM
            // 
            resources.ApplyResources(this.cbEnableWebLM, "cbEnableWebLM");
            this.cbEnableWebLM.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "WebLMEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbEnableWebLM.Name = "cbEnableWebLM";
            this.cbEnableWebLM.UseVisualStyleBackColor = true;
            this.cbEnableWebLM.CheckedChanged += new System.EventHandler(this.cbEnableWebLM_CheckedChanged);
            // 
            // managedCfgNetworkServicesBindingSource
            // 
            this.managedCfgNetworkServicesBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgNetworkServices);
            // 
            // updWebLMPort
            // 
            resources.ApplyResources(this.updWebLMPort, "updWebLMPort");
            this.updWebLMPort.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgNetworkServicesBindingSource, "WebLMPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.updWebLMPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.updWebLMPort.Name = "updWebLMPort";
            this.updWebLMPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.updWebLMPort_KeyUp);
            // 
            // tbWebLMURL
            // 
            resources.ApplyResources(this.tbWebLMURL, "tbWebLMURL");
            this.tbWebLMURL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "WebLMURL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbWebLMURL.Name = "tbWebLMURL";
            // 
            // tbWebLMURN
            // 
            resources.ApplyResources(this.tbWebLMURN, "tbWebLMURN");
            this.tbWebLMURN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "WebLMURN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbWebLMURN.Name = "tbWebLMURN";
            // 
            // PLDSLicencesListView
            // 
            resources.ApplyResources(this.PLDSLicencesListView, "PLDSLicencesListView");
            this.PLDSLicencesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFeature,
            this.colCapacity,
            this.colLicStatus,
            this.colExpiryDate});
            this.tableLayoutPanel2.SetColumnSpan(this.PLDSLicencesListView, 3);
            this.PLDSLicencesListView.FullRowSelect = true;
            this.PLDSLicencesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PLDSLicencesListView.HideSelection = false;
            this.PLDSLicencesListView.Name = "PLDSLicencesListView";
            this.PLDSLicencesListView.UseCompatibleStateImageBehavior = false;
            this.PLDSLicencesListView.View = System.Windows.Forms.View.Details;
            // 
            // colFeature
            // 
            resources.ApplyResources(this.colFeature, "colFeature");
            // 
            // colCapacity
            // 
            resources.ApplyResources(this.colCapacity, "colCapacity");
            // 
            // colLicStatus
            // 
            resources.ApplyResources(this.colLicStatus, "colLicStatus");
            // 
            // colExpiryDate
            // 
            resources.ApplyResources(this.colExpiryDate, "colExpiryDate");
            // 
            // lbHostId
            // 
            resources.ApplyResources(this.lbHostId, "lbHostId");
            this.lbHostId.Name = "lbHostId";
            // 
            // lbHostIdVal
            // 
            resources.ApplyResources(this.lbHostIdVal, "lbHostIdVal");
            this.lbHostIdVal.Name = "lbHostIdVal";
            // 
            // managedCfgLicencePLDSBindingSource
            // 
            this.managedCfgLicencePLDSBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgLicencePLDS);
            // 
            // LicencePagePLDS
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Name = "LicencePagePLDS";
            this.tabControl1.ResumeLayout(false);
            this.tabPagePLDSLic.ResumeLayout(false);
            this.tabPagePLDSLic.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpWebLMConfiguration.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgNetworkServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updWebLMPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgLicencePLDSBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Host id is shown only while WebLM is off. This also runs when binding sets Checked, so
        /// the labels follow the loaded value.
        /// </summary>
        private void cbEnableWebLM_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableWebLM.Checked)
            {
                lbHostId.Visible = false;
                lbHostIdVal.Visible = false;
            }
            else
            {
                lbHostId.Visible = true;
                lbHostIdVal.Visible = true;

            }
        }
        private void updWebLMPort_KeyUp(object sender, KeyEventArgs e)
        {
            // Typed port digits are compared with the clone's stored port, and any difference
            // marks the page dirty.
            if ((decimal)data.Network.WebLMPort != updWebLMPort.Value)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Signature matches ListChangedEventHandler.
        /// </summary>
        private delegate void lcHandler(object sender, ListChangedEventArgs e);
    }
}
