
namespace Galdevia.IPOffice.Manager
{
    using System.Windows.Forms;

    public partial class SystemPages : DetailsPaneControl
    {
		private void InitializeComponentPart3()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (SystemPages));
		    this.tlpCallingNumberVerification.SuspendLayout();
		    this.SystemVoipSubTabAccessList.SuspendLayout();
		    this.tableLayoutPanel69.SuspendLayout();
		    this.grpSipUaWhitelist.SuspendLayout();
		    this.grpSipUaBlacklist.SuspendLayout();
		    this.grpIpWhitelist.SuspendLayout();
		    this.ProactiveDialerPage.SuspendLayout();
		    this.tpSysACCS.SuspendLayout();
		    this.tlpACCS.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgACCSBindingSource)).BeginInit();
		    this.tpCloud.SuspendLayout();
		    this.tabCloud.SuspendLayout();
		    this.tpCloudSystem.SuspendLayout();
		    this.tableLayoutPanel64.SuspendLayout();
		    this.groupBox12.SuspendLayout();
		    this.tableLayoutPanel71.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
		    this.tpCloudSubs.SuspendLayout();
		    this.tableLayoutPanel65.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgCloudBindingSource)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
		    this.tpCloudSettings.SuspendLayout();
		    this.tableLayoutPanel66.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
		    this.tpCloudEmail.SuspendLayout();
		    this.tableLayoutPanel67.SuspendLayout();
		    this.tpCloudStaging.SuspendLayout();
		    this.tableLayoutPanel68.SuspendLayout();
		    this.tabGaldeviaClServices.SuspendLayout();
		    this.tableLayoutPanel72.SuspendLayout();
		    this.grpEnableGaldeviaCloudAccount.SuspendLayout();
		    this.tableLayoutPanel70.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgZangBindingSource)).BeginInit();
		    this.groupBox5.SuspendLayout();
		    this.tableLayoutPanel75.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.nudTokenCacheTime)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgSSOBindingSource)).BeginInit();
		    this.tlpProfileName.SuspendLayout();
		    this.tabAPNServices.SuspendLayout();
		    this.tlpAPNServices.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgAPNPBindingSource)).BeginInit();
		    this.grpAPNServices.SuspendLayout();
		    this.tableLayoutPanel74.SuspendLayout();
		    this.tabCloudOperations.SuspendLayout();
		    this.tlpCloudOperations.SuspendLayout();
		    this.ACOPersistGatewayTab.SuspendLayout();
		    this.popTableLayoutPanel1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgACOPersistGWSettingsBindingSource)).BeginInit();
		    this.groupBoxACO.SuspendLayout();
		    this.tableLayoutGroupBoxACO.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.pollingIntervalPersistGateway)).BeginInit();
		    this.tableLayoutPanel15.SuspendLayout();
		    this.groupBox4.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgSyslogBindingSource)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.SystemLockProvider)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.SystemInfoProvider)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.managedCfgApplicationProactiveBindingSource)).BeginInit();
		    this.ctxAvlblRingTones.SuspendLayout();
		    this.ctxRingTonePlan.SuspendLayout();
		    this.tableLayoutPanel55.SuspendLayout();
		    this.tableLayoutPanel21.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.updExtnPortRangeMinLAN2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.updExtnPortRangeMaxLAN2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.infoICROptionRestriction)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.errDefaultExtPassword)).BeginInit();
		    this.SuspendLayout();
			// 
			// SOGListPopup
			// 
			this.SOGListPopup.Items.AddRange(new ToolStripItem[] {
            this.SOGListPopupAdd,
            this.SOGListPopupEdit,
            this.SOGListPopupDelete,
            this.SOGListPopupMoveUp,
            this.SOGListPopupMoveDown});
			this.SOGListPopup.Name = "SOGListPopup";
			resources.ApplyResources(this.SOGListPopup, "SOGListPopup");
			// 
			// SOGListPopupAdd
			// 
			this.SOGListPopupAdd.Name = "SOGListPopupAdd";
			resources.ApplyResources(this.SOGListPopupAdd, "SOGListPopupAdd");
			// 
			// SOGListPopupEdit
			// 
			this.SOGListPopupEdit.Name = "SOGListPopupEdit";
			resources.ApplyResources(this.SOGListPopupEdit, "SOGListPopupEdit");
			// 
			// SOGListPopupDelete
			// 
			this.SOGListPopupDelete.Name = "SOGListPopupDelete";
			resources.ApplyResources(this.SOGListPopupDelete, "SOGListPopupDelete");
			// 
			// SOGListPopupMoveUp
			// 
			this.SOGListPopupMoveUp.Name = "SOGListPopupMoveUp";
			resources.ApplyResources(this.SOGListPopupMoveUp, "SOGListPopupMoveUp");
			// 
			// SOGListPopupMoveDown
			// 
			this.SOGListPopupMoveDown.Name = "SOGListPopupMoveDown";
			resources.ApplyResources(this.SOGListPopupMoveDown, "SOGListPopupMoveDown");
			// 
			// MappingListPopup
			// 
			this.MappingListPopup.Items.AddRange(new ToolStripItem[] {
            this.MappingListPopupAdd,
            this.MappingListPopupEdit,
            this.MappingListPopupDelete,
            this.MappingListPopupUp,
            this.MappingListPopupDown});
			this.MappingListPopup.Name = "MappingListPopup";
			resources.ApplyResources(this.MappingListPopup, "MappingListPopup");
			// 
			// MappingListPopupAdd
			// 
			this.MappingListPopupAdd.Name = "MappingListPopupAdd";
			resources.ApplyResources(this.MappingListPopupAdd, "MappingListPopupAdd");
			// 
			// MappingListPopupEdit
			// 
			this.MappingListPopupEdit.Name = "MappingListPopupEdit";
			resources.ApplyResources(this.MappingListPopupEdit, "MappingListPopupEdit");
			// 
			// MappingListPopupDelete
			// 
			this.MappingListPopupDelete.Name = "MappingListPopupDelete";
			resources.ApplyResources(this.MappingListPopupDelete, "MappingListPopupDelete");
			// 
			// MappingListPopupUp
			// 
			this.MappingListPopupUp.Name = "MappingListPopupUp";
			resources.ApplyResources(this.MappingListPopupUp, "MappingListPopupUp");
			// 
			// MappingListPopupDown
			// 
			this.MappingListPopupDown.Name = "MappingListPopupDown";
			resources.ApplyResources(this.MappingListPopupDown, "MappingListPopupDown");
			// 
			// CfgSIPSystem
			// 
			resources.ApplyResources(this.CfgSIPSystem, "CfgSIPSystem");
			this.CfgSIPSystem.Controls.Add(this.tableLayoutPanel22);
			this.CfgSIPSystem.Name = "CfgSIPSystem";
			this.CfgSIPSystem.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel22
			// 
			resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22");
			this.tableLayoutPanel22.Controls.Add(this.CheckBoxSIP, 0, 0);
			this.tableLayoutPanel22.Controls.Add(this.EditSIPURL, 1, 1);
			this.tableLayoutPanel22.Controls.Add(this.Label16, 0, 1);
			this.tableLayoutPanel22.Name = "tableLayoutPanel22";
			// 
			// CheckBoxSIP
			// 
			resources.ApplyResources(this.CheckBoxSIP, "CheckBoxSIP");
			this.tableLayoutPanel22.SetColumnSpan(this.CheckBoxSIP, 2);
			this.CheckBoxSIP.Name = "CheckBoxSIP";
			// 
			// EditSIPURL
			// 
			resources.ApplyResources(this.EditSIPURL, "EditSIPURL");
			this.tableLayoutPanel22.SetColumnSpan(this.EditSIPURL, 2);
			this.EditSIPURL.Name = "EditSIPURL";
			// 
			// Label16
			// 
			resources.ApplyResources(this.Label16, "Label16");
			this.Label16.Name = "Label16";
			// 
			// CfgSOGSystem
			// 
			resources.ApplyResources(this.CfgSOGSystem, "CfgSOGSystem");
			this.CfgSOGSystem.Controls.Add(this.tableLayoutPanel10);
			this.CfgSOGSystem.Name = "CfgSOGSystem";
			this.CfgSOGSystem.Tag = "4096";
			this.CfgSOGSystem.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel10
			// 
			resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
			this.tableLayoutPanel10.Controls.Add(this.TerminalRetryTimeNUD, 3, 3);
			this.tableLayoutPanel10.Controls.Add(this.HostLookupTimeNUD, 3, 2);
			this.tableLayoutPanel10.Controls.Add(this.SOGHostLossTimeoutNUD, 3, 1);
			this.tableLayoutPanel10.Controls.Add(this.WarningGroupBox, 2, 4);
			this.tableLayoutPanel10.Controls.Add(this.VCMGroupBox, 0, 4);
			this.tableLayoutPanel10.Controls.Add(this.TerminalTxt, 2, 3);
			this.tableLayoutPanel10.Controls.Add(this.HostLookupTxt, 2, 2);
			this.tableLayoutPanel10.Controls.Add(this.HostLossTxt, 2, 1);
			this.tableLayoutPanel10.Controls.Add(this.RASTimerTxt, 2, 0);
			this.tableLayoutPanel10.Controls.Add(this.GatewayNameLabel, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.GatewayNameEdit, 1, 0);
			this.tableLayoutPanel10.Controls.Add(this.RtpUdpPortText, 0, 3);
			this.tableLayoutPanel10.Controls.Add(this.RasUdpPortText, 0, 2);
			this.tableLayoutPanel10.Controls.Add(this.DestinationNoDDILabel, 0, 1);
			this.tableLayoutPanel10.Controls.Add(this.RTPPortEdit, 1, 3);
			this.tableLayoutPanel10.Controls.Add(this.DestinationNoDDIEdit, 1, 1);
			this.tableLayoutPanel10.Controls.Add(this.RASPortEdit, 1, 2);
			this.tableLayoutPanel10.Controls.Add(this.SOGRASDiscoveryTimeNUD, 3, 0);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			// 
			// TerminalRetryTimeNUD
			// 
			resources.ApplyResources(this.TerminalRetryTimeNUD, "TerminalRetryTimeNUD");
			this.TerminalRetryTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSOGSettingsBindingSource, "RetryTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.TerminalRetryTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.controlLimitsBindingSource, "MaxSOGTerminalRetry", true));
			this.TerminalRetryTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.controlLimitsBindingSource, "MinSOGTerminalRetry", true));
			this.TerminalRetryTimeNUD.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.TerminalRetryTimeNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.TerminalRetryTimeNUD.Name = "TerminalRetryTimeNUD";
			this.TerminalRetryTimeNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// managedCfgSOGSettingsBindingSource
			// 
			this.managedCfgSOGSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSOGSettings);
			// 
			// controlLimitsBindingSource
			// 
			this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
			// 
			// HostLookupTimeNUD
			// 
			resources.ApplyResources(this.HostLookupTimeNUD, "HostLookupTimeNUD");
			this.HostLookupTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSOGSettingsBindingSource, "HostLookupTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.HostLookupTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.controlLimitsBindingSource, "MaxSOGHostLookup", true));
			this.HostLookupTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.controlLimitsBindingSource, "MinSOGHostLookup", true));
			this.HostLookupTimeNUD.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.HostLookupTimeNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.HostLookupTimeNUD.Name = "HostLookupTimeNUD";
			this.HostLookupTimeNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// SOGHostLossTimeoutNUD
			// 
			resources.ApplyResources(this.SOGHostLossTimeoutNUD, "SOGHostLossTimeoutNUD");
			this.SOGHostLossTimeoutNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSOGSettingsBindingSource, "HostLossTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SOGHostLossTimeoutNUD.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.controlLimitsBindingSource, "MaxSOGHostLoss", true));
			this.SOGHostLossTimeoutNUD.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.controlLimitsBindingSource, "MinSOGHostLoss", true));
			this.SOGHostLossTimeoutNUD.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.SOGHostLossTimeoutNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SOGHostLossTimeoutNUD.Name = "SOGHostLossTimeoutNUD";
			this.SOGHostLossTimeoutNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// WarningGroupBox
			// 
			resources.ApplyResources(this.WarningGroupBox, "WarningGroupBox");
			this.tableLayoutPanel10.SetColumnSpan(this.WarningGroupBox, 2);
			this.WarningGroupBox.Controls.Add(this.tableLayoutPanel18);
			this.WarningGroupBox.Name = "WarningGroupBox";
			this.tableLayoutPanel10.SetRowSpan(this.WarningGroupBox, 2);
			this.WarningGroupBox.TabStop = false;
			// 
			// tableLayoutPanel18
			// 
			resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
			this.tableLayoutPanel18.Controls.Add(this.MessageTextEdit, 1, 1);
			this.tableLayoutPanel18.Controls.Add(this.CustomMessageCheck, 0, 0);
			this.tableLayoutPanel18.Controls.Add(this.MessageTextLabel, 0, 1);
			this.tableLayoutPanel18.Name = "tableLayoutPanel18";
			// 
			// MessageTextEdit
			// 
			this.MessageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSOGSettingsBindingSource, "PhoneDisplayString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.MessageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPDisplayLen", true));
			resources.ApplyResources(this.MessageTextEdit, "MessageTextEdit");
			this.MessageTextEdit.Name = "MessageTextEdit";
			// 
			// CustomMessageCheck
			// 
			this.tableLayoutPanel18.SetColumnSpan(this.CustomMessageCheck, 2);
			this.CustomMessageCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSOGSettingsBindingSource, "PhoneDisplayControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.CustomMessageCheck, "CustomMessageCheck");
			this.CustomMessageCheck.Name = "CustomMessageCheck";
			// 
			// MessageTextLabel
			// 
			resources.ApplyResources(this.MessageTextLabel, "MessageTextLabel");
			this.MessageTextLabel.Name = "MessageTextLabel";
			// 
			// VCMGroupBox
			// 
			resources.ApplyResources(this.VCMGroupBox, "VCMGroupBox");
			this.tableLayoutPanel10.SetColumnSpan(this.VCMGroupBox, 2);
			this.VCMGroupBox.Controls.Add(this.SOGVCMCheck);
			this.VCMGroupBox.Name = "VCMGroupBox";
			this.tableLayoutPanel10.SetRowSpan(this.VCMGroupBox, 2);
			this.VCMGroupBox.TabStop = false;
			// 
			// SOGVCMCheck
			// 
			resources.ApplyResources(this.SOGVCMCheck, "SOGVCMCheck");
			this.SOGVCMCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSOGSettingsBindingSource, "TrunkVCMQueue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SOGVCMCheck.Name = "SOGVCMCheck";
			// 
			// TerminalTxt
			// 
			resources.ApplyResources(this.TerminalTxt, "TerminalTxt");
			this.TerminalTxt.Name = "TerminalTxt";
			// 
			// HostLookupTxt
			// 
			resources.ApplyResources(this.HostLookupTxt, "HostLookupTxt");
			this.HostLookupTxt.Name = "HostLookupTxt";
			// 
			// HostLossTxt
			// 
			resources.ApplyResources(this.HostLossTxt, "HostLossTxt");
			this.HostLossTxt.Name = "HostLossTxt";
			// 
			// RASTimerTxt
			// 
			resources.ApplyResources(this.RASTimerTxt, "RASTimerTxt");
			this.RASTimerTxt.Name = "RASTimerTxt";
			// 
			// GatewayNameLabel
			// 
			resources.ApplyResources(this.GatewayNameLabel, "GatewayNameLabel");
			this.GatewayNameLabel.Name = "GatewayNameLabel";
			// 
			// GatewayNameEdit
			// 
			resources.ApplyResources(this.GatewayNameEdit, "GatewayNameEdit");
			this.GatewayNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSOGSettingsBindingSource, "SogName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.GatewayNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxSOGNameLen", true));
			this.GatewayNameEdit.Name = "GatewayNameEdit";
			// 
			// RtpUdpPortText
			// 
			resources.ApplyResources(this.RtpUdpPortText, "RtpUdpPortText");
			this.RtpUdpPortText.Name = "RtpUdpPortText";
			// 
			// RasUdpPortText
			// 
			resources.ApplyResources(this.RasUdpPortText, "RasUdpPortText");
			this.RasUdpPortText.Name = "RasUdpPortText";
			// 
			// DestinationNoDDILabel
			// 
			resources.ApplyResources(this.DestinationNoDDILabel, "DestinationNoDDILabel");
			this.DestinationNoDDILabel.Name = "DestinationNoDDILabel";
			// 
			// RTPPortEdit
			// 
			resources.ApplyResources(this.RTPPortEdit, "RTPPortEdit");
			this.RTPPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSOGSettingsBindingSource, "RTPPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.RTPPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
			this.RTPPortEdit.Name = "RTPPortEdit";
			this.RTPPortEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			// 
			// DestinationNoDDIEdit
			// 
			resources.ApplyResources(this.DestinationNoDDIEdit, "DestinationNoDDIEdit");
			this.DestinationNoDDIEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSOGSettingsBindingSource, "NoDDIDest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DestinationNoDDIEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxSOGDestNumberLen", true));
			this.DestinationNoDDIEdit.Name = "DestinationNoDDIEdit";
			// 
			// RASPortEdit
			// 
			resources.ApplyResources(this.RASPortEdit, "RASPortEdit");
			this.RASPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSOGSettingsBindingSource, "RASPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.RASPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
			this.RASPortEdit.Name = "RASPortEdit";
			this.RASPortEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			// 
			// SOGRASDiscoveryTimeNUD
			// 
			resources.ApplyResources(this.SOGRASDiscoveryTimeNUD, "SOGRASDiscoveryTimeNUD");
			this.SOGRASDiscoveryTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgSOGSettingsBindingSource, "RASTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SOGRASDiscoveryTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.controlLimitsBindingSource, "MaxSOGRAS", true));
			this.SOGRASDiscoveryTimeNUD.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.controlLimitsBindingSource, "MinSOGRAS", true));
			this.SOGRASDiscoveryTimeNUD.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.SOGRASDiscoveryTimeNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SOGRASDiscoveryTimeNUD.Name = "SOGRASDiscoveryTimeNUD";
			this.SOGRASDiscoveryTimeNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// CfgCDRSystem
			// 
			resources.ApplyResources(this.CfgCDRSystem, "CfgCDRSystem");
			this.CfgCDRSystem.Controls.Add(this.cdr_smdr_TLP);
			this.CfgCDRSystem.Name = "CfgCDRSystem";
			this.CfgCDRSystem.UseVisualStyleBackColor = true;
			// 
			// cdr_smdr_TLP
			// 
			resources.ApplyResources(this.cdr_smdr_TLP, "cdr_smdr_TLP");
			this.cdr_smdr_TLP.Controls.Add(this.CDRGroupBox, 0, 2);
			this.cdr_smdr_TLP.Controls.Add(this.lbOutput, 0, 0);
			this.cdr_smdr_TLP.Controls.Add(this.cbOutput, 1, 0);
			this.cdr_smdr_TLP.Controls.Add(this.grpSMDR, 0, 3);
			this.cdr_smdr_TLP.Name = "cdr_smdr_TLP";
			// 
			// CDRGroupBox
			// 
			resources.ApplyResources(this.CDRGroupBox, "CDRGroupBox");
			this.cdr_smdr_TLP.SetColumnSpan(this.CDRGroupBox, 3);
			this.CDRGroupBox.Controls.Add(this.CDRTLP);
			this.CDRGroupBox.Name = "CDRGroupBox";
			this.CDRGroupBox.TabStop = false;
			// 
			// CDRTLP
			// 
			resources.ApplyResources(this.CDRTLP, "CDRTLP");
			this.CDRTLP.Controls.Add(this.CDRIntraSwitchChb, 0, 0);
			this.CDRTLP.Controls.Add(this.CDRFormattingGB, 0, 1);
			this.CDRTLP.Controls.Add(this.CDRCommunicationsGB, 0, 3);
			this.CDRTLP.Name = "CDRTLP";
			// 
			// CDRIntraSwitchChb
			// 
			resources.ApplyResources(this.CDRIntraSwitchChb, "CDRIntraSwitchChb");
			this.CDRIntraSwitchChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgCDRSettingsBindingSource, "LogInternal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CDRIntraSwitchChb.Name = "CDRIntraSwitchChb";
			// 
			// managedCfgCDRSettingsBindingSource
			// 
			this.managedCfgCDRSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgCDRSettings);
			// 
			// CDRFormattingGB
			// 
			resources.ApplyResources(this.CDRFormattingGB, "CDRFormattingGB");
			this.CDRFormattingGB.Controls.Add(this.CDRFormatingOptionsTLP);
			this.CDRFormattingGB.Name = "CDRFormattingGB";
			this.CDRFormattingGB.TabStop = false;
			// 
			// CDRFormatingOptionsTLP
			// 
			resources.ApplyResources(this.CDRFormatingOptionsTLP, "CDRFormatingOptionsTLP");
			this.CDRFormatingOptionsTLP.Controls.Add(this.CDRDateFormatGB, 0, 2);
			this.CDRFormatingOptionsTLP.Controls.Add(this.CDRRecordOptionsCB, 1, 1);
			this.CDRFormatingOptionsTLP.Controls.Add(this.label27, 0, 0);
			this.CDRFormatingOptionsTLP.Controls.Add(this.CDRRecordFormatCB, 1, 0);
			this.CDRFormatingOptionsTLP.Controls.Add(this.label28, 0, 1);
			this.CDRFormatingOptionsTLP.Name = "CDRFormatingOptionsTLP";
			// 
			// CDRDateFormatGB
			// 
			resources.ApplyResources(this.CDRDateFormatGB, "CDRDateFormatGB");
			this.CDRFormatingOptionsTLP.SetColumnSpan(this.CDRDateFormatGB, 2);
			this.CDRDateFormatGB.Controls.Add(this.tableLayoutPanel19);
			this.CDRDateFormatGB.Name = "CDRDateFormatGB";
			this.CDRDateFormatGB.TabStop = false;
			// 
			// tableLayoutPanel19
			// 
			resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
			this.tableLayoutPanel19.Controls.Add(this.CDRMonthDay, 0, 0);
			this.tableLayoutPanel19.Controls.Add(this.CDRDayMonth, 1, 0);
			this.tableLayoutPanel19.Name = "tableLayoutPanel19";
			// 
			// CDRMonthDay
			// 
			resources.ApplyResources(this.CDRMonthDay, "CDRMonthDay");
			this.CDRMonthDay.AutoCheck = false;
			this.CDRMonthDay.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCDRSettingsBindingSource, "IsFormatMonthDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CDRMonthDay.Name = "CDRMonthDay";
			this.CDRMonthDay.Click += new System.EventHandler(this.RadioClicked);
			// 
			// CDRDayMonth
			// 
			resources.ApplyResources(this.CDRDayMonth, "CDRDayMonth");
			this.CDRDayMonth.AutoCheck = false;
			this.CDRDayMonth.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCDRSettingsBindingSource, "IsFormatDayMonth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CDRDayMonth.Name = "CDRDayMonth";
			this.CDRDayMonth.Click += new System.EventHandler(this.RadioClicked);
			// 
			// CDRRecordOptionsCB
			// 
			resources.ApplyResources(this.CDRRecordOptionsCB, "CDRRecordOptionsCB");
			this.CDRRecordOptionsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CDRRecordOptionsCB.FormattingEnabled = true;
			this.CDRRecordOptionsCB.Name = "CDRRecordOptionsCB";
			this.CDRRecordOptionsCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// CDRRecordFormatCB
			// 
			resources.ApplyResources(this.CDRRecordFormatCB, "CDRRecordFormatCB");
			this.CDRRecordFormatCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CDRRecordFormatCB.FormattingEnabled = true;
			this.CDRRecordFormatCB.Name = "CDRRecordFormatCB";
			this.CDRRecordFormatCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// CDRCommunicationsGB
			// 
			resources.ApplyResources(this.CDRCommunicationsGB, "CDRCommunicationsGB");
			this.CDRCommunicationsGB.Controls.Add(this.CDRCommTLP);
			this.CDRCommunicationsGB.Name = "CDRCommunicationsGB";
			this.CDRCommunicationsGB.TabStop = false;
			// 
			// CDRCommTLP
			// 
			resources.ApplyResources(this.CDRCommTLP, "CDRCommTLP");
			this.CDRCommTLP.Controls.Add(this.CDRUseUDPChb, 1, 3);
			this.CDRCommTLP.Controls.Add(this.CDRIPAddr, 1, 0);
			this.CDRCommTLP.Controls.Add(this.MaxCDRsNUD, 1, 2);
			this.CDRCommTLP.Controls.Add(this.Label17, 0, 0);
			this.CDRCommTLP.Controls.Add(this.CDRPortTB, 1, 1);
			this.CDRCommTLP.Controls.Add(this.Label14, 0, 1);
			this.CDRCommTLP.Controls.Add(this.Label15, 0, 2);
			this.CDRCommTLP.Name = "CDRCommTLP";
			// 
			// CDRUseUDPChb
			// 
			resources.ApplyResources(this.CDRUseUDPChb, "CDRUseUDPChb");
			this.CDRUseUDPChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgCDRSettingsBindingSource, "UseUDP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CDRUseUDPChb.Name = "CDRUseUDPChb";
			// 
			// CDRIPAddr
			// 
			this.CDRIPAddr.AllowNetmaskInput = false;
			resources.ApplyResources(this.CDRIPAddr, "CDRIPAddr");
			this.CDRIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.CDRIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCDRSettingsBindingSource, "CDRIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CDRIPAddr.DrawBorder = true;
			this.CDRIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
			this.CDRIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("CDRIPAddr.IPAddress")));
			this.CDRIPAddr.Name = "CDRIPAddr";
			this.CDRIPAddr.ReadOnly = false;
			// 
			// MaxCDRsNUD
			// 
			this.MaxCDRsNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCDRSettingsBindingSource, "CDRMaxQSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.MaxCDRsNUD, "MaxCDRsNUD");
			this.MaxCDRsNUD.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
			this.MaxCDRsNUD.Name = "MaxCDRsNUD";
			// 
			// Label17
			// 
			resources.ApplyResources(this.Label17, "Label17");
			this.Label17.Name = "Label17";
			// 
			// CDRPortTB
			// 
			this.CDRPortTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCDRSettingsBindingSource, "CDRPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CDRPortTB.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
			resources.ApplyResources(this.CDRPortTB, "CDRPortTB");
			this.CDRPortTB.Name = "CDRPortTB";
			this.CDRPortTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			// 
			// Label14
			// 
			resources.ApplyResources(this.Label14, "Label14");
			this.Label14.Name = "Label14";
			// 
			// Label15
			// 
			resources.ApplyResources(this.Label15, "Label15");
			this.Label15.Name = "Label15";
			// 
			// lbOutput
			// 
			resources.ApplyResources(this.lbOutput, "lbOutput");
			this.lbOutput.Name = "lbOutput";
			// 
			// cbOutput
			// 
			resources.ApplyResources(this.cbOutput, "cbOutput");
			this.cbOutput.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgCDRSettingsBindingSource, "CDROutputEnum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutput.FormattingEnabled = true;
			this.cbOutput.Name = "cbOutput";
			this.cbOutput.SelectedIndexChanged += new System.EventHandler(this.cbOutput_SelectedIndexChanged);
			// 
			// grpSMDR
			// 
			resources.ApplyResources(this.grpSMDR, "grpSMDR");
			this.cdr_smdr_TLP.SetColumnSpan(this.grpSMDR, 3);
			this.grpSMDR.Controls.Add(this.groupBox16);
			this.grpSMDR.Name = "grpSMDR";
			this.grpSMDR.TabStop = false;
			// 
			// groupBox16
			// 
			resources.ApplyResources(this.groupBox16, "groupBox16");
			this.groupBox16.Controls.Add(this.tableLayoutPanel50);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.TabStop = false;
			// 
			// tableLayoutPanel50
			// 
			resources.ApplyResources(this.tableLayoutPanel50, "tableLayoutPanel50");
			this.tableLayoutPanel50.Controls.Add(this.ipAddressControl1, 1, 0);
			this.tableLayoutPanel50.Controls.Add(this.numericUpDown13, 1, 2);
			this.tableLayoutPanel50.Controls.Add(this.label69, 0, 0);
			this.tableLayoutPanel50.Controls.Add(this.textBox8, 1, 1);
			this.tableLayoutPanel50.Controls.Add(this.callSplitting_cb, 0, 3);
			this.tableLayoutPanel50.Controls.Add(this.label70, 0, 1);
			this.tableLayoutPanel50.Controls.Add(this.label71, 0, 2);
			this.tableLayoutPanel50.Name = "tableLayoutPanel50";
			// 
			// ipAddressControl1
			// 
			this.ipAddressControl1.AllowNetmaskInput = false;
			resources.ApplyResources(this.ipAddressControl1, "ipAddressControl1");
			this.ipAddressControl1.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCDRSettingsBindingSource, "SMDRIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ipAddressControl1.DrawBorder = true;
			this.ipAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
			this.ipAddressControl1.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddressControl1.IPAddress")));
			this.ipAddressControl1.Name = "ipAddressControl1";
			this.ipAddressControl1.ReadOnly = false;
			// 
			// numericUpDown13
			// 
			resources.ApplyResources(this.numericUpDown13, "numericUpDown13");
			this.numericUpDown13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgCDRSettingsBindingSource, "SMDRBuffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numericUpDown13.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.numericUpDown13.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDown13.Name = "numericUpDown13";
			this.numericUpDown13.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// label69
			// 
			resources.ApplyResources(this.label69, "label69");
			this.label69.Name = "label69";
			// 
			// textBox8
			// 
			this.textBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCDRSettingsBindingSource, "SMDRPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox8.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
			resources.ApplyResources(this.textBox8, "textBox8");
			this.textBox8.Name = "textBox8";
			// 
			// callSplitting_cb
			// 
			resources.ApplyResources(this.callSplitting_cb, "callSplitting_cb");
			this.tableLayoutPanel50.SetColumnSpan(this.callSplitting_cb, 2);
			this.callSplitting_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgCDRSettingsBindingSource, "CallSplitting_Diverts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.callSplitting_cb.Name = "callSplitting_cb";
			this.callSplitting_cb.UseVisualStyleBackColor = true;
			// 
			// label70
			// 
			resources.ApplyResources(this.label70, "label70");
			this.label70.Name = "label70";
			// 
			// label71
			// 
			resources.ApplyResources(this.label71, "label71");
			this.label71.Name = "label71";
			// 
			// SubtendingSheet
			// 
			resources.ApplyResources(this.SubtendingSheet, "SubtendingSheet");
			this.SubtendingSheet.Controls.Add(this.gpIPOSNet);
			this.SubtendingSheet.Controls.Add(this.LabelGWPassword);
			this.SubtendingSheet.Name = "SubtendingSheet";
			this.SubtendingSheet.UseVisualStyleBackColor = true;
			// 
			// gpIPOSNet
			// 
			resources.ApplyResources(this.gpIPOSNet, "gpIPOSNet");
			this.gpIPOSNet.Controls.Add(this.SubtendingEnabledChb);
			this.gpIPOSNet.Controls.Add(this.tableLayoutPanel26);
			this.gpIPOSNet.Name = "gpIPOSNet";
			this.gpIPOSNet.TabStop = false;
			// 
			// SubtendingEnabledChb
			// 
			this.SubtendingEnabledChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSubtendingSettingsBindingSource, "Enabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.SubtendingEnabledChb, "SubtendingEnabledChb");
			this.SubtendingEnabledChb.Name = "SubtendingEnabledChb";
			this.SubtendingEnabledChb.CheckedChanged += new System.EventHandler(this.IPOSNet_CheckedChanged);
			// 
			// managedCfgSubtendingSettingsBindingSource
			// 
			this.managedCfgSubtendingSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSubtendingSettings);
			// 
			// tableLayoutPanel26
			// 
			resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26");
			this.tableLayoutPanel26.Controls.Add(this.gpPPPOE, 0, 4);
			this.tableLayoutPanel26.Controls.Add(this.LabelSubtendingKey, 0, 1);
			this.tableLayoutPanel26.Controls.Add(this.MaxCallsLebel, 0, 2);
			this.tableLayoutPanel26.Controls.Add(this.LineGroupIDLabel, 0, 3);
			this.tableLayoutPanel26.Controls.Add(this.SubtendingCentralOfficeIPAddr, 1, 0);
			this.tableLayoutPanel26.Controls.Add(this.EditSubtendingKey, 1, 1);
			this.tableLayoutPanel26.Controls.Add(this.EditMaxCalls, 1, 2);
			this.tableLayoutPanel26.Controls.Add(this.SubtendingLineGroupIdCB, 1, 3);
			this.tableLayoutPanel26.Controls.Add(this.StaticGateway, 0, 0);
			this.tableLayoutPanel26.Controls.Add(this.SubtendingCutTrombonesChb, 2, 0);
			this.tableLayoutPanel26.Controls.Add(this.SubtendingTelephonyChb, 2, 1);
			this.tableLayoutPanel26.Controls.Add(this.SubtendingInternetChb, 2, 2);
			this.tableLayoutPanel26.Name = "tableLayoutPanel26";
			// 
			// gpPPPOE
			// 
			resources.ApplyResources(this.gpPPPOE, "gpPPPOE");
			this.tableLayoutPanel26.SetColumnSpan(this.gpPPPOE, 4);
			this.gpPPPOE.Controls.Add(this.PPPoEChb);
			this.gpPPPOE.Controls.Add(this.tableLayoutPanel27);
			this.gpPPPOE.Name = "gpPPPOE";
			this.gpPPPOE.TabStop = false;
			// 
			// PPPoEChb
			// 
			this.PPPoEChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSubtendingSettingsBindingSource, "PPPOEEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.PPPoEChb, "PPPoEChb");
			this.PPPoEChb.Name = "PPPoEChb";
			this.PPPoEChb.CheckedChanged += new System.EventHandler(this.PPPoE_CheckedChanged);
			// 
			// tableLayoutPanel27
			// 
			resources.ApplyResources(this.tableLayoutPanel27, "tableLayoutPanel27");
			this.tableLayoutPanel27.Controls.Add(this.PPPoENameTB, 1, 0);
			this.tableLayoutPanel27.Controls.Add(this.EditPPPoEPassword, 1, 1);
			this.tableLayoutPanel27.Controls.Add(this.EditSubtendingSpoofMACAddress, 1, 3);
			this.tableLayoutPanel27.Controls.Add(this.LabelSubtendingSpoofMACAddress, 0, 3);
			this.tableLayoutPanel27.Controls.Add(this.PPPoENameLabel, 0, 0);
			this.tableLayoutPanel27.Controls.Add(this.LabelPPPoEPassword, 0, 1);
			this.tableLayoutPanel27.Controls.Add(this.PPPoEChapChb, 1, 2);
			this.tableLayoutPanel27.Name = "tableLayoutPanel27";
			// 
			// PPPoENameTB
			// 
			resources.ApplyResources(this.PPPoENameTB, "PPPoENameTB");
			this.PPPoENameTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "PPPOEName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.PPPoENameTB.Name = "PPPoENameTB";
			// 
			// EditPPPoEPassword
			// 
			resources.ApplyResources(this.EditPPPoEPassword, "EditPPPoEPassword");
			this.EditPPPoEPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "PPPOEPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.EditPPPoEPassword.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxUserPasswordLen", true));
			this.EditPPPoEPassword.Name = "EditPPPoEPassword";
			this.EditPPPoEPassword.UseSystemPasswordChar = true;
			// 
			// EditSubtendingSpoofMACAddress
			// 
			resources.ApplyResources(this.EditSubtendingSpoofMACAddress, "EditSubtendingSpoofMACAddress");
			this.EditSubtendingSpoofMACAddress.BackColor = System.Drawing.SystemColors.Window;
			this.EditSubtendingSpoofMACAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "SubtendingMAC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.EditSubtendingSpoofMACAddress.ForeColor = System.Drawing.SystemColors.Highlight;
			this.EditSubtendingSpoofMACAddress.MacAddress = "FFFFFFFFFFFF";
			this.EditSubtendingSpoofMACAddress.Name = "EditSubtendingSpoofMACAddress";
			this.EditSubtendingSpoofMACAddress.ReadOnly = false;
			// 
			// LabelSubtendingSpoofMACAddress
			// 
			resources.ApplyResources(this.LabelSubtendingSpoofMACAddress, "LabelSubtendingSpoofMACAddress");
			this.LabelSubtendingSpoofMACAddress.Name = "LabelSubtendingSpoofMACAddress";
			// 
			// PPPoENameLabel
			// 
			resources.ApplyResources(this.PPPoENameLabel, "PPPoENameLabel");
			this.PPPoENameLabel.Name = "PPPoENameLabel";
			// 
			// LabelPPPoEPassword
			// 
			resources.ApplyResources(this.LabelPPPoEPassword, "LabelPPPoEPassword");
			this.LabelPPPoEPassword.Name = "LabelPPPoEPassword";
			// 
			// PPPoEChapChb
			// 
			resources.ApplyResources(this.PPPoEChapChb, "PPPoEChapChb");
			this.PPPoEChapChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSubtendingSettingsBindingSource, "PPPOEChap", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.PPPoEChapChb.Name = "PPPoEChapChb";
			// 
			// LabelSubtendingKey
			// 
			resources.ApplyResources(this.LabelSubtendingKey, "LabelSubtendingKey");
			this.LabelSubtendingKey.Name = "LabelSubtendingKey";
			// 
			// MaxCallsLebel
			// 
			resources.ApplyResources(this.MaxCallsLebel, "MaxCallsLebel");
			this.MaxCallsLebel.Name = "MaxCallsLebel";
			// 
			// LineGroupIDLabel
			// 
			resources.ApplyResources(this.LineGroupIDLabel, "LineGroupIDLabel");
			this.LineGroupIDLabel.Name = "LineGroupIDLabel";
			// 
			// SubtendingCentralOfficeIPAddr
			// 
			this.SubtendingCentralOfficeIPAddr.AllowNetmaskInput = false;
			resources.ApplyResources(this.SubtendingCentralOfficeIPAddr, "SubtendingCentralOfficeIPAddr");
			this.SubtendingCentralOfficeIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.SubtendingCentralOfficeIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "CentralOfficeIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SubtendingCentralOfficeIPAddr.DrawBorder = true;
			this.SubtendingCentralOfficeIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
			this.SubtendingCentralOfficeIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("SubtendingCentralOfficeIPAddr.IPAddress")));
			this.SubtendingCentralOfficeIPAddr.Name = "SubtendingCentralOfficeIPAddr";
			this.SubtendingCentralOfficeIPAddr.ReadOnly = false;
			// 
			// EditSubtendingKey
			// 
			resources.ApplyResources(this.EditSubtendingKey, "EditSubtendingKey");
			this.EditSubtendingKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "SubtendingKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.EditSubtendingKey.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEncryptionKeyLen", true));
			this.EditSubtendingKey.Name = "EditSubtendingKey";
			this.EditSubtendingKey.UseSystemPasswordChar = true;
			// 
			// EditMaxCalls
			// 
			resources.ApplyResources(this.EditMaxCalls, "EditMaxCalls");
			this.EditMaxCalls.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "MaxCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.EditMaxCalls.Name = "EditMaxCalls";
			this.EditMaxCalls.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			// 
			// SubtendingLineGroupIdCB
			// 
			resources.ApplyResources(this.SubtendingLineGroupIdCB, "SubtendingLineGroupIdCB");
			this.SubtendingLineGroupIdCB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSubtendingSettingsBindingSource, "LineGroupIdAsString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SubtendingLineGroupIdCB.FormattingEnabled = true;
			this.SubtendingLineGroupIdCB.Name = "SubtendingLineGroupIdCB";
			// 
			// StaticGateway
			// 
			resources.ApplyResources(this.StaticGateway, "StaticGateway");
			this.StaticGateway.Name = "StaticGateway";
			// 
			// SubtendingCutTrombonesChb
			// 
			resources.ApplyResources(this.SubtendingCutTrombonesChb, "SubtendingCutTrombonesChb");
			this.tableLayoutPanel26.SetColumnSpan(this.SubtendingCutTrombonesChb, 2);
			this.SubtendingCutTrombonesChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSubtendingSettingsBindingSource, "CutTromBones", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SubtendingCutTrombonesChb.Name = "SubtendingCutTrombonesChb";
			// 
			// SubtendingTelephonyChb
			// 
			resources.ApplyResources(this.SubtendingTelephonyChb, "SubtendingTelephonyChb");
			this.tableLayoutPanel26.SetColumnSpan(this.SubtendingTelephonyChb, 2);
			this.SubtendingTelephonyChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSubtendingSettingsBindingSource, "Telephony", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SubtendingTelephonyChb.Name = "SubtendingTelephonyChb";
			// 
			// SubtendingInternetChb
			// 
			resources.ApplyResources(this.SubtendingInternetChb, "SubtendingInternetChb");
			this.tableLayoutPanel26.SetColumnSpan(this.SubtendingInternetChb, 2);
			this.SubtendingInternetChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgSubtendingSettingsBindingSource, "Internet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SubtendingInternetChb.Name = "SubtendingInternetChb";
			// 
			// LabelGWPassword
			// 
			resources.ApplyResources(this.LabelGWPassword, "LabelGWPassword");
			this.LabelGWPassword.Name = "LabelGWPassword";
			// 
			// SNMPTabSheet
			// 
			resources.ApplyResources(this.SNMPTabSheet, "SNMPTabSheet");
			this.SNMPTabSheet.Controls.Add(this.tabControl1);
			this.SNMPTabSheet.Name = "SNMPTabSheet";
			this.SNMPTabSheet.Tag = "2048";
			this.SNMPTabSheet.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.pageConfig);
			this.tabControl1.Controls.Add(this.pageAlarms);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgSysTab_DrawItem);
			// 
			// pageConfig
			// 
			resources.ApplyResources(this.pageConfig, "pageConfig");
			this.pageConfig.Controls.Add(this.tableLayoutPanel11);
			this.pageConfig.Name = "pageConfig";
			this.pageConfig.UseVisualStyleBackColor = true;
			this.pageConfig.Click += new System.EventHandler(this.pageConfig_Click);
			// 
			// tableLayoutPanel11
			// 
			resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
			this.tableLayoutPanel11.Controls.Add(this.groupBox3, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.QOS_groupBox, 0, 1);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.tableLayoutPanel13);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// tableLayoutPanel13
			// 
			resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
			this.tableLayoutPanel13.Controls.Add(this.SNMPEnabledCheck, 0, 0);
			this.tableLayoutPanel13.Controls.Add(this.SNMPPorttxt, 0, 5);
			this.tableLayoutPanel13.Controls.Add(this.SNMPPortEdit, 1, 5);
			this.tableLayoutPanel13.Controls.Add(this.label35, 0, 6);
			this.tableLayoutPanel13.Controls.Add(this.label36, 0, 7);
			this.tableLayoutPanel13.Controls.Add(this.label37, 0, 8);
			this.tableLayoutPanel13.Controls.Add(this.textBox10, 1, 8);
			this.tableLayoutPanel13.Controls.Add(this.textBox9, 1, 7);
			this.tableLayoutPanel13.Controls.Add(this.tbDevID, 1, 6);
			this.tableLayoutPanel13.Controls.Add(this.SNMProcommunitytxt, 0, 3);
			this.tableLayoutPanel13.Controls.Add(this.SNMPROCommunityEdit, 1, 3);
			this.tableLayoutPanel13.Controls.Add(this.SNMPRWCommunityEdit, 1, 4);
			this.tableLayoutPanel13.Controls.Add(this.SNMPrwcommunitytxt, 0, 4);
			this.tableLayoutPanel13.Controls.Add(this.cmbSysAgentConfProtocol, 1, 1);
			this.tableLayoutPanel13.Controls.Add(this.lblAgentConfProtocol, 0, 1);
			this.tableLayoutPanel13.Controls.Add(this.lblLocalEngineID, 0, 9);
			this.tableLayoutPanel13.Controls.Add(this.lblSecurityLevelSNMPv3, 0, 10);
			this.tableLayoutPanel13.Controls.Add(this.lblAuthenticationPassword, 0, 11);
			this.tableLayoutPanel13.Controls.Add(this.lblConfirmAuthenticationPassword, 0, 12);
			this.tableLayoutPanel13.Controls.Add(this.lblEncryptionPassword, 0, 13);
			this.tableLayoutPanel13.Controls.Add(this.lblConfirmEncryptionPassword, 0, 14);
			this.tableLayoutPanel13.Controls.Add(this.lblServiceUserName, 0, 2);
			this.tableLayoutPanel13.Controls.Add(this.txtServiceUserName, 1, 2);
			this.tableLayoutPanel13.Controls.Add(this.txtLocalEngineID, 1, 9);
			this.tableLayoutPanel13.Controls.Add(this.cbSecurityLevelSNMPv3, 1, 10);
			this.tableLayoutPanel13.Controls.Add(this.txtAuthenticationPassword, 1, 11);
			this.tableLayoutPanel13.Controls.Add(this.txtConfirmAuthenticationPassword, 1, 12);
			this.tableLayoutPanel13.Controls.Add(this.txtEncryptionPassword, 1, 13);
			this.tableLayoutPanel13.Controls.Add(this.txtConfirmEncryptionPassword, 1, 14);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			// 
			// SNMPEnabledCheck
			// 
			resources.ApplyResources(this.SNMPEnabledCheck, "SNMPEnabledCheck");
			this.tableLayoutPanel13.SetColumnSpan(this.SNMPEnabledCheck, 2);
			this.SNMPEnabledCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgSNMPSettingsBindingSource, "SNMPServerEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SNMPEnabledCheck.Name = "SNMPEnabledCheck";
			this.SNMPEnabledCheck.CheckedChanged += new System.EventHandler(this.SNMPEnabledCheck_CheckedChanged);
			// 
			// managedCfgSNMPSettingsBindingSource
			// 
			this.managedCfgSNMPSettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSNMPSettings);
			// 
			// SNMPPorttxt
			// 
			resources.ApplyResources(this.SNMPPorttxt, "SNMPPorttxt");
			this.SNMPPorttxt.Name = "SNMPPorttxt";
			// 
			// SNMPPortEdit
			// 
			resources.ApplyResources(this.SNMPPortEdit, "SNMPPortEdit");
			this.SNMPPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SNMPPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxIPPortLength", true));
			this.SNMPPortEdit.Name = "SNMPPortEdit";
			this.SNMPPortEdit.TextChanged += new System.EventHandler(this.SNMPPortEdit_TextChanged);
			this.SNMPPortEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			this.SNMPPortEdit.Validating += new System.ComponentModel.CancelEventHandler(this.SNMPPortEdit_Validating);
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// textBox10
			// 
			resources.ApplyResources(this.textBox10, "textBox10");
			this.tableLayoutPanel13.SetColumnSpan(this.textBox10, 3);
			this.textBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox10.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLocationLen", true));
			this.textBox10.Name = "textBox10";
			// 
			// managedCfgSystemBindingSource
			// 
			this.managedCfgSystemBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSystem);
			// 
			// textBox9
			// 
			resources.ApplyResources(this.textBox9, "textBox9");
			this.tableLayoutPanel13.SetColumnSpan(this.textBox9, 3);
			this.textBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Contact", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox9.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxContactLen", true));
			this.textBox9.Name = "textBox9";
			// 
			// tbDevID
			// 
			resources.ApplyResources(this.tbDevID, "tbDevID");
			this.tableLayoutPanel13.SetColumnSpan(this.tbDevID, 3);
			this.tbDevID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "DeviceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbDevID.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxDevIDLen", true));
			this.tbDevID.Name = "tbDevID";
			// 
			// SNMProcommunitytxt
			// 
			resources.ApplyResources(this.SNMProcommunitytxt, "SNMProcommunitytxt");
			this.SNMProcommunitytxt.Name = "SNMProcommunitytxt";
			// 
			// SNMPROCommunityEdit
			// 
			resources.ApplyResources(this.SNMPROCommunityEdit, "SNMPROCommunityEdit");
			this.tableLayoutPanel13.SetColumnSpan(this.SNMPROCommunityEdit, 3);
			this.SNMPROCommunityEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPServerROCommunity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SNMPROCommunityEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxSNMPCommunityLen", true));
			this.SNMPROCommunityEdit.Name = "SNMPROCommunityEdit";
			this.SNMPROCommunityEdit.UseSystemPasswordChar = true;
			this.SNMPROCommunityEdit.TextChanged += new System.EventHandler(this.SNMPROCommunityEdit_TextChanged);
			// 
			// SNMPRWCommunityEdit
			// 
			resources.ApplyResources(this.SNMPRWCommunityEdit, "SNMPRWCommunityEdit");
			this.tableLayoutPanel13.SetColumnSpan(this.SNMPRWCommunityEdit, 3);
			this.SNMPRWCommunityEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPServerRWCommunity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.SNMPRWCommunityEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxSNMPCommunityLen", true));
			this.SNMPRWCommunityEdit.Name = "SNMPRWCommunityEdit";
			this.SNMPRWCommunityEdit.UseSystemPasswordChar = true;
			// 
			// SNMPrwcommunitytxt
			// 
			resources.ApplyResources(this.SNMPrwcommunitytxt, "SNMPrwcommunitytxt");
			this.SNMPrwcommunitytxt.Name = "SNMPrwcommunitytxt";
			// 
			// cmbSysAgentConfProtocol
			// 
			this.cmbSysAgentConfProtocol.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSNMPSettingsBindingSource, "SNMPAgentConfProtocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbSysAgentConfProtocol.FormattingEnabled = true;
			resources.ApplyResources(this.cmbSysAgentConfProtocol, "cmbSysAgentConfProtocol");
			this.cmbSysAgentConfProtocol.Name = "cmbSysAgentConfProtocol";
			this.cmbSysAgentConfProtocol.SelectedIndexChanged += new System.EventHandler(this.cmbSysAgentConfProtocol_SelectedIndexChanged);
			// 
			// lblAgentConfProtocol
			// 
			resources.ApplyResources(this.lblAgentConfProtocol, "lblAgentConfProtocol");
			this.lblAgentConfProtocol.Name = "lblAgentConfProtocol";
			// 
			// lblLocalEngineID
			// 
			resources.ApplyResources(this.lblLocalEngineID, "lblLocalEngineID");
			this.lblLocalEngineID.Name = "lblLocalEngineID";
			// 
			// lblSecurityLevelSNMPv3
			// 
			resources.ApplyResources(this.lblSecurityLevelSNMPv3, "lblSecurityLevelSNMPv3");
			this.lblSecurityLevelSNMPv3.Name = "lblSecurityLevelSNMPv3";
			// 
			// lblAuthenticationPassword
			// 
			resources.ApplyResources(this.lblAuthenticationPassword, "lblAuthenticationPassword");
			this.lblAuthenticationPassword.Name = "lblAuthenticationPassword";
			// 
			// lblConfirmAuthenticationPassword
			// 
			resources.ApplyResources(this.lblConfirmAuthenticationPassword, "lblConfirmAuthenticationPassword");
			this.lblConfirmAuthenticationPassword.Name = "lblConfirmAuthenticationPassword";
			// 
			// lblEncryptionPassword
			// 
			resources.ApplyResources(this.lblEncryptionPassword, "lblEncryptionPassword");
			this.lblEncryptionPassword.Name = "lblEncryptionPassword";
			// 
			// lblConfirmEncryptionPassword
			// 
			resources.ApplyResources(this.lblConfirmEncryptionPassword, "lblConfirmEncryptionPassword");
			this.lblConfirmEncryptionPassword.Name = "lblConfirmEncryptionPassword";
			// 
			// lblServiceUserName
			// 
			resources.ApplyResources(this.lblServiceUserName, "lblServiceUserName");
			this.lblServiceUserName.Name = "lblServiceUserName";
			// 
			// txtServiceUserName
			// 
			this.tableLayoutPanel13.SetColumnSpan(this.txtServiceUserName, 3);
			this.txtServiceUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSNMPSettingsBindingSource, "SNMPAgentConfServiceUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.txtServiceUserName, "txtServiceUserName");
			this.txtServiceUserName.Name = "txtServiceUserName";
			this.txtServiceUserName.TextChanged += new System.EventHandler(this.MarkDataChanged);
			// 
			// txtLocalEngineID
			// 
			resources.ApplyResources(this.txtLocalEngineID, "txtLocalEngineID");
			this.tableLayoutPanel13.SetColumnSpan(this.txtLocalEngineID, 2);
		}
    }
}
