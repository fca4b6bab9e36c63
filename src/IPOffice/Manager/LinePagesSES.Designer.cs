namespace Galdevia.IPOffice.Manager
{
    partial class LinePagesSES
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinePagesSES));
            this.SESPage = new System.Windows.Forms.TabPage();
            this.SESLineTab_tlp = new System.Windows.Forms.TableLayoutPanel();
            this.SesDomain_label = new System.Windows.Forms.Label();
            this.ITSPNameText = new System.Windows.Forms.TextBox();
            this.managedCfgSIPLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NetworkConfig_group = new System.Windows.Forms.GroupBox();
            this.NetworkConfig_tlp = new System.Windows.Forms.TableLayoutPanel();
            this.lbViaNAT = new System.Windows.Forms.Label();
            this.Layer4Protocol_label = new System.Windows.Forms.Label();
            this.tbListen = new System.Windows.Forms.TextBox();
            this.ListenPort_label = new System.Windows.Forms.Label();
            this.UseNetworkTopInfo_label = new System.Windows.Forms.Label();
            this.SendPort_label = new System.Windows.Forms.Label();
            this.tbSend = new System.Windows.Forms.TextBox();
            this.chbViaNAT = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.cbTopology = new System.Windows.Forms.ComboBox();
            this.Layer4Protocol_txt = new System.Windows.Forms.TextBox();
            this.LineNumberLabel = new System.Windows.Forms.Label();
            this.NUDLineNumber = new System.Windows.Forms.NumericUpDown();
            this.lbSESAddr = new System.Windows.Forms.Label();
            this.ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.MaxCalls_label = new System.Windows.Forms.Label();
            this.numMaxCalls = new System.Windows.Forms.NumericUpDown();
            this.tbOutGoingGroupId = new System.Windows.Forms.TextBox();
            this.PrefixEdit = new System.Windows.Forms.TextBox();
            this.lblOutgoingGroupId = new System.Windows.Forms.Label();
            this.PrefixLabel = new System.Windows.Forms.Label();
            this.InactivityTO_label = new System.Windows.Forms.Label();
            this.numInactivity = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.BranchAlloc_group = new System.Windows.Forms.GroupBox();
            this.BranchAlloc_tlp = new System.Windows.Forms.TableLayoutPanel();
            this.rbCheck = new System.Windows.Forms.RadioButton();
            this.rbList = new System.Windows.Forms.RadioButton();
            this.btnBranch = new System.Windows.Forms.Button();
            this.lbNetworkType = new System.Windows.Forms.Label();
            this.cbNetworkType = new System.Windows.Forms.ComboBox();
            this.lbInService = new System.Windows.Forms.Label();
            this.chbInService = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgT38FaxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VoIPTAB = new System.Windows.Forms.TabPage();
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            this.T38FaxTab = new System.Windows.Forms.TabPage();
            this.T38FaxControl = new Galdevia.IPOffice.Manager.UserControls.T38Fax();
            this.LineBaseTabControl.SuspendLayout();
            this.SESPage.SuspendLayout();
            this.SESLineTab_tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPLineBindingSource)).BeginInit();
            this.NetworkConfig_group.SuspendLayout();
            this.NetworkConfig_tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCalls)).BeginInit();
            this.BranchAlloc_group.SuspendLayout();
            this.BranchAlloc_tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).BeginInit();
            this.VoIPTAB.SuspendLayout();
            this.T38FaxTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineBaseTabControl
            // 
            this.LineBaseTabControl.Controls.Add(this.SESPage);
            this.LineBaseTabControl.Controls.Add(this.VoIPTAB);
            this.LineBaseTabControl.Controls.Add(this.T38FaxTab);
            resources.ApplyResources(this.LineBaseTabControl, "LineBaseTabControl");
            // 
            // SESPage
            // 
            resources.ApplyResources(this.SESPage, "SESPage");
            this.SESPage.Controls.Add(this.SESLineTab_tlp);
            this.SESPage.Name = "SESPage";
            this.SESPage.UseVisualStyleBackColor = true;
            // 
            // SESLineTab_tlp
            // 
            resources.ApplyResources(this.SESLineTab_tlp, "SESLineTab_tlp", System.Globalization.CultureInfo.InvariantCulture);
            this.SESLineTab_tlp.Controls.Add(this.SesDomain_label, 0, 1);
            this.SESLineTab_tlp.Controls.Add(this.ITSPNameText, 1, 1);
            this.SESLineTab_tlp.Controls.Add(this.NetworkConfig_group, 0, 17);
            this.SESLineTab_tlp.Controls.Add(this.LineNumberLabel, 0, 0);
            this.SESLineTab_tlp.Controls.Add(this.NUDLineNumber, 1, 0);
            this.SESLineTab_tlp.Controls.Add(this.lbSESAddr, 0, 3);
            this.SESLineTab_tlp.Controls.Add(this.ipAddressControl, 1, 3);
            this.SESLineTab_tlp.Controls.Add(this.MaxCalls_label, 0, 10);
            this.SESLineTab_tlp.Controls.Add(this.numMaxCalls, 1, 10);
            this.SESLineTab_tlp.Controls.Add(this.tbOutGoingGroupId, 1, 5);
            this.SESLineTab_tlp.Controls.Add(this.PrefixEdit, 1, 7);
            this.SESLineTab_tlp.Controls.Add(this.lblOutgoingGroupId, 0, 5);
            this.SESLineTab_tlp.Controls.Add(this.PrefixLabel, 0, 7);
            this.SESLineTab_tlp.Controls.Add(this.InactivityTO_label, 0, 4);
            this.SESLineTab_tlp.Controls.Add(this.numInactivity, 1, 4);
            this.SESLineTab_tlp.Controls.Add(this.BranchAlloc_group, 4, 17);
            this.SESLineTab_tlp.Controls.Add(this.lbNetworkType, 0, 12);
            this.SESLineTab_tlp.Controls.Add(this.cbNetworkType, 1, 12);
            this.SESLineTab_tlp.Controls.Add(this.lbInService, 4, 0);
            this.SESLineTab_tlp.Controls.Add(this.chbInService, 5, 0);
            this.SESLineTab_tlp.Name = "SESLineTab_tlp";
            // 
            // SesDomain_label
            // 
            resources.ApplyResources(this.SesDomain_label, "SesDomain_label");
            this.SesDomain_label.Name = "SesDomain_label";
            // 
            // ITSPNameText
            // 
            resources.ApplyResources(this.ITSPNameText, "ITSPNameText");
            this.ITSPNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "ITSPName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ITSPNameText.Name = "ITSPNameText";
            // 
            // managedCfgSIPLineBindingSource
            // 
            this.managedCfgSIPLineBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSIPLine);
            // 
            // NetworkConfig_group
            // 
            resources.ApplyResources(this.NetworkConfig_group, "NetworkConfig_group");
            this.SESLineTab_tlp.SetColumnSpan(this.NetworkConfig_group, 4);
            this.NetworkConfig_group.Controls.Add(this.NetworkConfig_tlp);
            this.NetworkConfig_group.Name = "NetworkConfig_group";
            this.NetworkConfig_group.TabStop = false;
            // 
            // NetworkConfig_tlp
            // 
            resources.ApplyResources(this.NetworkConfig_tlp, "NetworkConfig_tlp", System.Globalization.CultureInfo.InvariantCulture);
            this.NetworkConfig_tlp.Controls.Add(this.lbViaNAT, 0, 2);
            this.NetworkConfig_tlp.Controls.Add(this.Layer4Protocol_label, 0, 0);
            this.NetworkConfig_tlp.Controls.Add(this.tbListen, 4, 1);
            this.NetworkConfig_tlp.Controls.Add(this.ListenPort_label, 3, 1);
            this.NetworkConfig_tlp.Controls.Add(this.UseNetworkTopInfo_label, 0, 1);
            this.NetworkConfig_tlp.Controls.Add(this.SendPort_label, 3, 0);
            this.NetworkConfig_tlp.Controls.Add(this.tbSend, 4, 0);
            this.NetworkConfig_tlp.Controls.Add(this.chbViaNAT, 1, 2);
            this.NetworkConfig_tlp.Controls.Add(this.cbTopology, 1, 1);
            this.NetworkConfig_tlp.Controls.Add(this.Layer4Protocol_txt, 1, 0);
            this.NetworkConfig_tlp.Name = "NetworkConfig_tlp";
            // 
            // lbViaNAT
            // 
            resources.ApplyResources(this.lbViaNAT, "lbViaNAT");
            this.lbViaNAT.Name = "lbViaNAT";
            this.lbViaNAT.Click += new System.EventHandler(this.lbViaNAT_Click);
            // 
            // Layer4Protocol_label
            // 
            resources.ApplyResources(this.Layer4Protocol_label, "Layer4Protocol_label");
            this.Layer4Protocol_label.Name = "Layer4Protocol_label";
            // 
            // tbListen
            // 
            resources.ApplyResources(this.tbListen, "tbListen");
            this.tbListen.Name = "tbListen";
            this.tbListen.ReadOnly = true;
            this.tbListen.TabStop = false;
            // 
            // ListenPort_label
            // 
            resources.ApplyResources(this.ListenPort_label, "ListenPort_label");
            this.ListenPort_label.Name = "ListenPort_label";
            // 
            // UseNetworkTopInfo_label
            // 
            resources.ApplyResources(this.UseNetworkTopInfo_label, "UseNetworkTopInfo_label");
            this.UseNetworkTopInfo_label.Name = "UseNetworkTopInfo_label";
            // 
            // SendPort_label
            // 
            resources.ApplyResources(this.SendPort_label, "SendPort_label");
            this.SendPort_label.Name = "SendPort_label";
            // 
            // tbSend
            // 
            resources.ApplyResources(this.tbSend, "tbSend");
            this.tbSend.Name = "tbSend";
            this.tbSend.ReadOnly = true;
            this.tbSend.TabStop = false;
            // 
            // chbViaNAT
            // 
            resources.ApplyResources(this.chbViaNAT, "chbViaNAT");
            this.chbViaNAT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "ViaNAT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbViaNAT.Name = "chbViaNAT";
            this.chbViaNAT.UseVisualStyleBackColor = true;
            // 
            // cbTopology
            // 
            this.cbTopology.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSIPLineBindingSource, "TopologySource", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.cbTopology, "cbTopology");
            this.cbTopology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopology.FormattingEnabled = true;
            this.cbTopology.Name = "cbTopology";
            this.cbTopology.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // Layer4Protocol_txt
            // 
            resources.ApplyResources(this.Layer4Protocol_txt, "Layer4Protocol_txt");
            this.Layer4Protocol_txt.Name = "Layer4Protocol_txt";
            this.Layer4Protocol_txt.ReadOnly = true;
            // 
            // LineNumberLabel
            // 
            resources.ApplyResources(this.LineNumberLabel, "LineNumberLabel");
            this.LineNumberLabel.Name = "LineNumberLabel";
            // 
            // NUDLineNumber
            // 
            resources.ApplyResources(this.NUDLineNumber, "NUDLineNumber");
            this.NUDLineNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "LineNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NUDLineNumber.Maximum = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.NUDLineNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDLineNumber.Name = "NUDLineNumber";
            this.NUDLineNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbSESAddr
            // 
            resources.ApplyResources(this.lbSESAddr, "lbSESAddr");
            this.lbSESAddr.Name = "lbSESAddr";
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddressControl, "ipAddressControl");
            this.ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "ITSPIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddressControl.DrawBorder = true;
            this.ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl.IPAddress")));
            this.ipAddressControl.Name = "ipAddressControl";
            this.ipAddressControl.ReadOnly = false;
            this.ipAddressControl.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressControl_Validating);
            // 
            // MaxCalls_label
            // 
            resources.ApplyResources(this.MaxCalls_label, "MaxCalls_label");
            this.MaxCalls_label.Name = "MaxCalls_label";
            // 
            // numMaxCalls
            // 
            resources.ApplyResources(this.numMaxCalls, "numMaxCalls");
            this.numMaxCalls.Maximum = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.numMaxCalls.Name = "numMaxCalls";
            this.numMaxCalls.ValueChanged += new System.EventHandler(this.DataChanged);
            // 
            // tbOutGoingGroupId
            // 
            resources.ApplyResources(this.tbOutGoingGroupId, "tbOutGoingGroupId");
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "line_group_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOutGoingGroupId.Name = "tbOutGoingGroupId";
            // 
            // PrefixEdit
            // 
            resources.ApplyResources(this.PrefixEdit, "PrefixEdit");
            this.PrefixEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSIPLineBindingSource, "prefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrefixEdit.Name = "PrefixEdit";
            // 
            // lblOutgoingGroupId
            // 
            resources.ApplyResources(this.lblOutgoingGroupId, "lblOutgoingGroupId");
            this.lblOutgoingGroupId.Name = "lblOutgoingGroupId";
            // 
            // PrefixLabel
            // 
            resources.ApplyResources(this.PrefixLabel, "PrefixLabel");
            this.PrefixLabel.Name = "PrefixLabel";
            // 
            // InactivityTO_label
            // 
            resources.ApplyResources(this.InactivityTO_label, "InactivityTO_label");
            this.InactivityTO_label.Name = "InactivityTO_label";
            // 
            // numInactivity
            // 
            this.numInactivity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSIPLineBindingSource, "PrimaryExpiry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numInactivity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInactivity.IncrementToOff = false;
            resources.ApplyResources(this.numInactivity, "numInactivity");
            this.numInactivity.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numInactivity.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numInactivity.Name = "numInactivity";
            this.numInactivity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // BranchAlloc_group
            // 
            resources.ApplyResources(this.BranchAlloc_group, "BranchAlloc_group");
            this.SESLineTab_tlp.SetColumnSpan(this.BranchAlloc_group, 4);
            this.BranchAlloc_group.Controls.Add(this.BranchAlloc_tlp);
            this.BranchAlloc_group.Name = "BranchAlloc_group";
            this.BranchAlloc_group.TabStop = false;
            // 
            // BranchAlloc_tlp
            // 
            resources.ApplyResources(this.BranchAlloc_tlp, "BranchAlloc_tlp", System.Globalization.CultureInfo.InvariantCulture);
            this.BranchAlloc_tlp.Controls.Add(this.rbCheck, 0, 0);
            this.BranchAlloc_tlp.Controls.Add(this.rbList, 0, 1);
            this.BranchAlloc_tlp.Controls.Add(this.btnBranch, 1, 2);
            this.BranchAlloc_tlp.Name = "BranchAlloc_tlp";
            // 
            // rbCheck
            // 
            resources.ApplyResources(this.rbCheck, "rbCheck");
            this.rbCheck.Checked = true;
            this.BranchAlloc_tlp.SetColumnSpan(this.rbCheck, 3);
            this.rbCheck.Name = "rbCheck";
            this.rbCheck.TabStop = true;
            this.rbCheck.UseVisualStyleBackColor = true;
            // 
            // rbList
            // 
            resources.ApplyResources(this.rbList, "rbList");
            this.BranchAlloc_tlp.SetColumnSpan(this.rbList, 3);
            this.rbList.Name = "rbList";
            this.rbList.TabStop = true;
            this.rbList.UseVisualStyleBackColor = true;
            // 
            // btnBranch
            // 
            resources.ApplyResources(this.btnBranch, "btnBranch");
            this.btnBranch.Name = "btnBranch";
            this.btnBranch.UseVisualStyleBackColor = true;
            this.btnBranch.Click += new System.EventHandler(this.btnBranch_Click);
            // 
            // lbNetworkType
            // 
            resources.ApplyResources(this.lbNetworkType, "lbNetworkType");
            this.lbNetworkType.Name = "lbNetworkType";
            // 
            // cbNetworkType
            // 
            resources.ApplyResources(this.cbNetworkType, "cbNetworkType");
            this.cbNetworkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetworkType.FormattingEnabled = true;
            this.cbNetworkType.Items.AddRange(new object[] {
            resources.GetString("cbNetworkType.Items"),
            resources.GetString("cbNetworkType.Items1")});
            this.cbNetworkType.Name = "cbNetworkType";
            // 
            // lbInService
            // 
            resources.ApplyResources(this.lbInService, "lbInService");
            this.lbInService.Name = "lbInService";
            this.lbInService.Click += new System.EventHandler(this.lbInService_Click);
            // 
            // chbInService
            // 
            resources.ApplyResources(this.chbInService, "chbInService");
            this.chbInService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSIPLineBindingSource, "InService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbInService.Name = "chbInService";
            this.chbInService.UseVisualStyleBackColor = true;
            // 
            // managedCfgVoIPBindingSource
            // 
            this.managedCfgVoIPBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgVoIP);
            // 
            // managedCfgT38FaxBindingSource
            // 
            this.managedCfgT38FaxBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgT38Fax);
            // 
            // VoIPTAB
            // 
            resources.ApplyResources(this.VoIPTAB, "VoIPTAB");
            this.VoIPTAB.Controls.Add(this.voipControl);
            this.VoIPTAB.Name = "VoIPTAB";
            this.VoIPTAB.UseVisualStyleBackColor = true;
            // 
            // voipControl
            // 
            resources.ApplyResources(this.voipControl, "voipControl");
            this.voipControl.DataRecord = null;
            this.voipControl.IsNewRecord = false;
            this.voipControl.Name = "voipControl";
            this.voipControl.VoIP = null;
            // 
            // T38FaxTab
            // 
            resources.ApplyResources(this.T38FaxTab, "T38FaxTab");
            this.T38FaxTab.Controls.Add(this.T38FaxControl);
            this.T38FaxTab.Name = "T38FaxTab";
            this.T38FaxTab.UseVisualStyleBackColor = true;
            // 
            // T38FaxControl
            // 
            resources.ApplyResources(this.T38FaxControl, "T38FaxControl");
            this.T38FaxControl.DataRecord = null;
            this.T38FaxControl.MyT38Fax = null;
            this.T38FaxControl.Name = "T38FaxControl";
            this.T38FaxControl.Enter += new System.EventHandler(this.T38FaxControl_Enter);
            // 
            // LinePagesSES
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LinePagesSES";
            this.LineBaseTabControl.ResumeLayout(false);
            this.SESPage.ResumeLayout(false);
            this.SESPage.PerformLayout();
            this.SESLineTab_tlp.ResumeLayout(false);
            this.SESLineTab_tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSIPLineBindingSource)).EndInit();
            this.NetworkConfig_group.ResumeLayout(false);
            this.NetworkConfig_group.PerformLayout();
            this.NetworkConfig_tlp.ResumeLayout(false);
            this.NetworkConfig_tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCalls)).EndInit();
            this.BranchAlloc_group.ResumeLayout(false);
            this.BranchAlloc_group.PerformLayout();
            this.BranchAlloc_tlp.ResumeLayout(false);
            this.BranchAlloc_tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgT38FaxBindingSource)).EndInit();
            this.VoIPTAB.ResumeLayout(false);
            this.VoIPTAB.PerformLayout();
            this.T38FaxTab.ResumeLayout(false);
            this.T38FaxTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected ManagedCfgSIPLine _currentRecord;
        private System.Windows.Forms.TabPage SESPage;
        private System.Windows.Forms.BindingSource managedCfgSIPLineBindingSource;
        private System.Windows.Forms.BindingSource managedCfgVoIPBindingSource;
        private System.Windows.Forms.BindingSource managedCfgT38FaxBindingSource;
        private UserControls.VoipControl voipControl;
        private System.Windows.Forms.TableLayoutPanel SESLineTab_tlp;
        private System.Windows.Forms.Label SesDomain_label;
        private System.Windows.Forms.TextBox ITSPNameText;
        private System.Windows.Forms.GroupBox NetworkConfig_group;
        private System.Windows.Forms.TableLayoutPanel NetworkConfig_tlp;
        private System.Windows.Forms.Label lbViaNAT;
        private System.Windows.Forms.Label Layer4Protocol_label;
        private System.Windows.Forms.TextBox tbListen;
        private System.Windows.Forms.Label ListenPort_label;
        private System.Windows.Forms.Label SendPort_label;
        private System.Windows.Forms.TextBox tbSend;
        private NoLabelCheckBox chbViaNAT;
        private System.Windows.Forms.TextBox Layer4Protocol_txt;
        private System.Windows.Forms.ComboBox cbTopology;
        private System.Windows.Forms.Label LineNumberLabel;
        private System.Windows.Forms.NumericUpDown NUDLineNumber;
        private System.Windows.Forms.Label lbSESAddr;
        private System.Windows.Forms.Label UseNetworkTopInfo_label;
        private WindowsControlLibrary.IPAddressControl ipAddressControl;
        private System.Windows.Forms.Label MaxCalls_label;
        private System.Windows.Forms.NumericUpDown numMaxCalls;
        private System.Windows.Forms.TextBox tbOutGoingGroupId;
        private System.Windows.Forms.TextBox PrefixEdit;
        private System.Windows.Forms.Label lblOutgoingGroupId;
        private System.Windows.Forms.Label PrefixLabel;
        private System.Windows.Forms.Label InactivityTO_label;
        private OffNumericUpDown numInactivity;
        private System.Windows.Forms.Label lbInService;
        private NoLabelCheckBox chbInService;
        private System.Windows.Forms.GroupBox BranchAlloc_group;
        private System.Windows.Forms.TableLayoutPanel BranchAlloc_tlp;
        private System.Windows.Forms.RadioButton rbCheck;
        private System.Windows.Forms.RadioButton rbList;
        private System.Windows.Forms.Button btnBranch;
        private System.Windows.Forms.Label lbNetworkType;
        private System.Windows.Forms.ComboBox cbNetworkType;
        private System.Windows.Forms.TabPage VoIPTAB;
        private System.Windows.Forms.TabPage T38FaxTab;
        private UserControls.T38Fax T38FaxControl;
    }
}
