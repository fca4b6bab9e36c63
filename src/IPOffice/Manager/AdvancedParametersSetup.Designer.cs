namespace Galdevia.IPOffice.Manager
{
    public partial class AdvancedParametersSetup
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedParametersSetup));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbDefaultNamePriority = new System.Windows.Forms.ComboBox();
            this.lblDefaultNamePriority = new System.Windows.Forms.Label();
            this.cbOutsideConference = new System.Windows.Forms.ComboBox();
            this.lblOutsideConference = new System.Windows.Forms.Label();
            this.lblNetworkTimeSync = new System.Windows.Forms.Label();
            this.chkNetworkTimeSync = new global::Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.lblTransferReturnRing = new System.Windows.Forms.Label();
            this.cbTransferReturnRing = new System.Windows.Forms.ComboBox();
            this.lblHoldReminderTime = new System.Windows.Forms.Label();
            this.cbHoldReminderTime = new System.Windows.Forms.ComboBox();
            this.lblRingonTransfer = new System.Windows.Forms.Label();
            this.cbRingonTransfer = new System.Windows.Forms.ComboBox();
            this.lblRecallTimerDuration = new System.Windows.Forms.Label();
            this.numRecallTimerDuration = new System.Windows.Forms.NumericUpDown();
            this.lblTollCallPrefix = new System.Windows.Forms.Label();
            this.cbTollCallPrefix = new System.Windows.Forms.ComboBox();
            this.gbCompandingLaw = new System.Windows.Forms.GroupBox();
            this.rdbALaw = new System.Windows.Forms.RadioButton();
            this.rdbULaw = new System.Windows.Forms.RadioButton();
            this.stunSettings1 = new global::Galdevia.IPOffice.Manager.UserControls.STUNSettings();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbBusyToneDetection = new System.Windows.Forms.GroupBox();
            this.chkBusyToneDetection = new System.Windows.Forms.CheckBox();
            this.tlpBusyToneDetection = new System.Windows.Forms.TableLayoutPanel();
            this.lblMode = new System.Windows.Forms.Label();
            this.lblSingleFreq = new System.Windows.Forms.Label();
            this.lblDualFreq = new System.Windows.Forms.Label();
            this.numDualFreq2 = new System.Windows.Forms.NumericUpDown();
            this.cbBusyToneDetectionMode = new System.Windows.Forms.ComboBox();
            this.lblPlus = new System.Windows.Forms.Label();
            this.numDualFreq1 = new System.Windows.Forms.NumericUpDown();
            this.numSingleFreq = new System.Windows.Forms.NumericUpDown();
            this.lblOnWidth = new System.Windows.Forms.Label();
            this.lblOffWidth = new System.Windows.Forms.Label();
            this.numOnWidth = new System.Windows.Forms.NumericUpDown();
            this.numOffWidth = new System.Windows.Forms.NumericUpDown();
            this.gbSMTP = new System.Windows.Forms.GroupBox();
            this.tlpSMTPServerParameters = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseCRAMMD5 = new System.Windows.Forms.CheckBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.tbSMTPMailServerIPAddr = new WindowsControlLibrary.IPAddressControl();
            this.lblEmailFromAddr = new System.Windows.Forms.Label();
            this.tbFromEmailAddress = new System.Windows.Forms.TextBox();
            this.chkSMTPServerRequiresAuthentication = new System.Windows.Forms.CheckBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.tbSMTPPort = new System.Windows.Forms.TextBox();
            this.lblSMTPSrvrAddr = new System.Windows.Forms.Label();
            this.txtSMTPSrvrAddr = new System.Windows.Forms.TextBox();
            this.chkUseTLS = new System.Windows.Forms.CheckBox();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.cbStarCodeDelay = new System.Windows.Forms.ComboBox();
            this.lblStarCodeDelay = new System.Windows.Forms.Label();
            this.managedCfgPartnerEmulationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecallTimerDuration)).BeginInit();
            this.gbCompandingLaw.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbBusyToneDetection.SuspendLayout();
            this.tlpBusyToneDetection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDualFreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDualFreq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSingleFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOnWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffWidth)).BeginInit();
            this.gbSMTP.SuspendLayout();
            this.tlpSMTPServerParameters.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPartnerEmulationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.stunSettings1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbStarCodeDelay, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblStarCodeDelay, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Name = "panel1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.cbDefaultNamePriority, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblDefaultNamePriority, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.cbOutsideConference, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblOutsideConference, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblNetworkTimeSync, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkNetworkTimeSync, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTransferReturnRing, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbTransferReturnRing, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblHoldReminderTime, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbHoldReminderTime, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblRingonTransfer, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbRingonTransfer, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRecallTimerDuration, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.numRecallTimerDuration, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTollCallPrefix, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbTollCallPrefix, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.gbCompandingLaw, 2, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // cbDefaultNamePriority
            // 
            resources.ApplyResources(this.cbDefaultNamePriority, "cbDefaultNamePriority");
            this.cbDefaultNamePriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDefaultNamePriority.FormattingEnabled = true;
            this.cbDefaultNamePriority.Name = "cbDefaultNamePriority";
            this.cbDefaultNamePriority.SelectedIndexChanged += new System.EventHandler(this.cbDefaultNamePriority_SelectedIndexChanged);
            // 
            // lblDefaultNamePriority
            // 
            resources.ApplyResources(this.lblDefaultNamePriority, "lblDefaultNamePriority");
            this.lblDefaultNamePriority.Name = "lblDefaultNamePriority";
            // 
            // cbOutsideConference
            // 
            resources.ApplyResources(this.cbOutsideConference, "cbOutsideConference");
            this.cbOutsideConference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutsideConference.FormattingEnabled = true;
            this.cbOutsideConference.Name = "cbOutsideConference";
            this.cbOutsideConference.SelectedIndexChanged += new System.EventHandler(this.cbOutsideConference_SelectedIndexChanged);
            // 
            // lblOutsideConference
            // 
            resources.ApplyResources(this.lblOutsideConference, "lblOutsideConference");
            this.lblOutsideConference.Name = "lblOutsideConference";
            // 
            // lblNetworkTimeSync
            // 
            resources.ApplyResources(this.lblNetworkTimeSync, "lblNetworkTimeSync");
            this.lblNetworkTimeSync.Name = "lblNetworkTimeSync";
            // 
            // chkNetworkTimeSync
            // 
            resources.ApplyResources(this.chkNetworkTimeSync, "chkNetworkTimeSync");
            this.chkNetworkTimeSync.Name = "chkNetworkTimeSync";
            this.chkNetworkTimeSync.UseVisualStyleBackColor = true;
            this.chkNetworkTimeSync.CheckStateChanged += new System.EventHandler(this.chkNetworkTimeSync_CheckStateChanged);
            this.chkNetworkTimeSync.Enter += new System.EventHandler(this.chkNetworkTimeSync_Enter);
            this.chkNetworkTimeSync.Leave += new System.EventHandler(this.chkNetworkTimeSync_Leave);
            // 
            // lblTransferReturnRing
            // 
            resources.ApplyResources(this.lblTransferReturnRing, "lblTransferReturnRing");
            this.lblTransferReturnRing.Name = "lblTransferReturnRing";
            // 
            // cbTransferReturnRing
            // 
            resources.ApplyResources(this.cbTransferReturnRing, "cbTransferReturnRing");
            this.cbTransferReturnRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransferReturnRing.FormattingEnabled = true;
            this.cbTransferReturnRing.Name = "cbTransferReturnRing";
            this.cbTransferReturnRing.SelectedIndexChanged += new System.EventHandler(this.cbTransferReturnRing_SelectedIndexChanged);
            // 
            // lblHoldReminderTime
            // 
            resources.ApplyResources(this.lblHoldReminderTime, "lblHoldReminderTime");
            this.lblHoldReminderTime.Name = "lblHoldReminderTime";
            // 
            // cbHoldReminderTime
            // 
            resources.ApplyResources(this.cbHoldReminderTime, "cbHoldReminderTime");
            this.cbHoldReminderTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHoldReminderTime.FormattingEnabled = true;
            this.cbHoldReminderTime.Name = "cbHoldReminderTime";
            this.cbHoldReminderTime.SelectedIndexChanged += new System.EventHandler(this.cbHoldReminderTime_SelectedIndexChanged);
            // 
            // lblRingonTransfer
            // 
            resources.ApplyResources(this.lblRingonTransfer, "lblRingonTransfer");
            this.lblRingonTransfer.Name = "lblRingonTransfer";
            // 
            // cbRingonTransfer
            // 
            resources.ApplyResources(this.cbRingonTransfer, "cbRingonTransfer");
            this.cbRingonTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRingonTransfer.FormattingEnabled = true;
            this.cbRingonTransfer.Name = "cbRingonTransfer";
            this.cbRingonTransfer.SelectedIndexChanged += new System.EventHandler(this.cbRingonTransfer_SelectedIndexChanged);
            // 
            // lblRecallTimerDuration
            // 
            resources.ApplyResources(this.lblRecallTimerDuration, "lblRecallTimerDuration");
            this.lblRecallTimerDuration.Name = "lblRecallTimerDuration";
            // 
            // numRecallTimerDuration
            // 
            resources.ApplyResources(this.numRecallTimerDuration, "numRecallTimerDuration");
            this.numRecallTimerDuration.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numRecallTimerDuration.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numRecallTimerDuration.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numRecallTimerDuration.Name = "numRecallTimerDuration";
            this.numRecallTimerDuration.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numRecallTimerDuration.ValueChanged += new System.EventHandler(this.numRecallTimerDuration_ValueChanged);
            this.numRecallTimerDuration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRecallTimerDuration_KeyDown);
            this.numRecallTimerDuration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numRecallTimerDuration_MouseDown);
            // 
            // lblTollCallPrefix
            // 
            resources.ApplyResources(this.lblTollCallPrefix, "lblTollCallPrefix");
            this.lblTollCallPrefix.Name = "lblTollCallPrefix";
            // 
            // cbTollCallPrefix
            // 
            resources.ApplyResources(this.cbTollCallPrefix, "cbTollCallPrefix");
            this.cbTollCallPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTollCallPrefix.DropDownWidth = 215;
            this.cbTollCallPrefix.FormattingEnabled = true;
            this.cbTollCallPrefix.Name = "cbTollCallPrefix";
            this.cbTollCallPrefix.SelectedIndexChanged += new System.EventHandler(this.cbTollCallPrefix_SelectedIndexChanged);
            // 
            // gbCompandingLaw
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.gbCompandingLaw, 2);
            this.gbCompandingLaw.Controls.Add(this.rdbALaw);
            this.gbCompandingLaw.Controls.Add(this.rdbULaw);
            resources.ApplyResources(this.gbCompandingLaw, "gbCompandingLaw");
            this.gbCompandingLaw.Name = "gbCompandingLaw";
            this.tableLayoutPanel2.SetRowSpan(this.gbCompandingLaw, 2);
            this.gbCompandingLaw.TabStop = false;
            // 
            // rdbALaw
            // 
            resources.ApplyResources(this.rdbALaw, "rdbALaw");
            this.rdbALaw.Name = "rdbALaw";
            this.rdbALaw.TabStop = true;
            this.rdbALaw.UseVisualStyleBackColor = true;
            this.rdbALaw.CheckedChanged += new System.EventHandler(this.rdbALaw_CheckedChanged);
            // 
            // rdbULaw
            // 
            resources.ApplyResources(this.rdbULaw, "rdbULaw");
            this.rdbULaw.Name = "rdbULaw";
            this.rdbULaw.TabStop = true;
            this.rdbULaw.UseVisualStyleBackColor = true;
            this.rdbULaw.CheckedChanged += new System.EventHandler(this.rdbULaw_CheckedChanged);
            // 
            // stunSettings1
            // 
            resources.ApplyResources(this.stunSettings1, "stunSettings1");
            this.stunSettings1.LanInstance = 0;
            this.stunSettings1.MainSystem = null;
            this.stunSettings1.Name = "stunSettings1";
            this.stunSettings1.parent = null;
            // 
            // panel2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 3);
            this.panel2.Controls.Add(this.gbBusyToneDetection);
            this.panel2.Controls.Add(this.gbSMTP);
            this.panel2.Controls.Add(this.plHelper);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gbBusyToneDetection
            // 
            resources.ApplyResources(this.gbBusyToneDetection, "gbBusyToneDetection");
            this.gbBusyToneDetection.Controls.Add(this.chkBusyToneDetection);
            this.gbBusyToneDetection.Controls.Add(this.tlpBusyToneDetection);
            this.gbBusyToneDetection.Name = "gbBusyToneDetection";
            this.gbBusyToneDetection.TabStop = false;
            // 
            // chkBusyToneDetection
            // 
            resources.ApplyResources(this.chkBusyToneDetection, "chkBusyToneDetection");
            this.chkBusyToneDetection.Name = "chkBusyToneDetection";
            this.chkBusyToneDetection.UseVisualStyleBackColor = true;
            this.chkBusyToneDetection.CheckedChanged += new System.EventHandler(this.chkBusyToneDetection_CheckedChanged);
            // 
            // tlpBusyToneDetection
            // 
            resources.ApplyResources(this.tlpBusyToneDetection, "tlpBusyToneDetection", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpBusyToneDetection.Controls.Add(this.lblMode, 0, 0);
            this.tlpBusyToneDetection.Controls.Add(this.lblSingleFreq, 0, 1);
            this.tlpBusyToneDetection.Controls.Add(this.lblDualFreq, 0, 2);
            this.tlpBusyToneDetection.Controls.Add(this.numDualFreq2, 3, 2);
            this.tlpBusyToneDetection.Controls.Add(this.cbBusyToneDetectionMode, 1, 0);
            this.tlpBusyToneDetection.Controls.Add(this.lblPlus, 2, 2);
            this.tlpBusyToneDetection.Controls.Add(this.numDualFreq1, 1, 2);
            this.tlpBusyToneDetection.Controls.Add(this.numSingleFreq, 1, 1);
            this.tlpBusyToneDetection.Controls.Add(this.lblOnWidth, 0, 3);
            this.tlpBusyToneDetection.Controls.Add(this.lblOffWidth, 0, 4);
            this.tlpBusyToneDetection.Controls.Add(this.numOnWidth, 1, 3);
            this.tlpBusyToneDetection.Controls.Add(this.numOffWidth, 1, 4);
            this.tlpBusyToneDetection.Name = "tlpBusyToneDetection";
            // 
            // lblMode
            // 
            resources.ApplyResources(this.lblMode, "lblMode");
            this.lblMode.Name = "lblMode";
            // 
            // lblSingleFreq
            // 
            resources.ApplyResources(this.lblSingleFreq, "lblSingleFreq");
            this.lblSingleFreq.Name = "lblSingleFreq";
            // 
            // lblDualFreq
            // 
            resources.ApplyResources(this.lblDualFreq, "lblDualFreq");
            this.lblDualFreq.Name = "lblDualFreq";
            // 
            // numDualFreq2
            // 
            resources.ApplyResources(this.numDualFreq2, "numDualFreq2");
            this.numDualFreq2.Maximum = new decimal(new int[] {
            68,
            0,
            0,
            0});
            this.numDualFreq2.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numDualFreq2.Name = "numDualFreq2";
            this.numDualFreq2.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numDualFreq2.ValueChanged += new System.EventHandler(this.numDualFreq2_ValueChanged);
            this.numDualFreq2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numRecallTimerDuration_MouseDown);
            // 
            // cbBusyToneDetectionMode
            // 
            resources.ApplyResources(this.cbBusyToneDetectionMode, "cbBusyToneDetectionMode");
            this.tlpBusyToneDetection.SetColumnSpan(this.cbBusyToneDetectionMode, 3); // from the second of four columns it spans three (Mono throws past the last)
            this.cbBusyToneDetectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBusyToneDetectionMode.Name = "cbBusyToneDetectionMode";
            this.cbBusyToneDetectionMode.SelectedIndexChanged += new System.EventHandler(this.cbBusyToneDetectionMode_SelectedIndexChanged);
            // 
            // lblPlus
            // 
            resources.ApplyResources(this.lblPlus, "lblPlus");
            this.lblPlus.Name = "lblPlus";
            // 
            // numDualFreq1
            // 
            resources.ApplyResources(this.numDualFreq1, "numDualFreq1");
            this.numDualFreq1.Maximum = new decimal(new int[] {
            68,
            0,
            0,
            0});
            this.numDualFreq1.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numDualFreq1.Name = "numDualFreq1";
            this.numDualFreq1.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numDualFreq1.ValueChanged += new System.EventHandler(this.numDualFreq1_ValueChanged);
            this.numDualFreq1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numRecallTimerDuration_MouseDown);
            // 
            // numSingleFreq
            // 
            resources.ApplyResources(this.numSingleFreq, "numSingleFreq");
            this.numSingleFreq.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.numSingleFreq.Minimum = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.numSingleFreq.Name = "numSingleFreq";
            this.numSingleFreq.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.numSingleFreq.ValueChanged += new System.EventHandler(this.numSingleFreq_ValueChanged);
            this.numSingleFreq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numRecallTimerDuration_MouseDown);
            // 
            // lblOnWidth
            // 
            resources.ApplyResources(this.lblOnWidth, "lblOnWidth");
            this.lblOnWidth.Name = "lblOnWidth";
            // 
            // lblOffWidth
            // 
            resources.ApplyResources(this.lblOffWidth, "lblOffWidth");
            this.lblOffWidth.Name = "lblOffWidth";
            // 
            // numOnWidth
            // 
            resources.ApplyResources(this.numOnWidth, "numOnWidth");
            this.numOnWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numOnWidth.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numOnWidth.Name = "numOnWidth";
            this.numOnWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numOnWidth.ValueChanged += new System.EventHandler(this.numOnWidth_ValueChanged);
            this.numOnWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numRecallTimerDuration_MouseDown);
            // 
            // numOffWidth
            // 
            resources.ApplyResources(this.numOffWidth, "numOffWidth");
            this.numOffWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numOffWidth.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numOffWidth.Name = "numOffWidth";
            this.numOffWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numOffWidth.ValueChanged += new System.EventHandler(this.numOffWidth_ValueChanged);
            this.numOffWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numRecallTimerDuration_MouseDown);
            // 
            // gbSMTP
            // 
            this.gbSMTP.Controls.Add(this.tlpSMTPServerParameters);
            resources.ApplyResources(this.gbSMTP, "gbSMTP");
            this.gbSMTP.Name = "gbSMTP";
            this.gbSMTP.TabStop = false;
            this.gbSMTP.LocationChanged += new System.EventHandler(this.gbSMTP_LocationChanged);
            // 
            // tlpSMTPServerParameters
            // 
            resources.ApplyResources(this.tlpSMTPServerParameters, "tlpSMTPServerParameters", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpSMTPServerParameters.Controls.Add(this.chkUseCRAMMD5, 0, 6);
            this.tlpSMTPServerParameters.Controls.Add(this.lblIPAddress, 0, 0);
            this.tlpSMTPServerParameters.Controls.Add(this.tbSMTPMailServerIPAddr, 1, 0);
            this.tlpSMTPServerParameters.Controls.Add(this.lblEmailFromAddr, 0, 2);
            this.tlpSMTPServerParameters.Controls.Add(this.tbFromEmailAddress, 1, 2);
            this.tlpSMTPServerParameters.Controls.Add(this.chkSMTPServerRequiresAuthentication, 0, 3);
            this.tlpSMTPServerParameters.Controls.Add(this.lblUserName, 0, 4);
            this.tlpSMTPServerParameters.Controls.Add(this.tbUserName, 1, 4);
            this.tlpSMTPServerParameters.Controls.Add(this.lblPassword, 0, 5);
            this.tlpSMTPServerParameters.Controls.Add(this.tbPassword, 1, 5);
            this.tlpSMTPServerParameters.Controls.Add(this.lblPort, 2, 2);
            this.tlpSMTPServerParameters.Controls.Add(this.tbSMTPPort, 3, 2);
            this.tlpSMTPServerParameters.Controls.Add(this.lblSMTPSrvrAddr, 0, 1);
            this.tlpSMTPServerParameters.Controls.Add(this.txtSMTPSrvrAddr, 1, 1);
            this.tlpSMTPServerParameters.Controls.Add(this.chkUseTLS, 2, 3);
            this.tlpSMTPServerParameters.Name = "tlpSMTPServerParameters";
            // 
            // chkUseCRAMMD5
            // 
            resources.ApplyResources(this.chkUseCRAMMD5, "chkUseCRAMMD5");
            this.tlpSMTPServerParameters.SetColumnSpan(this.chkUseCRAMMD5, 4);
            this.chkUseCRAMMD5.Name = "chkUseCRAMMD5";
            this.chkUseCRAMMD5.UseVisualStyleBackColor = true;
            this.chkUseCRAMMD5.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // tbSMTPMailServerIPAddr
            // 
            this.tbSMTPMailServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.tbSMTPMailServerIPAddr, "tbSMTPMailServerIPAddr");
            this.tbSMTPMailServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.tlpSMTPServerParameters.SetColumnSpan(this.tbSMTPMailServerIPAddr, 3);
            this.tbSMTPMailServerIPAddr.DrawBorder = true;
            this.tbSMTPMailServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tbSMTPMailServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("tbSMTPMailServerIPAddr.IPAddress")));
            this.tbSMTPMailServerIPAddr.Name = "tbSMTPMailServerIPAddr";
            this.tbSMTPMailServerIPAddr.ReadOnly = false;
            this.tbSMTPMailServerIPAddr.TextChanged += new System.EventHandler(this.tbSMTPMailServerIPAddr_TextChanged);
            this.tbSMTPMailServerIPAddr.Validated += new System.EventHandler(this.DataChanged);
            // 
            // lblEmailFromAddr
            // 
            resources.ApplyResources(this.lblEmailFromAddr, "lblEmailFromAddr");
            this.lblEmailFromAddr.Name = "lblEmailFromAddr";
            // 
            // tbFromEmailAddress
            // 
            resources.ApplyResources(this.tbFromEmailAddress, "tbFromEmailAddress");
            this.tbFromEmailAddress.Name = "tbFromEmailAddress";
            this.tbFromEmailAddress.TextChanged += new System.EventHandler(this.DataChanged);
            this.tbFromEmailAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbFromEmailAddress_Validating);
            // 
            // chkSMTPServerRequiresAuthentication
            // 
            resources.ApplyResources(this.chkSMTPServerRequiresAuthentication, "chkSMTPServerRequiresAuthentication");
            this.chkSMTPServerRequiresAuthentication.BackColor = System.Drawing.Color.Transparent;
            this.tlpSMTPServerParameters.SetColumnSpan(this.chkSMTPServerRequiresAuthentication, 2);
            this.chkSMTPServerRequiresAuthentication.Name = "chkSMTPServerRequiresAuthentication";
            this.chkSMTPServerRequiresAuthentication.UseVisualStyleBackColor = false;
            this.chkSMTPServerRequiresAuthentication.CheckedChanged += new System.EventHandler(this.chkSMTPServerRequiresAuthentication_CheckedChanged);
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // tbUserName
            // 
            resources.ApplyResources(this.tbUserName, "tbUserName");
            this.tlpSMTPServerParameters.SetColumnSpan(this.tbUserName, 3);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tlpSMTPServerParameters.SetColumnSpan(this.tbPassword, 3);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // tbSMTPPort
            // 
            resources.ApplyResources(this.tbSMTPPort, "tbSMTPPort");
            this.tbSMTPPort.Name = "tbSMTPPort";
            this.tbSMTPPort.TextChanged += new System.EventHandler(this.DataChanged);
            this.tbSMTPPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSMTPPort_KeyDown);
            this.tbSMTPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSMTPPort_KeyPress);
            this.tbSMTPPort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbSMTPPort_MouseDown);
            this.tbSMTPPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPPort_Validating);
            // 
            // lblSMTPSrvrAddr
            // 
            resources.ApplyResources(this.lblSMTPSrvrAddr, "lblSMTPSrvrAddr");
            this.lblSMTPSrvrAddr.Name = "lblSMTPSrvrAddr";
            // 
            // txtSMTPSrvrAddr
            // 
            this.tlpSMTPServerParameters.SetColumnSpan(this.txtSMTPSrvrAddr, 3);
            resources.ApplyResources(this.txtSMTPSrvrAddr, "txtSMTPSrvrAddr");
            this.txtSMTPSrvrAddr.Name = "txtSMTPSrvrAddr";
            this.txtSMTPSrvrAddr.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtSMTPSrvrAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtSMTPSrvrAddr_Validating);
            // 
            // chkUseTLS
            // 
            resources.ApplyResources(this.chkUseTLS, "chkUseTLS");
            this.tlpSMTPServerParameters.SetColumnSpan(this.chkUseTLS, 2);
            this.chkUseTLS.Name = "chkUseTLS";
            this.chkUseTLS.UseVisualStyleBackColor = true;
            this.chkUseTLS.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.chkUseTLS.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // plHelper
            // 
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.Name = "plHelper";
            // 
            // tlpHelper
            // 
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpHelper, "tlpHelper", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpHelper.Controls.Add(this.lblHelperHeader, 1, 0);
            this.tlpHelper.Controls.Add(this.lblHelperContent, 1, 1);
            this.tlpHelper.Controls.Add(this.pbHelper, 0, 0);
            this.tlpHelper.Name = "tlpHelper";
            // 
            // lblHelperHeader
            // 
            resources.ApplyResources(this.lblHelperHeader, "lblHelperHeader");
            this.lblHelperHeader.ForeColor = System.Drawing.Color.White;
            this.lblHelperHeader.Name = "lblHelperHeader";
            // 
            // lblHelperContent
            // 
            resources.ApplyResources(this.lblHelperContent, "lblHelperContent");
            this.lblHelperContent.Name = "lblHelperContent";
            // 
            // pbHelper
            // 
            resources.ApplyResources(this.pbHelper, "pbHelper");
            this.pbHelper.Name = "pbHelper";
            this.pbHelper.TabStop = false;
            // 
            // cbStarCodeDelay
            // 
            resources.ApplyResources(this.cbStarCodeDelay, "cbStarCodeDelay");
            this.cbStarCodeDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStarCodeDelay.FormattingEnabled = true;
            this.cbStarCodeDelay.Name = "cbStarCodeDelay";
            this.cbStarCodeDelay.SelectedIndexChanged += new System.EventHandler(this.cbStarCodeDelay_SelectedIndexChanged);
            // 
            // lblStarCodeDelay
            // 
            resources.ApplyResources(this.lblStarCodeDelay, "lblStarCodeDelay");
            this.lblStarCodeDelay.Name = "lblStarCodeDelay";
            // 
            // AdvancedParametersSetup
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AdvancedParametersSetup";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecallTimerDuration)).EndInit();
            this.gbCompandingLaw.ResumeLayout(false);
            this.gbCompandingLaw.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.gbBusyToneDetection.ResumeLayout(false);
            this.gbBusyToneDetection.PerformLayout();
            this.tlpBusyToneDetection.ResumeLayout(false);
            this.tlpBusyToneDetection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDualFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDualFreq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSingleFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOnWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffWidth)).EndInit();
            this.gbSMTP.ResumeLayout(false);
            this.tlpSMTPServerParameters.ResumeLayout(false);
            this.tlpSMTPServerParameters.PerformLayout();
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPartnerEmulationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNetworkTimeSync;
        private NoLabelCheckBox chkNetworkTimeSync;
        private System.Windows.Forms.ComboBox cbHoldReminderTime;
        private System.Windows.Forms.Label lblHoldReminderTime;
        private System.Windows.Forms.ComboBox cbTransferReturnRing;
        private System.Windows.Forms.Label lblTransferReturnRing;
        private System.Windows.Forms.Label lblRingonTransfer;
        private System.Windows.Forms.Label lblOutsideConference;
        private System.Windows.Forms.ComboBox cbRingonTransfer;
        private System.Windows.Forms.ComboBox cbOutsideConference;
        private System.Windows.Forms.ComboBox cbStarCodeDelay;
        private System.Windows.Forms.Label lblStarCodeDelay;
        private System.Windows.Forms.BindingSource managedCfgPartnerEmulationBindingSource;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblRecallTimerDuration;
        private System.Windows.Forms.NumericUpDown numRecallTimerDuration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox cbTollCallPrefix;
        private System.Windows.Forms.Label lblTollCallPrefix;
        private Galdevia.IPOffice.Manager.UserControls.STUNSettings stunSettings1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.GroupBox gbSMTP;
        private System.Windows.Forms.TableLayoutPanel tlpSMTPServerParameters;
        private System.Windows.Forms.CheckBox chkUseCRAMMD5;
        private System.Windows.Forms.Label lblIPAddress;
        private WindowsControlLibrary.IPAddressControl tbSMTPMailServerIPAddr;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox tbSMTPPort;
        private System.Windows.Forms.Label lblEmailFromAddr;
        private System.Windows.Forms.TextBox tbFromEmailAddress;
        private System.Windows.Forms.CheckBox chkSMTPServerRequiresAuthentication;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.GroupBox gbBusyToneDetection;
        private System.Windows.Forms.TableLayoutPanel tlpBusyToneDetection;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblSingleFreq;
        private System.Windows.Forms.Label lblDualFreq;
        private System.Windows.Forms.NumericUpDown numDualFreq2;
        private System.Windows.Forms.ComboBox cbBusyToneDetectionMode;
        private System.Windows.Forms.Label lblPlus;
        private System.Windows.Forms.NumericUpDown numDualFreq1;
        private System.Windows.Forms.NumericUpDown numSingleFreq;
        private System.Windows.Forms.Label lblOnWidth;
        private System.Windows.Forms.Label lblOffWidth;
        private System.Windows.Forms.NumericUpDown numOnWidth;
        private System.Windows.Forms.NumericUpDown numOffWidth;
        private System.Windows.Forms.GroupBox gbCompandingLaw;
        private System.Windows.Forms.RadioButton rdbALaw;
        private System.Windows.Forms.RadioButton rdbULaw;
        private System.Windows.Forms.CheckBox chkBusyToneDetection;
        private System.Windows.Forms.ComboBox cbDefaultNamePriority;
        private System.Windows.Forms.Label lblDefaultNamePriority;
        private System.Windows.Forms.Label lblSMTPSrvrAddr;
        private System.Windows.Forms.TextBox txtSMTPSrvrAddr;
        private System.Windows.Forms.CheckBox chkUseTLS;
    }
}
