/*
 * Extends the DS extension page for SIP extension records by adding a VoIP tab, a T38 Fax tab, a
 * force-authentication checkbox and an extension-mode combo with a DDI number grid. Assigning
 * DataRecord binds the record, its Voip part and its T38FaxFields to three binding sources, then
 * InitVPN configures tabs and visibility and snapshots the gains and extension number. btnOK_Click
 * compares against that snapshot, validates, writes the DDI list and mode back, and hands off to
 * the base page before rebinding. Change notifications from the sources and both user controls go
 * to the callbacks wired in Init.
 */
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Manager.UserControls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    #region Auto-generated designer stuff
    partial class ExtensionPagesSIP
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes the components container only on an explicit Dispose, not during
            // finalization. Everything registered with that container is released with it.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // The base dispose always runs, whether or not the container existed.
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionPagesSIP));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.managedCfgExtnSIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgT38FaxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            this.T38FaxControl = new Galdevia.IPOffice.Manager.UserControls.T38Fax();
            this.VoIP = new System.Windows.Forms.TabPage();
            this.T38FaxTab = new System.Windows.Forms.TabPage();
            this.ForceAuth_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.ForceAuth_cb = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbExtensionMode = new System.Windows.Forms.Label();
            this.lbDDINumber = new System.Windows.Forms.Label();
            this.cbExtensionMode = new System.Windows.Forms.ComboBox();
            this.dgvDDINumbers = new System.Windows.Forms.DataGridView();
            this.colSNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDDINumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtensionPageDS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).BeginInit();
            this.ExtensionBaseTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnSIPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).BeginInit();
            this.VoIP.SuspendLayout();
            this.T38FaxTab.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDDINumbers)).BeginInit();
            this.SuspendLayout();
            // 
            // ExtensionPageDS
            // 
            this.ExtensionPageDS.Controls.Add(this.tableLayoutPanel2);
            this.ExtensionPageDS.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            // 
            // ExtensionBaseTabControl
            // 
            this.ExtensionBaseTabControl.Controls.Add(this.VoIP);
            this.ExtensionBaseTabControl.Controls.Add(this.T38FaxTab);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.T38FaxTab, 0);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.VoIP, 0);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageDS, 0);
            // 
            // managedCfgExtnSIPBindingSource
            // 
            this.managedCfgExtnSIPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgExtnSIP);
            // 
            // managedCfgVoIPBindingSource
            // 
            this.managedCfgVoIPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgVoIP);
            // 
            // managedCfgT38FaxBindingSource
            // 
            this.managedCfgT38FaxBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgT38Fax);
            // 
            // voipControl
            // 
            resources.ApplyResources(this.voipControl, "voipControl");
            this.voipControl.DataRecord = null;
            this.voipControl.Name = "voipControl";
            this.voipControl.VoIP = null;
            // 
            // T38FaxControl
            // 
            resources.ApplyResources(this.T38FaxControl, "T38FaxControl");
            this.T38FaxControl.DataRecord = null;
            this.T38FaxControl.MyT38Fax = null;
            this.T38FaxControl.Name = "T38FaxControl";
            // 
            // VoIP
            // 
            resources.ApplyResources(this.VoIP, "VoIP");
            this.VoIP.Controls.Add(this.voipControl);
            this.VoIP.Name = "VoIP";
            this.VoIP.UseVisualStyleBackColor = true;
            // 
            // T38FaxTab
            // 
            resources.ApplyResources(this.T38FaxTab, "T38FaxTab");
            this.T38FaxTab.Controls.Add(this.T38FaxControl);
            this.T38FaxTab.Name = "T38FaxTab";
            this.T38FaxTab.UseVisualStyleBackColor = true;
            this.T38FaxTab.Enter += new System.EventHandler(this.T38FaxTab_Enter);
            // 
            // ForceAuth_label
            // 
            resources.ApplyResources(this.ForceAuth_label, "ForceAuth_label");
            this.ForceAuth_label.LinkedCheckBox = this.ForceAuth_cb;
            this.ForceAuth_label.Name = "ForceAuth_label";
            this.ForceAuth_label.TabStop = true;
            // 
            // ForceAuth_cb
            // 
            resources.ApplyResources(this.ForceAuth_cb, "ForceAuth_cb");
            this.ForceAuth_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnSIPBindingSource, "ForceAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForceAuth_cb.Name = "ForceAuth_cb";
            this.ForceAuth_cb.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.ForceAuth_cb, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ForceAuth_label, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbExtensionMode, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbDDINumber, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbExtensionMode, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.dgvDDINumbers, 1, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lbExtensionMode
            // 
            resources.ApplyResources(this.lbExtensionMode, "lbExtensionMode");
            this.lbExtensionMode.Name = "lbExtensionMode";
            // 
            // lbDDINumber
            // 
            resources.ApplyResources(this.lbDDINumber, "lbDDINumber");
            this.lbDDINumber.Name = "lbDDINumber";
            // 
            // cbExtensionMode
            // 
            this.cbExtensionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtensionMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbExtensionMode, "cbExtensionMode");
            this.cbExtensionMode.Name = "cbExtensionMode";
            this.cbExtensionMode.SelectedIndexChanged += new System.EventHandler(this.cbExtensionMode_SelectedIndexChanged);
            // 
            // dgvDDINumbers
            // 
            this.dgvDDINumbers.AllowUserToAddRows = false;
            this.dgvDDINumbers.BackgroundColor = System.Drawing.Color.White;
            this.dgvDDINumbers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDDINumbers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSNo,
            this.colDDINumber});
            resources.ApplyResources(this.dgvDDINumbers, "dgvDDINumbers");
            this.dgvDDINumbers.Name = "dgvDDINumbers";
            this.dgvDDINumbers.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDDINumbers_CurrentCellDirtyStateChanged);
            // 
            // colSNo
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.colSNo.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.colSNo, "colSNo");
            this.colSNo.Name = "colSNo";
            this.colSNo.ReadOnly = true;
            // 
            // colDDINumber
            // 
            resources.ApplyResources(this.colDDINumber, "colDDINumber");
            this.colDDINumber.Name = "colDDINumber";
            // 
            // ExtensionPagesSIP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExtensionPagesSIP";
            this.ExtensionPageDS.ResumeLayout(false);
            this.ExtensionPageDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).EndInit();
            this.ExtensionBaseTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnSIPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).EndInit();
            this.VoIP.ResumeLayout(false);
            this.VoIP.PerformLayout();
            this.T38FaxTab.ResumeLayout(false);
            this.T38FaxTab.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDDINumbers)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// The three binding sources are created with the components container, so they are
        /// disposed along with it.
        /// </summary>
        private BindingSource managedCfgExtnSIPBindingSource;
        private BindingSource managedCfgVoIPBindingSource;
        private BindingSource managedCfgT38FaxBindingSource;

        private VoipControl voipControl;
        private TabPage VoIP;
        private TabPage T38FaxTab;
        private T38Fax T38FaxControl;
        private CheckboxLabel ForceAuth_label;
        private NoLabelCheckBox ForceAuth_cb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbExtensionMode;
        private System.Windows.Forms.Label lbDDINumber;
        private System.Windows.Forms.ComboBox cbExtensionMode;
        private System.Windows.Forms.DataGridView dgvDDINumbers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDDINumber;


        #endregion
    }
    #endregion

    // Extension page for SIP extensions; adds the VoIP and T38 Fax tabs to the DS page.
    
    public partial class ExtensionPagesSIP : ExtensionPagesDS
    {
        /// <summary>
        /// Snapshots taken in InitVPN at each bind, so btnOK_Click can tell whether the gains or
        /// the extension number were edited.
        /// </summary>
        private int old_InputGain;
        private int old_OutputGain;
        /// <summary>
        /// Null or empty means no earlier number, which disables the user-package check in
        /// btnOK_Click.
        /// </summary>
        private string old_ExtnNumber;

        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            // Starts from the base value, so any tab not matched below keeps the base page's help
            // topic.
            get
            {
                // Call the base class HelpContext so that we don't interfere with it
                HelpContextEnum context = base.HelpContext;

                // The DS settings tab gets the SIP-specific topic here rather than the base one.
                if (this.ExtensionBaseTabControl.SelectedTab == this.ExtensionPageDS)
                {
                    context = HelpContextEnum.UG_EXTNS_SIP_PHONE_SETTINGS;
                }
                else if (this.ExtensionBaseTabControl.SelectedTab == this.T38FaxTab)
                {
                    context = HelpContextEnum.UG_EXTNS_T38_FAX_TAB;
                }
                else if (this.ExtensionBaseTabControl.SelectedTab == this.VoIP)
                {
                    context = HelpContextEnum.UG_EXTNS_SIP_VOIP_TAB;
                }

                return context;
            }
        }
        // Constructor
        public ExtensionPagesSIP(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, mSystem)
        {
            // Must run before anything below, because the designer creates ForceAuth_label,
            // ForceAuth_cb and the binding sources used next.
            InitializeComponent();

            // Finds the row after the last row holding a control in column 0 or column 2. For
            // example, if rows 0 to 4 are occupied in either column, rowIndex ends at 5.
            int rowIndex = 0;
            for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
            {
                if (tableLayoutPanel1.GetControlFromPosition(0, i) != null ||
                    tableLayoutPanel1.GetControlFromPosition(2, i) != null)
                    rowIndex = i + 1;
            }

            RowStyle row1 = new RowStyle(SizeType.AutoSize);

            // Adds one row when every existing row is already in use.
            if (rowIndex >= tableLayoutPanel1.RowCount)
                tableLayoutPanel1.RowCount++;

            // The layout has no style for a row it adds: one is added first.
            while (tableLayoutPanel1.RowStyles.Count <= rowIndex) tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // Overwrites whatever style was at that index, so the force-authentication row always
            // sizes to its content.
            tableLayoutPanel1.RowStyles[rowIndex] = row1;
            // Adding the controls here moves them out of tableLayoutPanel2, because a WinForms
            // control has only one parent.
            tableLayoutPanel1.Controls.Add(ForceAuth_label, 0, rowIndex);
            tableLayoutPanel1.Controls.Add(ForceAuth_cb, 2, rowIndex);

            // On version 11 and higher the force-authentication row stays in the layout but is
            // hidden.
            if (_mySystem.Version11AndHigher)
            {
                ForceAuth_cb.Visible = false;
                ForceAuth_label.Visible = false;
            }
            // General events

            Init();

            // The page starts disabled; EnablePage also refreshes the T38 and VoIP controls.
            EnablePage(this, false);
        }

        /// <summary>
        /// Intentionally empty override: this page does nothing extra on create.
        /// </summary>
        public override void CreateInit()
        {
        }

        /// <summary>
        /// Subscribes to change notifications of the bound records and the VoIP and T38 Fax controls.
        /// </summary>
        private void Init()
        {
            // All three binding sources share one list-changed callback, so an edit on any tab
            // reaches the same change handling.
            managedCfgExtnSIPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            managedCfgVoIPBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            managedCfgT38FaxBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            // The user controls report edits through their own ItemChanged event rather than
            // through the binding sources.
            T38FaxControl.ItemChanged += new EventHandler(icCallback);
            voipControl.ItemChanged += new EventHandler(icCallback);
        }
        /// <summary>
        /// InitVPN
        /// </summary>
        private void InitVPN()
        {
            // The T38 tab is added or removed on every bind, and the Contains checks stop it from
            // being added twice or removed when absent.
            if (_mySystem != null && _mySystem.SupportsT38Fax)
            {
                if (!ExtensionBaseTabControl.TabPages.Contains(T38FaxTab))
                    ExtensionBaseTabControl.TabPages.Add(T38FaxTab);
            }
            else
            {
                if (ExtensionBaseTabControl.TabPages.Contains(T38FaxTab))
                    ExtensionBaseTabControl.TabPages.Remove(T38FaxTab);
            }

            // Relies on the DataRecord setter having already assigned this source. The as cast
            // yields null if it holds anything other than a ManagedCfgExtnSIP.
            ManagedCfgExtnSIP record = managedCfgExtnSIPBindingSource.DataSource as ManagedCfgExtnSIP;
            voipControl.DataRecord = record;
            T38FaxControl.DataRecord = record;
            // These values come from _currentRecord, which the base page maintains, not from the
            // local record.
            old_InputGain = _currentRecord.InputGain;
            old_OutputGain = _currentRecord.OutputGain;
            old_ExtnNumber = _currentRecord.Extn;
            // From version 6, the record's persistence flag enables or disables every tab page. On
            // older versions the enabled state is left unchanged.
            if (_currentRecord.Version6AndHigher)
            {
                if (_currentRecord.IsExtnPersistent)
                {
                    foreach (TabPage TPage in ExtensionBaseTabControl.TabPages)
                    {
                        TPage.Enabled = true;
                    }
                }
                else
                {
                    foreach (TabPage TPage in ExtensionBaseTabControl.TabPages)
                    {
                        TPage.Enabled = false;
                    }
                }
            }

            // If system is V9 and higher, hide "Extension Mode Combo &DDI Column"
            if (_mySystem != null)
            {
                // The mode label and combo are shown only below version 9, and only when
                // IsAardvarkSupported is true or the manager runs in template mode.
                this.lbExtensionMode.Visible = !_mySystem.Version9AndHigher && (_mySystem.IsAardvarkSupported() || MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE);
                this.cbExtensionMode.Visible = !_mySystem.Version9AndHigher && (_mySystem.IsAardvarkSupported() || MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE);
            }

            // The combo is refilled with exactly two items, local first and centralized second.
            // Its selection is compared by string against the same resources in btnOK_Click, the
            // event handler and the station counts.
            if ((_mySystem != null && _mySystem.IsAardvarkSupported()) || MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                cbExtensionMode.Items.Clear();
                cbExtensionMode.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_LOCAL_MODE);
                cbExtensionMode.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_CENTRALIZED_MODE);

                // Centralized mode is selected only below version 9 with a centralized record.
                // Every other case falls back to local mode.
                if (_mySystem != null && !_mySystem.Version9AndHigher && record != null && record.IsExtnCentralized)
                {
                    cbExtensionMode.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_CENTRALIZED_MODE;
                    lbDDINumber.Visible = true;
                    dgvDDINumbers.Visible = true;
                    dgvDDINumbers.Rows.Clear();
                    // Fills the grid with 1-based serials. For example, stored numbers "201" and
                    // "202" become rows ("1","201") and ("2","202").
                    for (int x = 0; x < _currentRecord.CentralizedDDINumber.Count; x++)
                        dgvDDINumbers.Rows.Add((x + 1).ToString(), _currentRecord.CentralizedDDINumber[x].ToString());                    
                }
                else
                {
                    cbExtensionMode.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_LOCAL_MODE;
                    lbDDINumber.Visible = false;
                    dgvDDINumbers.Visible = false;
                }
            }
            else
            {
                lbDDINumber.Visible = false;
                dgvDDINumbers.Visible = false;
            }

            // Whatever the branches above chose, these four controls end up hidden. The combo
            // keeps its items and selection for later reads.
            this.lbExtensionMode.Visible = false;
            this.cbExtensionMode.Visible = false;
            this.lbDDINumber.Visible = false;
            this.dgvDDINumbers.Visible = false;
        }

        /// <summary>
        /// Get or Set the Extn
        /// </summary>
        public override object DataRecord
        {
            get
            {
                return base.DataRecord;
            }

            set
            {
                // The base setter runs first and fills managedCfgExtnDSBindingSource, which the
                // cast below reads. A record that is not a ManagedCfgExtnSIP throws
                // InvalidCastException.
                base.DataRecord = value;

                if (value != null)
                {
                    ManagedCfgExtnSIP record = (ManagedCfgExtnSIP)managedCfgExtnDSBindingSource.DataSource;

                    managedCfgExtnSIPBindingSource.DataSource = record;
                    managedCfgVoIPBindingSource.DataSource = record.Voip;
                    managedCfgT38FaxBindingSource.DataSource = record.T38FaxFields;

                    // Must follow the three assignments, because InitVPN reads the SIP source and
                    // hands that record to both user controls.
                    InitVPN();
                    // A direct-connect ABG session in ABG online mode disables every tab,
                    // overriding the state InitVPN set.
                    if (MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.ABG_ONLINE && MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.DIRECT_CONNECT_ABG)
                    {
                        foreach (TabPage TPage in ExtensionBaseTabControl.TabPages)
                        {
                            TPage.Enabled = false;
                        }
                    }
                }
                else
                {
                    // On a null record the user controls are detached; the binding sources keep
                    // their previous contents.
                    voipControl.DataRecord = null;
                    T38FaxControl.DataRecord = null;
                }
                
            }
        }

        #region Event Handlers
        /// <summary>
        /// Passes list change notifications on to the base page.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected override void DoLcHandler(object Sender, ListChangedEventArgs e) // For VoIP
        {
            // Adds nothing beyond the base handling.
            base.DoLcHandler(Sender, e);
        }
        /// <summary>
        /// btnOK_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // The DDI list is written back before any check below, so it is already stored on the
            // record even if OK is then cancelled.
            ManagedCfgExtnSIP record = managedCfgExtnSIPBindingSource.DataSource as ManagedCfgExtnSIP;
            ArrayList ddiList = new ArrayList();
            // Reads only column 1, the number column, and skips empty cells. Serials in column 0
            // are not stored, and the list is rebuilt on each load.
            foreach (DataGridViewRow row in dgvDDINumbers.Rows)
            {
                if (row.Cells[1].Value != null)
                    ddiList.Add(row.Cells[1].Value.ToString());
            }
            record.CentralizedDDINumber = ddiList;

            // A gain change needs confirmation. Answering No cancels the whole OK before anything
            // else is written.
            if (old_InputGain != _currentRecord.InputGain || old_OutputGain != _currentRecord.OutputGain)
                if (MessageBox.Show(LocalisedString.GetString("CHANGING_GAIN_WARNING"), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

            if (_mySystem.IsAardvarkSupported() || MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                // The mode is stored as a boolean by comparing the selected text with the
                // centralized-mode resource string.
                record.IsExtnCentralized = (cbExtensionMode.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_CENTRALIZED_MODE);
            }

            if (_mySystem.IsBranchEdition() && MainForm.Instance.CurrentManagerMode.LaunchType != LaunchType.TEMPLATE)
            {
                // On branch editions outside template mode, a centralized extension is refused
                // while no SM lines are configured.
                if (_mySystem.ASMLines().Count <= 0)
                {
                    if (record.IsExtnCentralized)
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, Properties.Resources.NO_SMLINE_CONFIGURED_BRANCH, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // From version 8 an empty custom codec list blocks saving. The VoIP tab is brought
            // forward so the user can see where to fix it.
            if (_mySystem.Version8AndHigher && voipControl.CodecSelectedCustomListEmpty)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("CODEC_LIST_EMPTY"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ExtensionBaseTabControl.SelectedTab = this.VoIP;
                e.Cancel = true;
                return;
            }
            {
                // When the extension number changed, a user still linked to the old number through
                // a RemoteSoftphone package is moved to Hospitality. The package change is applied
                // to a clone through Update, not to the stored user directly.
                if (!String.IsNullOrEmpty(old_ExtnNumber)
                    && old_ExtnNumber != ((ManagedCfgExtnSIP)DataRecord).Extn)
                {      //RemoteSoftphone
                    ManagedCfgUser oldUser = _mySystem.GetUserRecordByExtn(old_ExtnNumber);
                    if (oldUser != null)
                        if (oldUser.AssignedPackage.Type == UserPackage.RemoteSoftphone)
                        {
                            ManagedCfgUser user = oldUser.Clone() as ManagedCfgUser;
                            ManagedUserPackage newPackage = new ManagedUserPackage(UserPackage.Hospitality);
                            user.AssignedPackage = newPackage;
                            user.Update();
                        }
                }
                // Base OK handling runs only after every check above has passed.
                base.btnOK_Click(sender, e);

                // Looks up the base page's password boxes by name across all nested controls.
                // Matching texts trigger a full rebind.
                Control[] firstPassword = ExtensionPageDS.Controls.Find("tbAgntPhonePassword", true);
                Control[] secondPassword = ExtensionPageDS.Controls.Find("tbAgntConfirmPhonePassword", true);
                if (firstPassword[0] != null && secondPassword != null && firstPassword[0].Text == secondPassword[0].Text)
                {
                    // Clearing the sources before reassigning DataRecord makes the setter rebind
                    // from scratch and makes InitVPN retake the gain and number snapshots.
                    managedCfgExtnSIPBindingSource.Clear();
                    managedCfgVoIPBindingSource.Clear();
                    managedCfgT38FaxBindingSource.Clear();

                    DataRecord = base.DataRecord;
                }

                // Only a warning: the save has already gone through by this point.
                if (_mySystem.IsFaxSupportMismatchForIPOL())
                {
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, Properties.Resources.IPOLFAXSUPPORTMISMATCH, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        public override void EnablePage(Control parent, bool flag)
        {
            base.EnablePage(parent, flag);

            // The designer fields stay null until InitializeComponent runs, so a call arriving
            // earlier skips both refreshes.
            if (T38FaxControl != null)
            {
                T38FaxControl.SetEnableState();
            }

            if (voipControl != null)
            {
                voipControl.Visibility();
            }
        }

        public override void btnCancel_Click(Object sender, CancelEventArgs e)
        {
            // Clears the SIP and VoIP sources and the DDI rows before the base cancel runs.
            managedCfgExtnSIPBindingSource.Clear();
            managedCfgVoIPBindingSource.Clear();

            dgvDDINumbers.Rows.Clear();
            base.btnCancel_Click(sender, e);
        }

        #endregion

        #region Control Events

        private void T38FaxTab_Enter(object sender, EventArgs e)
        {
            // Refreshes the T38 control's enabled state each time its tab is entered.
            T38FaxControl.SetEnableState();
        }

        #endregion

        #region New Extension Version 9 - Mode Combo and DDI Number
        /// <summary>
        /// Runs both on user selection and when InitVPN sets SelectedItem.
        /// </summary>
        private void cbExtensionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mark the page as changed
            this.IsDirty = true;

            if (_mySystem.IsAardvarkSupported() || MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                // Choosing centralized reloads the grid from the stored numbers, dropping any
                // unsaved row edits. Choosing local only hides the grid.
                if (cbExtensionMode.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_CENTRALIZED_MODE)
                {
                    lbDDINumber.Visible = true;
                    dgvDDINumbers.Visible = true;
                    dgvDDINumbers.Rows.Clear();
                    for (int x = 0; x < _currentRecord.CentralizedDDINumber.Count; x++)
                        dgvDDINumbers.Rows.Add((x + 1).ToString(), _currentRecord.CentralizedDDINumber[x].ToString());
                }
                else
                {
                    lbDDINumber.Visible = false;
                    dgvDDINumbers.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fires while a cell edit is still uncommitted, so the page is marked changed as soon as
        /// typing starts.
        /// </summary>
        private void dgvDDINumbers_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Mark the page as changed
            this.IsDirty = true;
        }

        /// <summary>
        /// Skips the current record by Id and counts it through the combo instead. For example, two
        /// other SIP extensions plus one non-centralized H323 softphone, with the combo set to
        /// local, gives 4.
        /// </summary>
        private int NoOfNativeStations()
        {
            int nativeStations = 0;

            foreach (ManagedCfgExtn extn in _mySystem.Extensions())
            {
                // Without this skip, the current extension would be counted twice: once as stored
                // and once through the combo.
                if (extn.Id == _currentRecord.Id)
                    continue;

                if (extn.TypeInfo.Type == ExtnType.H323 ||
                    extn.TypeInfo.Type == ExtnType.Digital ||
                    extn.TypeInfo.Type == ExtnType.SIP ||
                    extn.TypeInfo.Type == ExtnType.HiPath8000Native ||
                    (extn.TypeInfo.Type == ExtnType.SoftphoneH323 && !extn.IsExtnCentralized))
                    nativeStations++;
            }

            // Also check in the current extension mode
            if (cbExtensionMode.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_LOCAL_MODE)
                nativeStations++;

            return nativeStations;
        }

        private bool IsNativeStationsLimitedReached()
        {
            // Native licence mode means no station limit, so no count is made.
            if (_mySystem.BranchLicenceMode.Native == BranchLicMode.Native)
                return false;

            // Strictly greater than: with 3 licence instances, a count of 3 passes and a count of
            // 4 is over the limit.
            return NoOfNativeStations() > _mySystem.PLDSLicenceInstances(PLDSLicenceID.BRANCH_NATIVE_STATIONS);
        }

        /// <summary>
        /// The same counting rule as NoOfNativeStations, but here only centralized H323 softphones
        /// count, plus the current extension when centralized mode is selected.
        /// </summary>
        private int NoOfSurvivableStations()
        {
            int survivableStations = 0;

            foreach (ManagedCfgExtn extn in _mySystem.Extensions())
            {
                if (extn.Id == _currentRecord.Id)
                    continue;

                if (extn.TypeInfo.Type == ExtnType.SoftphoneH323 &&
                    extn.IsExtnCentralized)
                    survivableStations++;
            }

            // Also check in the current extension mode
            if (cbExtensionMode.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.EXTENSION_UNDER_CENTRALIZED_MODE)
                survivableStations++;

            return survivableStations;
        }

        private bool IsSurvivableStationsLimitedReached()
        {
            // Native licence mode means no limit applies to survivable stations either.
            if (_mySystem.BranchLicenceMode.Native == BranchLicMode.Native)
                return false;

            // Strictly greater than, checked against the survivable-station licence count.
            return NoOfSurvivableStations() > _mySystem.PLDSLicenceInstances(PLDSLicenceID.BRANCH_SURVIVABLE_STATIONS);
        }
        #endregion
    }
}   // Galdevia.IPOffice.Manager
