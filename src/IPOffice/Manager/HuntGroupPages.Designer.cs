namespace Galdevia.IPOffice.Manager
{
    partial class HuntGroupPages
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HuntGroupPages));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel1 = new Galdevia.IPOffice.Manager.PanelEX();
            this.CfgHuntGroupTab = new System.Windows.Forms.TabControl();
            this.CfgHuntGroupForm = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.cbProfile = new System.Windows.Forms.ComboBox();
            this.lblProfile = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.lvExtensionList = new UpgdWiz.ListViewEX();
            this.btnRemoveGroupMember = new System.Windows.Forms.Button();
            this.btnAddGroupMember = new System.Windows.Forms.Button();
            this.nametxt = new System.Windows.Forms.Label();
            this.chkCSRGroup = new System.Windows.Forms.CheckBox();
            this.managedCfgHuntGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.extntxt = new System.Windows.Forms.Label();
            this.ExtnEdit = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbHgName = new System.Windows.Forms.TextBox();
            this.cbMOHSource = new System.Windows.Forms.ComboBox();
            this.lbMOHSource = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCancelOn = new System.Windows.Forms.ComboBox();
            this.lbCentralPBX = new System.Windows.Forms.Label();
            this.CentralPBXEdit = new System.Windows.Forms.TextBox();
            this.lbRingMode = new System.Windows.Forms.Label();
            this.cbRingMode = new System.Windows.Forms.ComboBox();
            this.numNoAnswerTime = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.KNameLabel = new System.Windows.Forms.Label();
            this.KNameEdit = new System.Windows.Forms.TextBox();
            this.AdvertiseChb = new System.Windows.Forms.CheckBox();
            this.lbCentralizedHuntGrpBE = new System.Windows.Forms.Label();
            this.cbCentralizedHuntGrpBE = new System.Windows.Forms.ComboBox();
            this.lbDDINumberBE = new System.Windows.Forms.Label();
            this.dgvDDINumbersBE = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noanstimetxt = new System.Windows.Forms.Label();
            this.lblRingToneOverride = new System.Windows.Forms.Label();
            this.cmbRingToneOverride = new System.Windows.Forms.ComboBox();
            this.HGExDirectory = new System.Windows.Forms.CheckBox();
            this.CfgQingHuntGroup = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkQueuingOn = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.CallsInQueue_groupBox = new System.Windows.Forms.GroupBox();
            this.CallsInQueue_tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.numQueueThreshold = new System.Windows.Forms.NumericUpDown();
            this.CallsInQueueThresholdlabel = new System.Windows.Forms.Label();
            this.CallsInQueuePotsExtn_comboBox = new Galdevia.IPOffice.Manager.NoneCombo();
            this.CallsInQueuePotsExtn_label = new System.Windows.Forms.Label();
            this.chkNormQueuingOn = new System.Windows.Forms.CheckBox();
            this.lbQLimit = new System.Windows.Forms.Label();
            this.tbQRingTime = new System.Windows.Forms.TextBox();
            this.numQLimit = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.lbQRingTime = new System.Windows.Forms.Label();
            this.lbQueueType = new System.Windows.Forms.Label();
            this.cbQueueType = new System.Windows.Forms.ComboBox();
            this.OverflowTab = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lvOverflowGroupList = new UpgdWiz.ListViewEX();
            this.btnAddFallbackGroup = new System.Windows.Forms.Button();
            this.btnRemoveOverflowGroup = new System.Windows.Forms.Button();
            this.grpBoxOverflow = new System.Windows.Forms.GroupBox();
            this.tlpOverflow = new System.Windows.Forms.TableLayoutPanel();
            this.OFlowTimetxt = new System.Windows.Forms.Label();
            this.lblImmediateOverflow = new System.Windows.Forms.Label();
            this.numOverflowTime = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.cmbImmediateOverflow = new System.Windows.Forms.ComboBox();
            this.lbOverflowMode = new System.Windows.Forms.Label();
            this.cbOverflowMode = new System.Windows.Forms.ComboBox();
            this.CfgFbackHuntGroup = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.timeproftxt = new System.Windows.Forms.Label();
            this.NSFallbackGrptxt = new System.Windows.Forms.Label();
            this.OOSFallbackGrptxt = new System.Windows.Forms.Label();
            this.cbNSFallbackGroup = new Galdevia.IPOffice.Manager.NoneCombo();
            this.cbOOSFallbackGroup = new Galdevia.IPOffice.Manager.NoneCombo();
            this.servicemodecb = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.InServrb = new System.Windows.Forms.RadioButton();
            this.NightServrb = new System.Windows.Forms.RadioButton();
            this.OOServrb = new System.Windows.Forms.RadioButton();
            this.rbControlledByTimeProfile = new System.Windows.Forms.RadioButton();
            this.cbTimeProfile = new Galdevia.IPOffice.Manager.NoneCombo();
            this.tlpGroupNoAnswer = new System.Windows.Forms.TableLayoutPanel();
            this.lblGroupNoAnsDestination = new System.Windows.Forms.Label();
            this.numGroupNoAnsTime = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.cbGroupNoAnsDestination = new Galdevia.IPOffice.Manager.NoneCombo();
            this.lblGroupNoAnsTime = new System.Windows.Forms.Label();
            this.CfgVMailHuntGroup = new System.Windows.Forms.TabPage();
            this.VM_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.vmailemailtxt = new System.Windows.Forms.Label();
            this.vmailcodetxt = new System.Windows.Forms.Label();
            this.ConfVMailCodeTxt = new System.Windows.Forms.Label();
            this.emailmodecb = new System.Windows.Forms.GroupBox();
            this.VMEmail_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.EmailModeOffrb = new System.Windows.Forms.RadioButton();
            this.EmailModeCopyrb = new System.Windows.Forms.RadioButton();
            this.EmailModeForwardrb = new System.Windows.Forms.RadioButton();
            this.EmailModeAlertrb = new System.Windows.Forms.RadioButton();
            this.VmailCodeEdit = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.ConfVMailCodeEdit = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.VmailEmailEdit = new System.Windows.Forms.TextBox();
            this.VMUMSWebServ_chb = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.VMUMSWebServ_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.BroadcastCheckBox = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.VMBroadcast_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.VmHelpchb = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.grpboxVoicemailOn = new System.Windows.Forms.GroupBox();
            this.VoicemailOnchb = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbVoicemailTimer = new System.Windows.Forms.Label();
            this.numVoicemailTimer = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.VMHelp_label = new Galdevia.IPOffice.Manager.CheckboxLabel();
            this.CfgVoiceRecordingHuntGroup = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.AutoRecordingComboBox = new Galdevia.IPOffice.Manager.NoneCombo();
            this.RecordInboundTxt = new System.Windows.Forms.Label();
            this.EditRecordingsLibrary = new System.Windows.Forms.TextBox();
            this.cbRecordInbound = new System.Windows.Forms.ComboBox();
            this.RecordTProfTxt = new System.Windows.Forms.Label();
            this.LabelRecordingsLibrary = new System.Windows.Forms.Label();
            this.cbRecordTimeProfile = new Galdevia.IPOffice.Manager.NoneCombo();
            this.AutoRecordingMailbox = new System.Windows.Forms.Label();
            this.autovrl_CB = new System.Windows.Forms.CheckBox();
            this.cbAutoRecordCalls = new System.Windows.Forms.ComboBox();
            this.lbAutoRecordCalls = new System.Windows.Forms.Label();
            this.lbRecordingAuto = new System.Windows.Forms.Label();
            this.cbMailBoxVoiceRecording = new System.Windows.Forms.ComboBox();
            this.cbAutoRecording = new Galdevia.IPOffice.Manager.NoneCombo();
            this.AnnounceTab = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSyncAnnOn = new System.Windows.Forms.CheckBox();
            this.lbFirstAnnTime = new System.Windows.Forms.Label();
            this.numFirstAnnTime = new System.Windows.Forms.NumericUpDown();
            this.lbFlagAsAnswered = new System.Windows.Forms.Label();
            this.chkAnnCountAsAns = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.chkFollowAnnOn = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.lbSecondAnn = new System.Windows.Forms.Label();
            this.lbPlayFirst = new System.Windows.Forms.Label();
            this.PostAnnToneCombo = new System.Windows.Forms.ComboBox();
            this.lbPostAnnTone = new System.Windows.Forms.Label();
            this.chkLoopAnnOn = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbWaitBeforeRepeat = new System.Windows.Forms.Label();
            this.numSecondAnnTime = new System.Windows.Forms.NumericUpDown();
            this.lbSecondAnnTime = new System.Windows.Forms.Label();
            this.lbPlaySecond = new System.Windows.Forms.Label();
            this.numBetweenAnnTime = new System.Windows.Forms.NumericUpDown();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picToSecond = new System.Windows.Forms.PictureBox();
            this.picSecAnnToWait = new System.Windows.Forms.PictureBox();
            this.picSecAnnWaitToPlay = new System.Windows.Forms.PictureBox();
            this.picSecAnnPlayToRep = new System.Windows.Forms.PictureBox();
            this.picRepToWait = new System.Windows.Forms.PictureBox();
            this.picRepCorner3 = new System.Windows.Forms.PictureBox();
            this.picRepUp10 = new System.Windows.Forms.PictureBox();
            this.picRepUp9 = new System.Windows.Forms.PictureBox();
            this.picRepUp8 = new System.Windows.Forms.PictureBox();
            this.picRepUp7 = new System.Windows.Forms.PictureBox();
            this.picRepUp3 = new System.Windows.Forms.PictureBox();
            this.picRepUp2 = new System.Windows.Forms.PictureBox();
            this.picRepUp1 = new System.Windows.Forms.PictureBox();
            this.picRepCorner1 = new System.Windows.Forms.PictureBox();
            this.picRepCorner2 = new System.Windows.Forms.PictureBox();
            this.picRepRight2 = new System.Windows.Forms.PictureBox();
            this.picRepRight1 = new System.Windows.Forms.PictureBox();
            this.picRepToFirst = new System.Windows.Forms.PictureBox();
            this.picRepToSecond = new System.Windows.Forms.PictureBox();
            this.chkAnnOn = new System.Windows.Forms.CheckBox();
            this.SIPPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSipName = new System.Windows.Forms.Label();
            this.tbSIPName = new System.Windows.Forms.TextBox();
            this.tbSIPDisplay = new System.Windows.Forms.TextBox();
            this.tbContact = new System.Windows.Forms.TextBox();
            this.lblSipDisplayName = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.cbAnonymous = new System.Windows.Forms.CheckBox();
            this.lbCentralizedHuntGrp = new System.Windows.Forms.Label();
            this.lbDDINumber = new System.Windows.Forms.Label();
            this.dgvDDINumbers = new System.Windows.Forms.DataGridView();
            this.colSNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDDINumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbCentralizedHuntGrp = new System.Windows.Forms.ComboBox();
            this.EXTNListView = new UpgdWiz.ListViewEX();
            this.OGRPListView = new UpgdWiz.ListViewEX();
            this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddEXTN = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteEXTN = new System.Windows.Forms.ToolStripMenuItem();
            this.EnableEXTN = new System.Windows.Forms.ToolStripMenuItem();
            this.DisableEXTN = new System.Windows.Forms.ToolStripMenuItem();
            this.PopupMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddOGRP = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteOGRP = new System.Windows.Forms.ToolStripMenuItem();
            this.managedCfgSystemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProviderPwdConfirm = new System.Windows.Forms.ErrorProvider(this.components);
            this.CfgHuntGroupTab.SuspendLayout();
            this.CfgHuntGroupForm.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgHuntGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDDINumbersBE)).BeginInit();
            this.CfgQingHuntGroup.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.CallsInQueue_groupBox.SuspendLayout();
            this.CallsInQueue_tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQueueThreshold)).BeginInit();
            this.OverflowTab.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.grpBoxOverflow.SuspendLayout();
            this.tlpOverflow.SuspendLayout();
            this.CfgFbackHuntGroup.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.servicemodecb.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tlpGroupNoAnswer.SuspendLayout();
            this.CfgVMailHuntGroup.SuspendLayout();
            this.VM_TLP.SuspendLayout();
            this.emailmodecb.SuspendLayout();
            this.VMEmail_TLP.SuspendLayout();
            this.grpboxVoicemailOn.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.CfgVoiceRecordingHuntGroup.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.AnnounceTab.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFirstAnnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSecondAnnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBetweenAnnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecAnnToWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecAnnWaitToPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecAnnPlayToRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepToWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepRight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepRight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepToFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepToSecond)).BeginInit();
            this.SIPPage.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDDINumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPwdConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Name = "Panel1";
            // 
            // CfgHuntGroupTab
            // 
            this.CfgHuntGroupTab.Controls.Add(this.CfgHuntGroupForm);
            this.CfgHuntGroupTab.Controls.Add(this.CfgQingHuntGroup);
            this.CfgHuntGroupTab.Controls.Add(this.OverflowTab);
            this.CfgHuntGroupTab.Controls.Add(this.CfgFbackHuntGroup);
            this.CfgHuntGroupTab.Controls.Add(this.CfgVMailHuntGroup);
            this.CfgHuntGroupTab.Controls.Add(this.CfgVoiceRecordingHuntGroup);
            this.CfgHuntGroupTab.Controls.Add(this.AnnounceTab);
            this.CfgHuntGroupTab.Controls.Add(this.SIPPage);
            resources.ApplyResources(this.CfgHuntGroupTab, "CfgHuntGroupTab");
            this.CfgHuntGroupTab.Name = "CfgHuntGroupTab";
            this.CfgHuntGroupTab.SelectedIndex = 0;
            this.CfgHuntGroupTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgHuntGroupTab_DrawItem);
            this.CfgHuntGroupTab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.CfgHuntGroupTab_Selecting);
            // 
            // CfgHuntGroupForm
            // 
            resources.ApplyResources(this.CfgHuntGroupForm, "CfgHuntGroupForm");
            this.CfgHuntGroupForm.Controls.Add(this.tableLayoutPanel6);
            this.CfgHuntGroupForm.Name = "CfgHuntGroupForm";
            this.CfgHuntGroupForm.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.cbProfile, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblProfile, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.groupBox2, 0, 23);
            this.tableLayoutPanel6.Controls.Add(this.nametxt, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkCSRGroup, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.extntxt, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.ExtnEdit, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbHgName, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.cbMOHSource, 1, 8);
            this.tableLayoutPanel6.Controls.Add(this.lbMOHSource, 0, 8);
            this.tableLayoutPanel6.Controls.Add(this.label5, 0, 16);
            this.tableLayoutPanel6.Controls.Add(this.cbCancelOn, 1, 16);
            this.tableLayoutPanel6.Controls.Add(this.lbCentralPBX, 0, 18);
            this.tableLayoutPanel6.Controls.Add(this.CentralPBXEdit, 1, 18);
            this.tableLayoutPanel6.Controls.Add(this.lbRingMode, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.cbRingMode, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.numNoAnswerTime, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.KNameLabel, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.KNameEdit, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.AdvertiseChb, 3, 18);
            this.tableLayoutPanel6.Controls.Add(this.lbCentralizedHuntGrpBE, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.cbCentralizedHuntGrpBE, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.lbDDINumberBE, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.dgvDDINumbersBE, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.noanstimetxt, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.lblRingToneOverride, 0, 9);
            this.tableLayoutPanel6.Controls.Add(this.cmbRingToneOverride, 1, 9);
            this.tableLayoutPanel6.Controls.Add(this.HGExDirectory, 3, 2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // cbProfile
            // 
            resources.ApplyResources(this.cbProfile, "cbProfile");
            this.cbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfile.FormattingEnabled = true;
            this.cbProfile.Name = "cbProfile";
            this.cbProfile.SelectedIndexChanged += new System.EventHandler(this.cbProfile_SelectedIndexChanged);
            // 
            // lblProfile
            // 
            resources.ApplyResources(this.lblProfile, "lblProfile");
            this.lblProfile.Name = "lblProfile";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.tableLayoutPanel6.SetColumnSpan(this.groupBox2, 5);
            this.groupBox2.Controls.Add(this.tableLayoutPanel11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel11.Controls.Add(this.lvExtensionList, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.btnRemoveGroupMember, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.btnAddGroupMember, 1, 1);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // lvExtensionList
            // 
            this.lvExtensionList.AllowDrop = true;
            this.lvExtensionList.CheckBoxes = true;
            this.tableLayoutPanel11.SetColumnSpan(this.lvExtensionList, 3);
            resources.ApplyResources(this.lvExtensionList, "lvExtensionList");
            this.lvExtensionList.FillLastColumn = false;
            this.lvExtensionList.FullRowSelect = true;
            this.lvExtensionList.HideSelection = false;
            this.lvExtensionList.Name = "lvExtensionList";
            this.lvExtensionList.UseCompatibleStateImageBehavior = false;
            this.lvExtensionList.View = System.Windows.Forms.View.Details;
            // 
            // btnRemoveGroupMember
            // 
            resources.ApplyResources(this.btnRemoveGroupMember, "btnRemoveGroupMember");
            this.btnRemoveGroupMember.Name = "btnRemoveGroupMember";
            this.btnRemoveGroupMember.UseVisualStyleBackColor = true;
            this.btnRemoveGroupMember.Click += new System.EventHandler(this.btnRemoveGroupMember_Click);
            // 
            // btnAddGroupMember
            // 
            resources.ApplyResources(this.btnAddGroupMember, "btnAddGroupMember");
            this.btnAddGroupMember.Name = "btnAddGroupMember";
            this.btnAddGroupMember.UseVisualStyleBackColor = true;
            this.btnAddGroupMember.Click += new System.EventHandler(this.btnAddGroupMember_Click);
            // 
            // nametxt
            // 
            resources.ApplyResources(this.nametxt, "nametxt");
            this.nametxt.Name = "nametxt";
            // 
            // chkCSRGroup
            // 
            resources.ApplyResources(this.chkCSRGroup, "chkCSRGroup");
            this.chkCSRGroup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "CSRGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCSRGroup.Name = "chkCSRGroup";
            this.chkCSRGroup.UseVisualStyleBackColor = true;
            this.chkCSRGroup.CheckedChanged += new System.EventHandler(this.chkCSRGroup_CheckedChanged);
            // 
            // managedCfgHuntGroupBindingSource
            // 
            this.managedCfgHuntGroupBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgHuntGroup);
            // 
            // extntxt
            // 
            resources.ApplyResources(this.extntxt, "extntxt");
            this.extntxt.Name = "extntxt";
            // 
            // ExtnEdit
            // 
            resources.ApplyResources(this.ExtnEdit, "ExtnEdit");
            this.ExtnEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "Extn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ExtnEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxExtensionNumberLen", true));
            this.ExtnEdit.Name = "ExtnEdit";
            this.ExtnEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ExtnEdit_KeyPress);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // tbHgName
            // 
            resources.ApplyResources(this.tbHgName, "tbHgName");
            this.tbHgName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbHgName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxHuntgroupNameLen", true));
            this.tbHgName.Name = "tbHgName";
            this.tbHgName.TextChanged += new System.EventHandler(this.tbHgName_TextChanged);
            this.tbHgName.Validating += new System.ComponentModel.CancelEventHandler(this.tbHgName_Validating);
            // 
            // cbMOHSource
            // 
            resources.ApplyResources(this.cbMOHSource, "cbMOHSource");
            this.cbMOHSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMOHSource.FormattingEnabled = true;
            this.cbMOHSource.Name = "cbMOHSource";
            this.cbMOHSource.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lbMOHSource
            // 
            resources.ApplyResources(this.lbMOHSource, "lbMOHSource");
            this.lbMOHSource.Name = "lbMOHSource";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbCancelOn
            // 
            resources.ApplyResources(this.cbCancelOn, "cbCancelOn");
            this.cbCancelOn.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "ApplyPostAlertState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCancelOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCancelOn.FormattingEnabled = true;
            this.cbCancelOn.Name = "cbCancelOn";
            this.cbCancelOn.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lbCentralPBX
            // 
            resources.ApplyResources(this.lbCentralPBX, "lbCentralPBX");
            this.lbCentralPBX.Name = "lbCentralPBX";
            // 
            // CentralPBXEdit
            // 
            resources.ApplyResources(this.CentralPBXEdit, "CentralPBXEdit");
            this.CentralPBXEdit.Name = "CentralPBXEdit";
            this.CentralPBXEdit.ReadOnly = true;
            this.CentralPBXEdit.TabStop = false;
            // 
            // lbRingMode
            // 
            resources.ApplyResources(this.lbRingMode, "lbRingMode");
            this.lbRingMode.Name = "lbRingMode";
            // 
            // cbRingMode
            // 
            resources.ApplyResources(this.cbRingMode, "cbRingMode");
            this.cbRingMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "ComboGroupRingMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbRingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRingMode.FormattingEnabled = true;
            this.cbRingMode.Name = "cbRingMode";
            this.cbRingMode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbRingMode.SelectionChangeCommitted += new System.EventHandler(this.cbRingMode_SelectionChangedCommitted);
            // 
            // numNoAnswerTime
            // 
            resources.ApplyResources(this.numNoAnswerTime, "numNoAnswerTime");
            this.numNoAnswerTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "ULNoAnswerTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numNoAnswerTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNoAnswerTime.IncrementToOff = false;
            this.numNoAnswerTime.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numNoAnswerTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numNoAnswerTime.Name = "numNoAnswerTime";
            this.numNoAnswerTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numNoAnswerTime.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // KNameLabel
            // 
            resources.ApplyResources(this.KNameLabel, "KNameLabel");
            this.KNameLabel.Name = "KNameLabel";
            // 
            // KNameEdit
            // 
            resources.ApplyResources(this.KNameEdit, "KNameEdit");
            this.KNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "KName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.KNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.KNameEdit.Name = "KNameEdit";
            // 
            // AdvertiseChb
            // 
            resources.ApplyResources(this.AdvertiseChb, "AdvertiseChb");
            this.AdvertiseChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "AdvertiseGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AdvertiseChb.Name = "AdvertiseChb";
            this.AdvertiseChb.UseVisualStyleBackColor = true;
            // 
            // lbCentralizedHuntGrpBE
            // 
            resources.ApplyResources(this.lbCentralizedHuntGrpBE, "lbCentralizedHuntGrpBE");
            this.lbCentralizedHuntGrpBE.Name = "lbCentralizedHuntGrpBE";
            // 
            // cbCentralizedHuntGrpBE
            // 
            this.cbCentralizedHuntGrpBE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCentralizedHuntGrpBE.FormattingEnabled = true;
            resources.ApplyResources(this.cbCentralizedHuntGrpBE, "cbCentralizedHuntGrpBE");
            this.cbCentralizedHuntGrpBE.Name = "cbCentralizedHuntGrpBE";
            this.cbCentralizedHuntGrpBE.SelectedIndexChanged += new System.EventHandler(this.cbCentralizedHuntGrpBE_SelectedIndexChanged);
            // 
            // lbDDINumberBE
            // 
            resources.ApplyResources(this.lbDDINumberBE, "lbDDINumberBE");
            this.lbDDINumberBE.Name = "lbDDINumberBE";
            // 
            // dgvDDINumbersBE
            // 
            this.dgvDDINumbersBE.AllowUserToAddRows = false;
            this.dgvDDINumbersBE.BackgroundColor = System.Drawing.Color.White;
            this.dgvDDINumbersBE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDDINumbersBE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            resources.ApplyResources(this.dgvDDINumbersBE, "dgvDDINumbersBE");
            this.dgvDDINumbersBE.Name = "dgvDDINumbersBE";
            this.dgvDDINumbersBE.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // noanstimetxt
            // 
            resources.ApplyResources(this.noanstimetxt, "noanstimetxt");
            this.noanstimetxt.Name = "noanstimetxt";
            // 
            // lblRingToneOverride
            // 
            resources.ApplyResources(this.lblRingToneOverride, "lblRingToneOverride");
            this.lblRingToneOverride.Name = "lblRingToneOverride";
            // 
            // cmbRingToneOverride
            // 
            resources.ApplyResources(this.cmbRingToneOverride, "cmbRingToneOverride");
            this.cmbRingToneOverride.FormattingEnabled = true;
            this.cmbRingToneOverride.Name = "cmbRingToneOverride";
            this.cmbRingToneOverride.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // HGExDirectory
            // 
            resources.ApplyResources(this.HGExDirectory, "HGExDirectory");
            this.HGExDirectory.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "ExDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HGExDirectory.Name = "HGExDirectory";
            this.HGExDirectory.UseVisualStyleBackColor = true;
            // 
            // CfgQingHuntGroup
            // 
            resources.ApplyResources(this.CfgQingHuntGroup, "CfgQingHuntGroup");
            this.CfgQingHuntGroup.Controls.Add(this.tableLayoutPanel10);
            this.CfgQingHuntGroup.Name = "CfgQingHuntGroup";
            this.CfgQingHuntGroup.Tag = "2097152";
            this.CfgQingHuntGroup.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel10.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.chkQueuingOn);
            this.groupBox4.Controls.Add(this.tableLayoutPanel13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // chkQueuingOn
            // 
            resources.ApplyResources(this.chkQueuingOn, "chkQueuingOn");
            this.chkQueuingOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "QueuingOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkQueuingOn.Name = "chkQueuingOn";
            this.chkQueuingOn.CheckedChanged += new System.EventHandler(this.chkQueuingOn_CheckedChanged);
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel13.Controls.Add(this.CallsInQueue_groupBox, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.chkNormQueuingOn, 3, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbQLimit, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.tbQRingTime, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.numQLimit, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbQRingTime, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbQueueType, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.cbQueueType, 1, 2);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // CallsInQueue_groupBox
            // 
            resources.ApplyResources(this.CallsInQueue_groupBox, "CallsInQueue_groupBox");
            this.tableLayoutPanel13.SetColumnSpan(this.CallsInQueue_groupBox, 4);
            this.CallsInQueue_groupBox.Controls.Add(this.CallsInQueue_tableLayoutPanel10);
            this.CallsInQueue_groupBox.Name = "CallsInQueue_groupBox";
            this.CallsInQueue_groupBox.TabStop = false;
            // 
            // CallsInQueue_tableLayoutPanel10
            // 
            resources.ApplyResources(this.CallsInQueue_tableLayoutPanel10, "CallsInQueue_tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.CallsInQueue_tableLayoutPanel10.Controls.Add(this.numQueueThreshold, 1, 0);
            this.CallsInQueue_tableLayoutPanel10.Controls.Add(this.CallsInQueueThresholdlabel, 0, 0);
            this.CallsInQueue_tableLayoutPanel10.Controls.Add(this.CallsInQueuePotsExtn_comboBox, 1, 1);
            this.CallsInQueue_tableLayoutPanel10.Controls.Add(this.CallsInQueuePotsExtn_label, 0, 1);
            this.CallsInQueue_tableLayoutPanel10.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.CallsInQueue_tableLayoutPanel10.Name = "CallsInQueue_tableLayoutPanel10";
            // 
            // numQueueThreshold
            // 
            resources.ApplyResources(this.numQueueThreshold, "numQueueThreshold");
            this.numQueueThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "CallsInQueueThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numQueueThreshold.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numQueueThreshold.Name = "numQueueThreshold";
            this.numQueueThreshold.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // CallsInQueueThresholdlabel
            // 
            resources.ApplyResources(this.CallsInQueueThresholdlabel, "CallsInQueueThresholdlabel");
            this.CallsInQueueThresholdlabel.Name = "CallsInQueueThresholdlabel";
            // 
            // CallsInQueuePotsExtn_comboBox
            // 
            this.CallsInQueuePotsExtn_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "CallsInQueuePotsExtn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CallsInQueuePotsExtn_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallsInQueuePotsExtn_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.CallsInQueuePotsExtn_comboBox, "CallsInQueuePotsExtn_comboBox");
            this.CallsInQueuePotsExtn_comboBox.Name = "CallsInQueuePotsExtn_comboBox";
            this.CallsInQueuePotsExtn_comboBox.SelectedIndexChanged += new System.EventHandler(this.CallsInQueuePotsExtn_comboBox_SelectedIndexChanged);
            // 
            // CallsInQueuePotsExtn_label
            // 
            this.CallsInQueuePotsExtn_label.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.CallsInQueuePotsExtn_label, "CallsInQueuePotsExtn_label");
            this.CallsInQueuePotsExtn_label.Name = "CallsInQueuePotsExtn_label";
            // 
            // chkNormQueuingOn
            // 
            resources.ApplyResources(this.chkNormQueuingOn, "chkNormQueuingOn");
            this.chkNormQueuingOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "NormQueuingOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkNormQueuingOn.Name = "chkNormQueuingOn";
            this.chkNormQueuingOn.UseVisualStyleBackColor = true;
            // 
            // lbQLimit
            // 
            resources.ApplyResources(this.lbQLimit, "lbQLimit");
            this.lbQLimit.Name = "lbQLimit";
            // 
            // tbQRingTime
            // 
            resources.ApplyResources(this.tbQRingTime, "tbQRingTime");
            this.tableLayoutPanel13.SetColumnSpan(this.tbQRingTime, 2);
            this.tbQRingTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "FirstAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbQRingTime.Name = "tbQRingTime";
            this.tbQRingTime.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // numQLimit
            // 
            resources.ApplyResources(this.numQLimit, "numQLimit");
            this.tableLayoutPanel13.SetColumnSpan(this.numQLimit, 2);
            this.numQLimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "QueuingLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numQLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numQLimit.IncrementToOff = false;
            this.numQLimit.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numQLimit.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numQLimit.Name = "numQLimit";
            this.numQLimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numQLimit.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lbQRingTime
            // 
            resources.ApplyResources(this.lbQRingTime, "lbQRingTime");
            this.lbQRingTime.Name = "lbQRingTime";
            // 
            // lbQueueType
            // 
            resources.ApplyResources(this.lbQueueType, "lbQueueType");
            this.lbQueueType.Name = "lbQueueType";
            // 
            // cbQueueType
            // 
            this.tableLayoutPanel13.SetColumnSpan(this.cbQueueType, 3);
            this.cbQueueType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "QueueType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbQueueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQueueType.FormattingEnabled = true;
            resources.ApplyResources(this.cbQueueType, "cbQueueType");
            this.cbQueueType.Name = "cbQueueType";
            this.cbQueueType.DropDown += new System.EventHandler(this.cbQueueType_DropDown);
            this.cbQueueType.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // OverflowTab
            // 
            resources.ApplyResources(this.OverflowTab, "OverflowTab");
            this.OverflowTab.Controls.Add(this.tableLayoutPanel2);
            this.OverflowTab.Name = "OverflowTab";
            this.OverflowTab.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpBoxOverflow, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.tableLayoutPanel8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel8.Controls.Add(this.lvOverflowGroupList, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnAddFallbackGroup, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.btnRemoveOverflowGroup, 2, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.SetColumnSpan(this.lvOverflowGroupList, 3);
            // 
            // lvOverflowGroupList
            // 
            resources.ApplyResources(this.lvOverflowGroupList, "lvOverflowGroupList");
            this.lvOverflowGroupList.FillLastColumn = false;
            this.lvOverflowGroupList.FullRowSelect = true;
            this.lvOverflowGroupList.HideSelection = false;
            this.lvOverflowGroupList.Name = "lvOverflowGroupList";
            this.lvOverflowGroupList.UseCompatibleStateImageBehavior = false;
            this.lvOverflowGroupList.View = System.Windows.Forms.View.Details;
            // 
            // btnAddFallbackGroup
            // 
            resources.ApplyResources(this.btnAddFallbackGroup, "btnAddFallbackGroup");
            this.btnAddFallbackGroup.Name = "btnAddFallbackGroup";
            this.btnAddFallbackGroup.UseVisualStyleBackColor = true;
            this.btnAddFallbackGroup.Click += new System.EventHandler(this.btnAddFallbackGroup_Click);
            // 
            // btnRemoveOverflowGroup
            // 
            resources.ApplyResources(this.btnRemoveOverflowGroup, "btnRemoveOverflowGroup");
            this.btnRemoveOverflowGroup.Name = "btnRemoveOverflowGroup";
            this.btnRemoveOverflowGroup.UseVisualStyleBackColor = true;
            this.btnRemoveOverflowGroup.Click += new System.EventHandler(this.btnRemoveOverflowGroup_Click);
            // 
            // grpBoxOverflow
            // 
            resources.ApplyResources(this.grpBoxOverflow, "grpBoxOverflow");
            this.grpBoxOverflow.Controls.Add(this.tlpOverflow);
            this.grpBoxOverflow.Name = "grpBoxOverflow";
            this.grpBoxOverflow.TabStop = false;
            // 
            // tlpOverflow
            // 
            resources.ApplyResources(this.tlpOverflow, "tlpOverflow", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpOverflow.Controls.Add(this.OFlowTimetxt, 0, 0);
            this.tlpOverflow.Controls.Add(this.lblImmediateOverflow, 0, 2);
            this.tlpOverflow.Controls.Add(this.numOverflowTime, 1, 0);
            this.tlpOverflow.Controls.Add(this.cmbImmediateOverflow, 1, 2);
            this.tlpOverflow.Controls.Add(this.lbOverflowMode, 0, 1);
            this.tlpOverflow.Controls.Add(this.cbOverflowMode, 1, 1);
            this.tlpOverflow.Name = "tlpOverflow";
            // 
            // OFlowTimetxt
            // 
            resources.ApplyResources(this.OFlowTimetxt, "OFlowTimetxt");
            this.OFlowTimetxt.Name = "OFlowTimetxt";
            // 
            // lblImmediateOverflow
            // 
            resources.ApplyResources(this.lblImmediateOverflow, "lblImmediateOverflow");
            this.lblImmediateOverflow.Name = "lblImmediateOverflow";
            // 
            // numOverflowTime
            // 
            resources.ApplyResources(this.numOverflowTime, "numOverflowTime");
            this.numOverflowTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "intOverflowTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numOverflowTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numOverflowTime.IncrementToOff = false;
            this.numOverflowTime.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numOverflowTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numOverflowTime.Name = "numOverflowTime";
            this.numOverflowTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numOverflowTime.ValueChanged += new System.EventHandler(this.offNumericUpDown1_ValueChanged);
            this.numOverflowTime.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // cmbImmediateOverflow
            // 
            resources.ApplyResources(this.cmbImmediateOverflow, "cmbImmediateOverflow");
            this.cmbImmediateOverflow.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "ImmediateOverflowMode", true));
            this.cmbImmediateOverflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImmediateOverflow.FormattingEnabled = true;
            this.cmbImmediateOverflow.Name = "cmbImmediateOverflow";
            this.cmbImmediateOverflow.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lbOverflowMode
            // 
            resources.ApplyResources(this.lbOverflowMode, "lbOverflowMode");
            this.lbOverflowMode.Name = "lbOverflowMode";
            // 
            // cbOverflowMode
            // 
            resources.ApplyResources(this.cbOverflowMode, "cbOverflowMode");
            this.cbOverflowMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "OverflowMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbOverflowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverflowMode.FormattingEnabled = true;
            this.cbOverflowMode.Name = "cbOverflowMode";
            this.cbOverflowMode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // CfgFbackHuntGroup
            // 
            resources.ApplyResources(this.CfgFbackHuntGroup, "CfgFbackHuntGroup");
            this.CfgFbackHuntGroup.Controls.Add(this.tableLayoutPanel3);
            this.CfgFbackHuntGroup.Name = "CfgFbackHuntGroup";
            this.CfgFbackHuntGroup.Tag = "1048576";
            this.CfgFbackHuntGroup.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.timeproftxt, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.NSFallbackGrptxt, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.OOSFallbackGrptxt, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbNSFallbackGroup, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbOOSFallbackGroup, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.servicemodecb, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.cbTimeProfile, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tlpGroupNoAnswer, 0, 5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // timeproftxt
            // 
            resources.ApplyResources(this.timeproftxt, "timeproftxt");
            this.timeproftxt.Name = "timeproftxt";
            // 
            // NSFallbackGrptxt
            // 
            resources.ApplyResources(this.NSFallbackGrptxt, "NSFallbackGrptxt");
            this.NSFallbackGrptxt.Name = "NSFallbackGrptxt";
            // 
            // OOSFallbackGrptxt
            // 
            resources.ApplyResources(this.OOSFallbackGrptxt, "OOSFallbackGrptxt");
            this.OOSFallbackGrptxt.Name = "OOSFallbackGrptxt";
            // 
            // cbNSFallbackGroup
            // 
            this.cbNSFallbackGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel3.SetColumnSpan(this.cbNSFallbackGroup, 2);
            this.cbNSFallbackGroup.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.cbNSFallbackGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNSFallbackGroup.FormattingEnabled = true;
            this.cbNSFallbackGroup.Items.AddRange(new object[] {
            resources.GetString("cbNSFallbackGroup.Items")});
            resources.ApplyResources(this.cbNSFallbackGroup, "cbNSFallbackGroup");
            this.cbNSFallbackGroup.Name = "cbNSFallbackGroup";
            this.cbNSFallbackGroup.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbNSFallbackGroup.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // cbOOSFallbackGroup
            // 
            this.cbOOSFallbackGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel3.SetColumnSpan(this.cbOOSFallbackGroup, 2);
            this.cbOOSFallbackGroup.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.cbOOSFallbackGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOOSFallbackGroup.FormattingEnabled = true;
            this.cbOOSFallbackGroup.Items.AddRange(new object[] {
            resources.GetString("cbOOSFallbackGroup.Items")});
            resources.ApplyResources(this.cbOOSFallbackGroup, "cbOOSFallbackGroup");
            this.cbOOSFallbackGroup.Name = "cbOOSFallbackGroup";
            this.cbOOSFallbackGroup.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbOOSFallbackGroup.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // servicemodecb
            // 
            resources.ApplyResources(this.servicemodecb, "servicemodecb");
            this.tableLayoutPanel3.SetColumnSpan(this.servicemodecb, 2);
            this.servicemodecb.Controls.Add(this.tableLayoutPanel4);
            this.servicemodecb.Name = "servicemodecb";
            this.servicemodecb.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.InServrb, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.NightServrb, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.OOServrb, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.rbControlledByTimeProfile, 0, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // InServrb
            // 
            resources.ApplyResources(this.InServrb, "InServrb");
            this.InServrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsInService", true));
            this.InServrb.Name = "InServrb";
            this.InServrb.TabStop = true;
            this.InServrb.CheckedChanged += new System.EventHandler(this.RadioClicked);
            // 
            // NightServrb
            // 
            resources.ApplyResources(this.NightServrb, "NightServrb");
            this.NightServrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsInNightService", true));
            this.NightServrb.Name = "NightServrb";
            this.NightServrb.TabStop = true;
            this.NightServrb.CheckedChanged += new System.EventHandler(this.RadioClicked);
            // 
            // OOServrb
            // 
            resources.ApplyResources(this.OOServrb, "OOServrb");
            this.OOServrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsOutOfService", true));
            this.OOServrb.Name = "OOServrb";
            this.OOServrb.TabStop = true;
            this.OOServrb.CheckedChanged += new System.EventHandler(this.RadioClicked);
            // 
            // rbControlledByTimeProfile
            // 
            resources.ApplyResources(this.rbControlledByTimeProfile, "rbControlledByTimeProfile");
            this.rbControlledByTimeProfile.Name = "rbControlledByTimeProfile";
            this.rbControlledByTimeProfile.TabStop = true;
            this.rbControlledByTimeProfile.UseVisualStyleBackColor = true;
            this.rbControlledByTimeProfile.CheckedChanged += new System.EventHandler(this.RadioClicked);
            // 
            // cbTimeProfile
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cbTimeProfile, 2);
            this.cbTimeProfile.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "TimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTimeProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeProfile.FormattingEnabled = true;
            this.cbTimeProfile.Items.AddRange(new object[] {
            resources.GetString("cbTimeProfile.Items")});
            resources.ApplyResources(this.cbTimeProfile, "cbTimeProfile");
            this.cbTimeProfile.Name = "cbTimeProfile";
            this.cbTimeProfile.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // tlpGroupNoAnswer
            // 
            resources.ApplyResources(this.tlpGroupNoAnswer, "tlpGroupNoAnswer", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.SetColumnSpan(this.tlpGroupNoAnswer, 5);
            this.tlpGroupNoAnswer.Controls.Add(this.lblGroupNoAnsDestination, 0, 1);
            this.tlpGroupNoAnswer.Controls.Add(this.numGroupNoAnsTime, 1, 0);
            this.tlpGroupNoAnswer.Controls.Add(this.cbGroupNoAnsDestination, 1, 1);
            this.tlpGroupNoAnswer.Controls.Add(this.lblGroupNoAnsTime, 0, 0);
            this.tlpGroupNoAnswer.Name = "tlpGroupNoAnswer";
            // 
            // lblGroupNoAnsDestination
            // 
            resources.ApplyResources(this.lblGroupNoAnsDestination, "lblGroupNoAnsDestination");
            this.lblGroupNoAnsDestination.Name = "lblGroupNoAnsDestination";
            // 
            // numGroupNoAnsTime
            // 
            resources.ApplyResources(this.numGroupNoAnsTime, "numGroupNoAnsTime");
            this.numGroupNoAnsTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "VoicemailTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numGroupNoAnsTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numGroupNoAnsTime.IncrementToOff = false;
            this.numGroupNoAnsTime.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numGroupNoAnsTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGroupNoAnsTime.Name = "numGroupNoAnsTime";
            this.numGroupNoAnsTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbGroupNoAnsDestination
            // 
            this.cbGroupNoAnsDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupNoAnsDestination.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            resources.ApplyResources(this.cbGroupNoAnsDestination, "cbGroupNoAnsDestination");
            this.cbGroupNoAnsDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupNoAnsDestination.FormattingEnabled = true;
            this.cbGroupNoAnsDestination.Name = "cbGroupNoAnsDestination";
            this.cbGroupNoAnsDestination.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbGroupNoAnsDestination.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblGroupNoAnsTime
            // 
            resources.ApplyResources(this.lblGroupNoAnsTime, "lblGroupNoAnsTime");
            this.lblGroupNoAnsTime.Name = "lblGroupNoAnsTime";
            // 
            // CfgVMailHuntGroup
            // 
            resources.ApplyResources(this.CfgVMailHuntGroup, "CfgVMailHuntGroup");
            this.CfgVMailHuntGroup.Controls.Add(this.VM_TLP);
            this.CfgVMailHuntGroup.Name = "CfgVMailHuntGroup";
            this.CfgVMailHuntGroup.Tag = "128";
            this.CfgVMailHuntGroup.UseVisualStyleBackColor = true;
            // 
            // VM_TLP
            // 
            resources.ApplyResources(this.VM_TLP, "VM_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.VM_TLP.Controls.Add(this.vmailemailtxt, 0, 2);
            this.VM_TLP.Controls.Add(this.vmailcodetxt, 0, 0);
            this.VM_TLP.Controls.Add(this.ConfVMailCodeTxt, 0, 1);
            this.VM_TLP.Controls.Add(this.emailmodecb, 0, 3);
            this.VM_TLP.Controls.Add(this.VmailCodeEdit, 1, 0);
            this.VM_TLP.Controls.Add(this.ConfVMailCodeEdit, 1, 1);
            this.VM_TLP.Controls.Add(this.VmailEmailEdit, 1, 2);
            this.VM_TLP.Controls.Add(this.VMUMSWebServ_chb, 3, 4);
            this.VM_TLP.Controls.Add(this.VMUMSWebServ_label, 4, 4);
            this.VM_TLP.Controls.Add(this.BroadcastCheckBox, 3, 3);
            this.VM_TLP.Controls.Add(this.VMBroadcast_label, 4, 3);
            this.VM_TLP.Controls.Add(this.VmHelpchb, 3, 2);
            this.VM_TLP.Controls.Add(this.grpboxVoicemailOn, 3, 0);
            this.VM_TLP.Controls.Add(this.VMHelp_label, 4, 2);
            this.VM_TLP.Name = "VM_TLP";
            // 
            // vmailemailtxt
            // 
            resources.ApplyResources(this.vmailemailtxt, "vmailemailtxt");
            this.vmailemailtxt.Name = "vmailemailtxt";
            // 
            // vmailcodetxt
            // 
            resources.ApplyResources(this.vmailcodetxt, "vmailcodetxt");
            this.vmailcodetxt.Name = "vmailcodetxt";
            // 
            // ConfVMailCodeTxt
            // 
            resources.ApplyResources(this.ConfVMailCodeTxt, "ConfVMailCodeTxt");
            this.ConfVMailCodeTxt.Name = "ConfVMailCodeTxt";
            // 
            // emailmodecb
            // 
            resources.ApplyResources(this.emailmodecb, "emailmodecb");
            this.VM_TLP.SetColumnSpan(this.emailmodecb, 2);
            this.emailmodecb.Controls.Add(this.VMEmail_TLP);
            this.emailmodecb.Name = "emailmodecb";
            this.VM_TLP.SetRowSpan(this.emailmodecb, 2);
            this.emailmodecb.TabStop = false;
            // 
            // VMEmail_TLP
            // 
            resources.ApplyResources(this.VMEmail_TLP, "VMEmail_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.VMEmail_TLP.Controls.Add(this.EmailModeOffrb, 0, 0);
            this.VMEmail_TLP.Controls.Add(this.EmailModeCopyrb, 1, 0);
            this.VMEmail_TLP.Controls.Add(this.EmailModeForwardrb, 2, 0);
            this.VMEmail_TLP.Controls.Add(this.EmailModeAlertrb, 3, 0);
            this.VMEmail_TLP.Name = "VMEmail_TLP";
            // 
            // EmailModeOffrb
            // 
            resources.ApplyResources(this.EmailModeOffrb, "EmailModeOffrb");
            this.EmailModeOffrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsVoicemailEmailModeOff", true));
            this.EmailModeOffrb.Name = "EmailModeOffrb";
            this.EmailModeOffrb.TabStop = true;
            this.EmailModeOffrb.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // EmailModeCopyrb
            // 
            resources.ApplyResources(this.EmailModeCopyrb, "EmailModeCopyrb");
            this.EmailModeCopyrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsVoicemailEmailModeCopy", true));
            this.EmailModeCopyrb.Name = "EmailModeCopyrb";
            this.EmailModeCopyrb.TabStop = true;
            this.EmailModeCopyrb.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // EmailModeForwardrb
            // 
            resources.ApplyResources(this.EmailModeForwardrb, "EmailModeForwardrb");
            this.EmailModeForwardrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsVoicemailEmailModeForward", true));
            this.EmailModeForwardrb.Name = "EmailModeForwardrb";
            this.EmailModeForwardrb.TabStop = true;
            this.EmailModeForwardrb.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // EmailModeAlertrb
            // 
            resources.ApplyResources(this.EmailModeAlertrb, "EmailModeAlertrb");
            this.EmailModeAlertrb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "IsVoicemailEmailModeAlert", true));
            this.EmailModeAlertrb.Name = "EmailModeAlertrb";
            this.EmailModeAlertrb.TabStop = true;
            this.EmailModeAlertrb.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // VmailCodeEdit
            // 
            resources.ApplyResources(this.VmailCodeEdit, "VmailCodeEdit");
            this.VmailCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "VoicemailCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VmailCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxVoicemailCodeLen", true));
            this.VmailCodeEdit.Name = "VmailCodeEdit";
            this.VmailCodeEdit.UseSystemPasswordChar = true;
            this.VmailCodeEdit.TextChanged += new System.EventHandler(this.DataChanged);
            this.VmailCodeEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // ConfVMailCodeEdit
            // 
            resources.ApplyResources(this.ConfVMailCodeEdit, "ConfVMailCodeEdit");
            this.ConfVMailCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxVoicemailCodeLen", true));
            this.ConfVMailCodeEdit.Name = "ConfVMailCodeEdit";
            this.ConfVMailCodeEdit.UseSystemPasswordChar = true;
            this.ConfVMailCodeEdit.TextChanged += new System.EventHandler(this.ConfVMailCodeEdit_TextChanged);
            this.ConfVMailCodeEdit.Enter += new System.EventHandler(this.confirmPassword_Enter);
            this.ConfVMailCodeEdit.Validating += new System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
            // 
            // VmailEmailEdit
            // 
            resources.ApplyResources(this.VmailEmailEdit, "VmailEmailEdit");
            this.VmailEmailEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "VoicemailEmail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VmailEmailEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
            this.VmailEmailEdit.Name = "VmailEmailEdit";
            this.VmailEmailEdit.TextChanged += new System.EventHandler(this.VmailEmailEdit_TextChanged);
            // 
            // VMUMSWebServ_chb
            // 
            resources.ApplyResources(this.VMUMSWebServ_chb, "VMUMSWebServ_chb");
            this.VMUMSWebServ_chb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "UMSWebServices", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VMUMSWebServ_chb.Name = "VMUMSWebServ_chb";
            // 
            // VMUMSWebServ_label
            // 
            resources.ApplyResources(this.VMUMSWebServ_label, "VMUMSWebServ_label");
            this.VMUMSWebServ_label.LinkedCheckBox = this.VMUMSWebServ_chb;
            this.VMUMSWebServ_label.Name = "VMUMSWebServ_label";
            this.VMUMSWebServ_label.TabStop = true;
            // 
            // BroadcastCheckBox
            // 
            resources.ApplyResources(this.BroadcastCheckBox, "BroadcastCheckBox");
            this.BroadcastCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgHuntGroupBindingSource, "Broadcast", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BroadcastCheckBox.Name = "BroadcastCheckBox";
            // 
            // VMBroadcast_label
            // 
            resources.ApplyResources(this.VMBroadcast_label, "VMBroadcast_label");
            this.VMBroadcast_label.LinkedCheckBox = this.BroadcastCheckBox;
            this.VMBroadcast_label.Name = "VMBroadcast_label";
            this.VMBroadcast_label.TabStop = true;
            // 
            // VmHelpchb
            // 
            resources.ApplyResources(this.VmHelpchb, "VmHelpchb");
            this.VmHelpchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgHuntGroupBindingSource, "VoicemailHelp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VmHelpchb.Name = "VmHelpchb";
            // 
            // grpboxVoicemailOn
            // 
            resources.ApplyResources(this.grpboxVoicemailOn, "grpboxVoicemailOn");
            this.VM_TLP.SetColumnSpan(this.grpboxVoicemailOn, 2);
            this.grpboxVoicemailOn.Controls.Add(this.VoicemailOnchb);
            this.grpboxVoicemailOn.Controls.Add(this.tableLayoutPanel5);
            this.grpboxVoicemailOn.Name = "grpboxVoicemailOn";
            this.VM_TLP.SetRowSpan(this.grpboxVoicemailOn, 2);
            this.grpboxVoicemailOn.TabStop = false;
            // 
            // VoicemailOnchb
            // 
            this.VoicemailOnchb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgHuntGroupBindingSource, "VoicemailOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.VoicemailOnchb, "VoicemailOnchb");
            this.VoicemailOnchb.Name = "VoicemailOnchb";
            this.VoicemailOnchb.CheckedChanged += new System.EventHandler(this.VoicemailOnchb_CheckedChanged);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.lbVoicemailTimer, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.numVoicemailTimer, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // lbVoicemailTimer
            // 
            resources.ApplyResources(this.lbVoicemailTimer, "lbVoicemailTimer");
            this.lbVoicemailTimer.Name = "lbVoicemailTimer";
            // 
            // numVoicemailTimer
            // 
            resources.ApplyResources(this.numVoicemailTimer, "numVoicemailTimer");
            this.numVoicemailTimer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "VoicemailTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numVoicemailTimer.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.managedCfgHuntGroupBindingSource, "EnableAsVoicemailOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numVoicemailTimer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVoicemailTimer.IncrementToOff = false;
            this.numVoicemailTimer.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numVoicemailTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numVoicemailTimer.Name = "numVoicemailTimer";
            this.numVoicemailTimer.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // VMHelp_label
            // 
            resources.ApplyResources(this.VMHelp_label, "VMHelp_label");
            this.VMHelp_label.LinkedCheckBox = this.VmHelpchb;
            this.VMHelp_label.Name = "VMHelp_label";
            this.VMHelp_label.TabStop = true;
            // 
            // CfgVoiceRecordingHuntGroup
            // 
            resources.ApplyResources(this.CfgVoiceRecordingHuntGroup, "CfgVoiceRecordingHuntGroup");
            this.CfgVoiceRecordingHuntGroup.Controls.Add(this.tableLayoutPanel1);
            this.CfgVoiceRecordingHuntGroup.Name = "CfgVoiceRecordingHuntGroup";
            this.CfgVoiceRecordingHuntGroup.Tag = "524288";
            this.CfgVoiceRecordingHuntGroup.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.AutoRecordingComboBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.RecordInboundTxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.EditRecordingsLibrary, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbRecordInbound, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.RecordTProfTxt, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LabelRecordingsLibrary, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbRecordTimeProfile, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.AutoRecordingMailbox, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.autovrl_CB, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbAutoRecordCalls, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbAutoRecordCalls, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbRecordingAuto, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbMailBoxVoiceRecording, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbAutoRecording, 2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // AutoRecordingComboBox
            // 
            this.AutoRecordingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "AutoRecMailBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoRecordingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.managedCfgHuntGroupBindingSource, "Version41AndHigher", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.AutoRecordingComboBox, "AutoRecordingComboBox");
            this.AutoRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoRecordingComboBox.FormattingEnabled = true;
            this.AutoRecordingComboBox.Name = "AutoRecordingComboBox";
            this.AutoRecordingComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // RecordInboundTxt
            // 
            resources.ApplyResources(this.RecordInboundTxt, "RecordInboundTxt");
            this.RecordInboundTxt.Name = "RecordInboundTxt";
            // 
            // EditRecordingsLibrary
            // 
            resources.ApplyResources(this.EditRecordingsLibrary, "EditRecordingsLibrary");
            this.EditRecordingsLibrary.Name = "EditRecordingsLibrary";
            // 
            // cbRecordInbound
            // 
            resources.ApplyResources(this.cbRecordInbound, "cbRecordInbound");
            this.cbRecordInbound.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "RecordInbound", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbRecordInbound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRecordInbound.Name = "cbRecordInbound";
            this.cbRecordInbound.SelectedIndexChanged += new System.EventHandler(this.cbRecordInbound_SelectedIndexChanged);
            // 
            // RecordTProfTxt
            // 
            resources.ApplyResources(this.RecordTProfTxt, "RecordTProfTxt");
            this.RecordTProfTxt.Name = "RecordTProfTxt";
            // 
            // LabelRecordingsLibrary
            // 
            resources.ApplyResources(this.LabelRecordingsLibrary, "LabelRecordingsLibrary");
            this.LabelRecordingsLibrary.Name = "LabelRecordingsLibrary";
            // 
            // cbRecordTimeProfile
            // 
            resources.ApplyResources(this.cbRecordTimeProfile, "cbRecordTimeProfile");
            this.cbRecordTimeProfile.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "AutoRecTimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbRecordTimeProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRecordTimeProfile.FormattingEnabled = true;
            this.cbRecordTimeProfile.Items.AddRange(new object[] {
            resources.GetString("cbRecordTimeProfile.Items")});
            this.cbRecordTimeProfile.Name = "cbRecordTimeProfile";
            this.cbRecordTimeProfile.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // AutoRecordingMailbox
            // 
            resources.ApplyResources(this.AutoRecordingMailbox, "AutoRecordingMailbox");
            this.AutoRecordingMailbox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.managedCfgHuntGroupBindingSource, "Version41AndHigher", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoRecordingMailbox.Name = "AutoRecordingMailbox";
            // 
            // autovrl_CB
            // 
            resources.ApplyResources(this.autovrl_CB, "autovrl_CB");
            this.autovrl_CB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "AutoVRL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autovrl_CB.Name = "autovrl_CB";
            this.autovrl_CB.UseVisualStyleBackColor = true;
            this.autovrl_CB.CheckedChanged += new System.EventHandler(this.autovrl_CB_CheckedChanged);
            // 
            // cbAutoRecordCalls
            // 
            this.cbAutoRecordCalls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAutoRecordCalls, "cbAutoRecordCalls");
            this.cbAutoRecordCalls.Name = "cbAutoRecordCalls";
            this.cbAutoRecordCalls.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lbAutoRecordCalls
            // 
            resources.ApplyResources(this.lbAutoRecordCalls, "lbAutoRecordCalls");
            this.lbAutoRecordCalls.Name = "lbAutoRecordCalls";
            // 
            // lbRecordingAuto
            // 
            resources.ApplyResources(this.lbRecordingAuto, "lbRecordingAuto");
            this.lbRecordingAuto.Name = "lbRecordingAuto";
            // 
            // cbMailBoxVoiceRecording
            // 
            this.cbMailBoxVoiceRecording.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMailBoxVoiceRecording.FormattingEnabled = true;
            resources.ApplyResources(this.cbMailBoxVoiceRecording, "cbMailBoxVoiceRecording");
            this.cbMailBoxVoiceRecording.Name = "cbMailBoxVoiceRecording";
            this.cbMailBoxVoiceRecording.SelectedIndexChanged += new System.EventHandler(this.cbMailBoxVoiceRecording_SelectedIndexChanged);
            // 
            // cbAutoRecording
            // 
            resources.ApplyResources(this.cbAutoRecording, "cbAutoRecording");
            this.cbAutoRecording.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoRecording.FormattingEnabled = true;
            this.cbAutoRecording.Name = "cbAutoRecording";
            this.cbAutoRecording.Sorted = true;
            this.cbAutoRecording.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // AnnounceTab
            // 
            resources.ApplyResources(this.AnnounceTab, "AnnounceTab");
            this.AnnounceTab.Controls.Add(this.tableLayoutPanel15);
            this.AnnounceTab.Name = "AnnounceTab";
            this.AnnounceTab.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel15.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.tableLayoutPanel15.SetColumnSpan(this.groupBox5, 2);
            this.groupBox5.Controls.Add(this.tableLayoutPanel12);
            this.groupBox5.Controls.Add(this.chkAnnOn);
            this.groupBox5.Name = "groupBox5";
            this.tableLayoutPanel15.SetRowSpan(this.groupBox5, 2);
            this.groupBox5.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel12.Controls.Add(this.chkSyncAnnOn, 5, 0);
            this.tableLayoutPanel12.Controls.Add(this.lbFirstAnnTime, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.numFirstAnnTime, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.lbFlagAsAnswered, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.chkAnnCountAsAns, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.chkFollowAnnOn, 1, 8);
            this.tableLayoutPanel12.Controls.Add(this.lbSecondAnn, 0, 8);
            this.tableLayoutPanel12.Controls.Add(this.lbPlayFirst, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.PostAnnToneCombo, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.lbPostAnnTone, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.chkLoopAnnOn, 1, 14);
            this.tableLayoutPanel12.Controls.Add(this.label6, 0, 14);
            this.tableLayoutPanel12.Controls.Add(this.lbWaitBeforeRepeat, 0, 16);
            this.tableLayoutPanel12.Controls.Add(this.numSecondAnnTime, 1, 10);
            this.tableLayoutPanel12.Controls.Add(this.lbSecondAnnTime, 0, 10);
            this.tableLayoutPanel12.Controls.Add(this.lbPlaySecond, 1, 12);
            this.tableLayoutPanel12.Controls.Add(this.numBetweenAnnTime, 1, 16);
            this.tableLayoutPanel12.Controls.Add(this.pictureBox23, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.pictureBox1, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.pictureBox2, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.picToSecond, 1, 7);
            this.tableLayoutPanel12.Controls.Add(this.picSecAnnToWait, 1, 9);
            this.tableLayoutPanel12.Controls.Add(this.picSecAnnWaitToPlay, 1, 11);
            this.tableLayoutPanel12.Controls.Add(this.picSecAnnPlayToRep, 1, 13);
            this.tableLayoutPanel12.Controls.Add(this.picRepToWait, 1, 15);
            this.tableLayoutPanel12.Controls.Add(this.picRepCorner3, 5, 4);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp10, 5, 5);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp9, 5, 6);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp8, 5, 7);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp7, 5, 8);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp3, 5, 13);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp2, 5, 14);
            this.tableLayoutPanel12.Controls.Add(this.picRepUp1, 5, 15);
            this.tableLayoutPanel12.Controls.Add(this.picRepCorner1, 5, 16);
            this.tableLayoutPanel12.Controls.Add(this.picRepCorner2, 5, 12);
            this.tableLayoutPanel12.Controls.Add(this.picRepRight2, 3, 16);
            this.tableLayoutPanel12.Controls.Add(this.picRepRight1, 2, 16);
            this.tableLayoutPanel12.Controls.Add(this.picRepToFirst, 3, 4);
            this.tableLayoutPanel12.Controls.Add(this.picRepToSecond, 3, 12);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // chkSyncAnnOn
            // 
            resources.ApplyResources(this.chkSyncAnnOn, "chkSyncAnnOn");
            this.tableLayoutPanel12.SetColumnSpan(this.chkSyncAnnOn, 3);
            this.chkSyncAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "SyncAnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSyncAnnOn.Name = "chkSyncAnnOn";
            this.chkSyncAnnOn.UseVisualStyleBackColor = true;
            this.chkSyncAnnOn.CheckedChanged += new System.EventHandler(this.chkSyncAnnOn_CheckedChanged);
            // 
            // lbFirstAnnTime
            // 
            resources.ApplyResources(this.lbFirstAnnTime, "lbFirstAnnTime");
            this.lbFirstAnnTime.Name = "lbFirstAnnTime";
            // 
            // numFirstAnnTime
            // 
            resources.ApplyResources(this.numFirstAnnTime, "numFirstAnnTime");
            this.numFirstAnnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "FirstAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numFirstAnnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numFirstAnnTime.Name = "numFirstAnnTime";
            this.numFirstAnnTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbFlagAsAnswered
            // 
            resources.ApplyResources(this.lbFlagAsAnswered, "lbFlagAsAnswered");
            this.lbFlagAsAnswered.Name = "lbFlagAsAnswered";
            // 
            // chkAnnCountAsAns
            // 
            resources.ApplyResources(this.chkAnnCountAsAns, "chkAnnCountAsAns");
            this.chkAnnCountAsAns.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "AnnCountAsAnswerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAnnCountAsAns.Name = "chkAnnCountAsAns";
            this.chkAnnCountAsAns.UseVisualStyleBackColor = true;
            // 
            // chkFollowAnnOn
            // 
            resources.ApplyResources(this.chkFollowAnnOn, "chkFollowAnnOn");
            this.chkFollowAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "FollowAnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFollowAnnOn.Name = "chkFollowAnnOn";
            this.chkFollowAnnOn.UseVisualStyleBackColor = true;
            this.chkFollowAnnOn.CheckedChanged += new System.EventHandler(this.chkFollowAnnOn_CheckedChanged);
            // 
            // lbSecondAnn
            // 
            resources.ApplyResources(this.lbSecondAnn, "lbSecondAnn");
            this.lbSecondAnn.Name = "lbSecondAnn";
            // 
            // lbPlayFirst
            // 
            resources.ApplyResources(this.lbPlayFirst, "lbPlayFirst");
            this.lbPlayFirst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel12.SetColumnSpan(this.lbPlayFirst, 2);
            this.lbPlayFirst.Name = "lbPlayFirst";
            // 
            // PostAnnToneCombo
            // 
            resources.ApplyResources(this.PostAnnToneCombo, "PostAnnToneCombo");
            this.tableLayoutPanel12.SetColumnSpan(this.PostAnnToneCombo, 2);
            this.PostAnnToneCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgHuntGroupBindingSource, "PostAnnTone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PostAnnToneCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PostAnnToneCombo.FormattingEnabled = true;
            this.PostAnnToneCombo.Name = "PostAnnToneCombo";
            this.PostAnnToneCombo.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // lbPostAnnTone
            // 
            resources.ApplyResources(this.lbPostAnnTone, "lbPostAnnTone");
            this.lbPostAnnTone.Name = "lbPostAnnTone";
            // 
            // chkLoopAnnOn
            // 
            resources.ApplyResources(this.chkLoopAnnOn, "chkLoopAnnOn");
            this.chkLoopAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "LoopAnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLoopAnnOn.Name = "chkLoopAnnOn";
            this.chkLoopAnnOn.UseVisualStyleBackColor = true;
            this.chkLoopAnnOn.CheckedChanged += new System.EventHandler(this.chkLoopAnnOn_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lbWaitBeforeRepeat
            // 
            resources.ApplyResources(this.lbWaitBeforeRepeat, "lbWaitBeforeRepeat");
            this.lbWaitBeforeRepeat.Name = "lbWaitBeforeRepeat";
            // 
            // numSecondAnnTime
            // 
            resources.ApplyResources(this.numSecondAnnTime, "numSecondAnnTime");
            this.numSecondAnnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "SecondAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numSecondAnnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSecondAnnTime.Name = "numSecondAnnTime";
            this.numSecondAnnTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numSecondAnnTime.TextChanged += new System.EventHandler(this.numSecondAnnTime_TextChanged);
            this.numSecondAnnTime.VisibleChanged += new System.EventHandler(this.numSecondAnnTime_VisibleChanged);
            // 
            // lbSecondAnnTime
            // 
            resources.ApplyResources(this.lbSecondAnnTime, "lbSecondAnnTime");
            this.lbSecondAnnTime.Name = "lbSecondAnnTime";
            // 
            // lbPlaySecond
            // 
            resources.ApplyResources(this.lbPlaySecond, "lbPlaySecond");
            this.lbPlaySecond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel12.SetColumnSpan(this.lbPlaySecond, 2);
            this.lbPlaySecond.Name = "lbPlaySecond";
            // 
            // numBetweenAnnTime
            // 
            resources.ApplyResources(this.numBetweenAnnTime, "numBetweenAnnTime");
            this.numBetweenAnnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgHuntGroupBindingSource, "BetweenAnnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numBetweenAnnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numBetweenAnnTime.Name = "numBetweenAnnTime";
            this.numBetweenAnnTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // pictureBox23
            // 
            resources.ApplyResources(this.pictureBox23, "pictureBox23");
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // picToSecond
            // 
            resources.ApplyResources(this.picToSecond, "picToSecond");
            this.picToSecond.Name = "picToSecond";
            this.picToSecond.TabStop = false;
            // 
            // picSecAnnToWait
            // 
            resources.ApplyResources(this.picSecAnnToWait, "picSecAnnToWait");
            this.picSecAnnToWait.Name = "picSecAnnToWait";
            this.picSecAnnToWait.TabStop = false;
            // 
            // picSecAnnWaitToPlay
            // 
            resources.ApplyResources(this.picSecAnnWaitToPlay, "picSecAnnWaitToPlay");
            this.picSecAnnWaitToPlay.Name = "picSecAnnWaitToPlay";
            this.picSecAnnWaitToPlay.TabStop = false;
            // 
            // picSecAnnPlayToRep
            // 
            resources.ApplyResources(this.picSecAnnPlayToRep, "picSecAnnPlayToRep");
            this.picSecAnnPlayToRep.Name = "picSecAnnPlayToRep";
            this.picSecAnnPlayToRep.TabStop = false;
            // 
            // picRepToWait
            // 
            resources.ApplyResources(this.picRepToWait, "picRepToWait");
            this.picRepToWait.Name = "picRepToWait";
            this.picRepToWait.TabStop = false;
            // 
            // picRepCorner3
            // 
            resources.ApplyResources(this.picRepCorner3, "picRepCorner3");
            this.picRepCorner3.Name = "picRepCorner3";
            this.picRepCorner3.TabStop = false;
            // 
            // picRepUp10
            // 
            resources.ApplyResources(this.picRepUp10, "picRepUp10");
            this.picRepUp10.Name = "picRepUp10";
            this.picRepUp10.TabStop = false;
            // 
            // picRepUp9
            // 
            resources.ApplyResources(this.picRepUp9, "picRepUp9");
            this.picRepUp9.Name = "picRepUp9";
            this.picRepUp9.TabStop = false;
            // 
            // picRepUp8
            // 
            resources.ApplyResources(this.picRepUp8, "picRepUp8");
            this.picRepUp8.Name = "picRepUp8";
            this.picRepUp8.TabStop = false;
            // 
            // picRepUp7
            // 
            resources.ApplyResources(this.picRepUp7, "picRepUp7");
            this.picRepUp7.Name = "picRepUp7";
            this.picRepUp7.TabStop = false;
            // 
            // picRepUp3
            // 
            resources.ApplyResources(this.picRepUp3, "picRepUp3");
            this.picRepUp3.Name = "picRepUp3";
            this.picRepUp3.TabStop = false;
            // 
            // picRepUp2
            // 
            resources.ApplyResources(this.picRepUp2, "picRepUp2");
            this.picRepUp2.Name = "picRepUp2";
            this.picRepUp2.TabStop = false;
            // 
            // picRepUp1
            // 
            resources.ApplyResources(this.picRepUp1, "picRepUp1");
            this.picRepUp1.Name = "picRepUp1";
            this.picRepUp1.TabStop = false;
            // 
            // picRepCorner1
            // 
            resources.ApplyResources(this.picRepCorner1, "picRepCorner1");
            this.picRepCorner1.Name = "picRepCorner1";
            this.picRepCorner1.TabStop = false;
            // 
            // picRepCorner2
            // 
            resources.ApplyResources(this.picRepCorner2, "picRepCorner2");
            this.picRepCorner2.Name = "picRepCorner2";
            this.picRepCorner2.TabStop = false;
            // 
            // picRepRight2
            // 
            resources.ApplyResources(this.picRepRight2, "picRepRight2");
            this.picRepRight2.Name = "picRepRight2";
            this.picRepRight2.TabStop = false;
            // 
            // picRepRight1
            // 
            resources.ApplyResources(this.picRepRight1, "picRepRight1");
            this.picRepRight1.Name = "picRepRight1";
            this.picRepRight1.TabStop = false;
            // 
            // picRepToFirst
            // 
            resources.ApplyResources(this.picRepToFirst, "picRepToFirst");
            this.picRepToFirst.Name = "picRepToFirst";
            this.picRepToFirst.TabStop = false;
            // 
            // picRepToSecond
            // 
            resources.ApplyResources(this.picRepToSecond, "picRepToSecond");
            this.picRepToSecond.Name = "picRepToSecond";
            this.picRepToSecond.TabStop = false;
            // 
            // chkAnnOn
            // 
            resources.ApplyResources(this.chkAnnOn, "chkAnnOn");
            this.chkAnnOn.BackColor = System.Drawing.Color.Transparent;
            this.chkAnnOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "AnnouncementsOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAnnOn.Name = "chkAnnOn";
            this.chkAnnOn.UseVisualStyleBackColor = false;
            this.chkAnnOn.CheckedChanged += new System.EventHandler(this.chkAnnOn_CheckedChanged);
            // 
            // SIPPage
            // 
            resources.ApplyResources(this.SIPPage, "SIPPage");
            this.SIPPage.Controls.Add(this.tableLayoutPanel18);
            this.SIPPage.Name = "SIPPage";
            this.SIPPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel18.Controls.Add(this.lblSipName, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tbSIPName, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.tbSIPDisplay, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.tbContact, 1, 2);
            this.tableLayoutPanel18.Controls.Add(this.lblSipDisplayName, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.lblContact, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.cbAnonymous, 1, 4);
            this.tableLayoutPanel18.Controls.Add(this.lbCentralizedHuntGrp, 0, 5);
            this.tableLayoutPanel18.Controls.Add(this.lbDDINumber, 0, 6);
            this.tableLayoutPanel18.Controls.Add(this.dgvDDINumbers, 1, 6);
            this.tableLayoutPanel18.Controls.Add(this.cbCentralizedHuntGrp, 1, 5);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // lblSipName
            // 
            resources.ApplyResources(this.lblSipName, "lblSipName");
            this.lblSipName.Name = "lblSipName";
            // 
            // tbSIPName
            // 
            resources.ApplyResources(this.tbSIPName, "tbSIPName");
            this.tbSIPName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "SIPName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIPName.Name = "tbSIPName";
            // 
            // tbSIPDisplay
            // 
            resources.ApplyResources(this.tbSIPDisplay, "tbSIPDisplay");
            this.tbSIPDisplay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "SIPDisplayName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSIPDisplay.Name = "tbSIPDisplay";
            // 
            // tbContact
            // 
            resources.ApplyResources(this.tbContact, "tbContact");
            this.tbContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgHuntGroupBindingSource, "SIPContact", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbContact.Name = "tbContact";
            // 
            // lblSipDisplayName
            // 
            resources.ApplyResources(this.lblSipDisplayName, "lblSipDisplayName");
            this.lblSipDisplayName.Name = "lblSipDisplayName";
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.Name = "lblContact";
            // 
            // cbAnonymous
            // 
            resources.ApplyResources(this.cbAnonymous, "cbAnonymous");
            this.cbAnonymous.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgHuntGroupBindingSource, "SIPAnonymous", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAnonymous.Name = "cbAnonymous";
            this.cbAnonymous.UseVisualStyleBackColor = true;
            // 
            // lbCentralizedHuntGrp
            // 
            resources.ApplyResources(this.lbCentralizedHuntGrp, "lbCentralizedHuntGrp");
            this.lbCentralizedHuntGrp.Name = "lbCentralizedHuntGrp";
            // 
            // lbDDINumber
            // 
            resources.ApplyResources(this.lbDDINumber, "lbDDINumber");
            this.lbDDINumber.Name = "lbDDINumber";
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
            this.dgvDDINumbers.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataChanged);
            // 
            // colSNo
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            this.colSNo.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.colSNo, "colSNo");
            this.colSNo.Name = "colSNo";
            this.colSNo.ReadOnly = true;
            // 
            // colDDINumber
            // 
            resources.ApplyResources(this.colDDINumber, "colDDINumber");
            this.colDDINumber.Name = "colDDINumber";
            // 
            // cbCentralizedHuntGrp
            // 
            this.cbCentralizedHuntGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCentralizedHuntGrp.FormattingEnabled = true;
            resources.ApplyResources(this.cbCentralizedHuntGrp, "cbCentralizedHuntGrp");
            this.cbCentralizedHuntGrp.Name = "cbCentralizedHuntGrp";
            this.cbCentralizedHuntGrp.SelectedIndexChanged += new System.EventHandler(this.cbCentralizedHuntGrp_SelectedIndexChanged);
            // 
            // EXTNListView
            // 
            this.EXTNListView.FillLastColumn = false;
            resources.ApplyResources(this.EXTNListView, "EXTNListView");
            this.EXTNListView.Name = "EXTNListView";
            this.EXTNListView.UseCompatibleStateImageBehavior = false;
            this.EXTNListView.View = System.Windows.Forms.View.Details;
            // 
            // OGRPListView
            // 
            this.OGRPListView.FillLastColumn = false;
            resources.ApplyResources(this.OGRPListView, "OGRPListView");
            this.OGRPListView.Name = "OGRPListView";
            this.OGRPListView.UseCompatibleStateImageBehavior = false;
            this.OGRPListView.View = System.Windows.Forms.View.Details;
            // 
            // PopupMenu1
            // 
            this.PopupMenu1.Name = "PopupMenu1";
            resources.ApplyResources(this.PopupMenu1, "PopupMenu1");
            // 
            // AddEXTN
            // 
            this.AddEXTN.Name = "AddEXTN";
            resources.ApplyResources(this.AddEXTN, "AddEXTN");
            // 
            // DeleteEXTN
            // 
            this.DeleteEXTN.Name = "DeleteEXTN";
            resources.ApplyResources(this.DeleteEXTN, "DeleteEXTN");
            // 
            // EnableEXTN
            // 
            this.EnableEXTN.Name = "EnableEXTN";
            resources.ApplyResources(this.EnableEXTN, "EnableEXTN");
            // 
            // DisableEXTN
            // 
            this.DisableEXTN.Name = "DisableEXTN";
            resources.ApplyResources(this.DisableEXTN, "DisableEXTN");
            // 
            // PopupMenu2
            // 
            this.PopupMenu2.Name = "PopupMenu2";
            resources.ApplyResources(this.PopupMenu2, "PopupMenu2");
            // 
            // AddOGRP
            // 
            this.AddOGRP.Name = "AddOGRP";
            resources.ApplyResources(this.AddOGRP, "AddOGRP");
            // 
            // DeleteOGRP
            // 
            this.DeleteOGRP.Name = "DeleteOGRP";
            resources.ApplyResources(this.DeleteOGRP, "DeleteOGRP");
            // 
            // managedCfgSystemBindingSource
            // 
            this.managedCfgSystemBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgSystem);
            // 
            // errorProviderPwdConfirm
            // 
            this.errorProviderPwdConfirm.ContainerControl = this;
            resources.ApplyResources(this.errorProviderPwdConfirm, "errorProviderPwdConfirm");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CfgHuntGroupTab);
            this.Name = "HuntGroupPages";
            this.CfgHuntGroupTab.ResumeLayout(false);
            this.CfgHuntGroupForm.ResumeLayout(false);
            this.CfgHuntGroupForm.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgHuntGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDDINumbersBE)).EndInit();
            this.CfgQingHuntGroup.ResumeLayout(false);
            this.CfgQingHuntGroup.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.CallsInQueue_groupBox.ResumeLayout(false);
            this.CallsInQueue_groupBox.PerformLayout();
            this.CallsInQueue_tableLayoutPanel10.ResumeLayout(false);
            this.CallsInQueue_tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQueueThreshold)).EndInit();
            this.OverflowTab.ResumeLayout(false);
            this.OverflowTab.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.grpBoxOverflow.ResumeLayout(false);
            this.grpBoxOverflow.PerformLayout();
            this.tlpOverflow.ResumeLayout(false);
            this.tlpOverflow.PerformLayout();
            this.CfgFbackHuntGroup.ResumeLayout(false);
            this.CfgFbackHuntGroup.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.servicemodecb.ResumeLayout(false);
            this.servicemodecb.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tlpGroupNoAnswer.ResumeLayout(false);
            this.tlpGroupNoAnswer.PerformLayout();
            this.CfgVMailHuntGroup.ResumeLayout(false);
            this.VM_TLP.ResumeLayout(false);
            this.VM_TLP.PerformLayout();
            this.emailmodecb.ResumeLayout(false);
            this.emailmodecb.PerformLayout();
            this.VMEmail_TLP.ResumeLayout(false);
            this.VMEmail_TLP.PerformLayout();
            this.grpboxVoicemailOn.ResumeLayout(false);
            this.grpboxVoicemailOn.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.CfgVoiceRecordingHuntGroup.ResumeLayout(false);
            this.CfgVoiceRecordingHuntGroup.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.AnnounceTab.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFirstAnnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSecondAnnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBetweenAnnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecAnnToWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecAnnWaitToPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecAnnPlayToRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepToWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepUp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepCorner2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepRight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepRight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepToFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRepToSecond)).EndInit();
            this.SIPPage.ResumeLayout(false);
            this.SIPPage.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDDINumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSystemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPwdConfirm)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
