namespace Galdevia.IPOffice.Manager
{
    partial class AdvancedSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSettings));
            this.tableLayoutPanelAdvSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelUserAdvSettings = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTrunkSpecificSettings = new System.Windows.Forms.DataGridView();
            this.groupBoxRestrictions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRestrictions = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxForcedAccountCodeEntry = new System.Windows.Forms.CheckBox();
            this.lblOutgoingCallRestrictions = new System.Windows.Forms.Label();
            this.comboBoxOutgoingCallRestrictions = new System.Windows.Forms.ComboBox();
            this.groupBoxEquipmentType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.radioBtnPhantom = new System.Windows.Forms.RadioButton();
            this.radioBtnDoorPhone1 = new System.Windows.Forms.RadioButton();
            this.radioBtnLoudspeakerPaging = new System.Windows.Forms.RadioButton();
            this.radioBtnFaxMachineExtn = new System.Windows.Forms.RadioButton();
            this.radioBtnNone = new System.Windows.Forms.RadioButton();
            this.radioBtnDoorPhone2 = new System.Windows.Forms.RadioButton();
            this.groupBoxVoicemailSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVoicemailSettings = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDTMFBreakout = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDTMFBreakout = new System.Windows.Forms.TableLayoutPanel();
            this.txtVoiceReception3 = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtVoiceReception2 = new System.Windows.Forms.TextBox();
            this.lblReceptionBreakout1 = new System.Windows.Forms.Label();
            this.lblReceptionBreakout2 = new System.Windows.Forms.Label();
            this.lblReceptionBreakout3 = new System.Windows.Forms.Label();
            this.txtVoiceReception1 = new System.Windows.Forms.TextBox();
            this.groupBoxVoicemailEmail = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVoicemailEmail = new System.Windows.Forms.TableLayoutPanel();
            this.radioBtnVoicemailEmailOff = new System.Windows.Forms.RadioButton();
            this.radioBtnVoicemailEmailCopy = new System.Windows.Forms.RadioButton();
            this.radioBtnVoicemailEmailAlert = new System.Windows.Forms.RadioButton();
            this.radioBtnVoicemailEmailForward = new System.Windows.Forms.RadioButton();
            this.groupBoxVMCode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVMCode = new System.Windows.Forms.TableLayoutPanel();
            this.txtVoicemailEmail = new System.Windows.Forms.TextBox();
            this.lblVoicemailCode = new System.Windows.Forms.Label();
            this.txtConfVMCode = new System.Windows.Forms.TextBox();
            this.lblConfirmVoicemailCode = new System.Windows.Forms.Label();
            this.lblVoicemailEmail = new System.Windows.Forms.Label();
            this.txtVMCode = new System.Windows.Forms.TextBox();
            this.groupBoxAdvancedParameters = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAdvParameters = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxOverrideLineRinging = new NoLabelCheckBox();
            this.comboBoxTransferReturnExtn = new System.Windows.Forms.ComboBox();
            this.managedPartnerCfgUserbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTransferReturnExtn = new System.Windows.Forms.Label();
            this.lblRingPattern = new System.Windows.Forms.Label();
            this.lblAutomaticVMSCover = new System.Windows.Forms.Label();
            this.lblCallWaitingExtension = new System.Windows.Forms.Label();
            this.lblCallCoverageDuration = new System.Windows.Forms.Label();
            this.lblAbbreviatedRinging = new System.Windows.Forms.Label();
            this.comboBoxRingPattern = new System.Windows.Forms.ComboBox();
            this.comboBoxAbbreviatedRinging = new System.Windows.Forms.ComboBox();
            this.comboBoxCallWaitingExtension = new System.Windows.Forms.ComboBox();
            this.comboBoxAutomaticVMSCover = new System.Windows.Forms.ComboBox();
            this.numCoverageTime = new System.Windows.Forms.NumericUpDown();
            this.lblPrivacyEnabled = new System.Windows.Forms.Label();
            this.lblHotlineAlertNumber = new System.Windows.Forms.Label();
            this.txtHotLineAlertNumber = new System.Windows.Forms.TextBox();
            this.lblDistinctiveRing = new System.Windows.Forms.Label();
            this.comboBoxDistinctiveRing = new System.Windows.Forms.ComboBox();
            this.lblIntercomDialTone = new System.Windows.Forms.Label();
            this.comboBoxIntercomDialTone = new System.Windows.Forms.ComboBox();
            this.lblVMSCoverDuration = new System.Windows.Forms.Label();
            this.numNoAnswerTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPrivacyEnabled = new NoLabelCheckBox();
            this.lblOverrideLinePaging = new System.Windows.Forms.Label();
            this.comboBoxOverrideLineRinging = new System.Windows.Forms.ComboBox();
            this.groupBoxAlogPhoneSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAlogPhoneSettings = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxFlashHookPulseWidth = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUseSystemDefaults = new System.Windows.Forms.Label();
            this.checkBoxUseSystemDefaults = new System.Windows.Forms.CheckBox();
            this.lblMinimumWidth = new System.Windows.Forms.Label();
            this.lblMaximumWidth = new System.Windows.Forms.Label();
            this.numMaxFlashPulse = new System.Windows.Forms.NumericUpDown();
            this.lblms1 = new System.Windows.Forms.Label();
            this.lblms2 = new System.Windows.Forms.Label();
            this.numMinFlashPulse = new System.Windows.Forms.NumericUpDown();
            this.comboBoxMsgWaitingLamp = new System.Windows.Forms.ComboBox();
            this.comboBoxCallerDisplayType = new System.Windows.Forms.ComboBox();
            this.lblMsgWaitingLamp = new System.Windows.Forms.Label();
            this.lblCallerDisplayType = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxUserSelection = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelUserSelection = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxSelectUser = new System.Windows.Forms.ComboBox();
            this.lblSelectUser = new System.Windows.Forms.Label();
            this.tbModuleNo = new System.Windows.Forms.TextBox();
            this.lblModule = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanelAdvSettings.SuspendLayout();
            this.tableLayoutPanelUserAdvSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTrunkSpecificSettings)).BeginInit();
            this.groupBoxRestrictions.SuspendLayout();
            this.tableLayoutPanelRestrictions.SuspendLayout();
            this.groupBoxEquipmentType.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBoxVoicemailSettings.SuspendLayout();
            this.tableLayoutPanelVoicemailSettings.SuspendLayout();
            this.groupBoxDTMFBreakout.SuspendLayout();
            this.tableLayoutPanelDTMFBreakout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.groupBoxVoicemailEmail.SuspendLayout();
            this.tableLayoutPanelVoicemailEmail.SuspendLayout();
            this.groupBoxVMCode.SuspendLayout();
            this.tableLayoutPanelVMCode.SuspendLayout();
            this.groupBoxAdvancedParameters.SuspendLayout();
            this.tableLayoutPanelAdvParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedPartnerCfgUserbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoverageTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoAnswerTime)).BeginInit();
            this.groupBoxAlogPhoneSettings.SuspendLayout();
            this.tableLayoutPanelAlogPhoneSettings.SuspendLayout();
            this.groupBoxFlashHookPulseWidth.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxFlashPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinFlashPulse)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxUserSelection.SuspendLayout();
            this.tableLayoutPanelUserSelection.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAdvSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvSettings, "tableLayoutPanelAdvSettings", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.tableLayoutPanel10, 0, 2);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.tableLayoutPanelUserAdvSettings, 1, 1);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.plHelper, 0, 3);
            this.tableLayoutPanelAdvSettings.Name = "tableLayoutPanelAdvSettings";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // tableLayoutPanelUserAdvSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelUserAdvSettings, "tableLayoutPanelUserAdvSettings", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.dataGridViewTrunkSpecificSettings, 0, 6);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.groupBoxRestrictions, 0, 4);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.groupBoxEquipmentType, 0, 3);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.groupBoxVoicemailSettings, 0, 2);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.groupBoxAdvancedParameters, 0, 1);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.groupBoxAlogPhoneSettings, 0, 5);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelUserAdvSettings.Name = "tableLayoutPanelUserAdvSettings";
            this.tableLayoutPanelAdvSettings.SetRowSpan(this.tableLayoutPanelUserAdvSettings, 3);
            // 
            // dataGridViewTrunkSpecificSettings
            // 
            this.dataGridViewTrunkSpecificSettings.AllowUserToAddRows = false;
            this.dataGridViewTrunkSpecificSettings.AllowUserToDeleteRows = false;
            this.dataGridViewTrunkSpecificSettings.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridViewTrunkSpecificSettings, "dataGridViewTrunkSpecificSettings");
            this.dataGridViewTrunkSpecificSettings.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTrunkSpecificSettings.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewTrunkSpecificSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTrunkSpecificSettings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTrunkSpecificSettings.MultiSelect = false;
            this.dataGridViewTrunkSpecificSettings.Name = "dataGridViewTrunkSpecificSettings";
            this.dataGridViewTrunkSpecificSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTrunkSpecificSettings.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTrunkSpecificSettings_CellEndEdit);
            this.dataGridViewTrunkSpecificSettings.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTrunkSpecificSettings_EditingControlShowing);
            this.dataGridViewTrunkSpecificSettings.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTrunkSpecificSettings_CurrentCellDirtyStateChanged);
            this.dataGridViewTrunkSpecificSettings.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTrunkSpecificSettings_DataError);
            // 
            // groupBoxRestrictions
            // 
            this.groupBoxRestrictions.Controls.Add(this.tableLayoutPanelRestrictions);
            resources.ApplyResources(this.groupBoxRestrictions, "groupBoxRestrictions");
            this.groupBoxRestrictions.Name = "groupBoxRestrictions";
            this.groupBoxRestrictions.TabStop = false;
            // 
            // tableLayoutPanelRestrictions
            // 
            resources.ApplyResources(this.tableLayoutPanelRestrictions, "tableLayoutPanelRestrictions", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelRestrictions.Controls.Add(this.checkBoxForcedAccountCodeEntry, 0, 0);
            this.tableLayoutPanelRestrictions.Controls.Add(this.lblOutgoingCallRestrictions, 1, 0);
            this.tableLayoutPanelRestrictions.Controls.Add(this.comboBoxOutgoingCallRestrictions, 2, 0);
            this.tableLayoutPanelRestrictions.Name = "tableLayoutPanelRestrictions";
            // 
            // checkBoxForcedAccountCodeEntry
            // 
            resources.ApplyResources(this.checkBoxForcedAccountCodeEntry, "checkBoxForcedAccountCodeEntry");
            this.checkBoxForcedAccountCodeEntry.Name = "checkBoxForcedAccountCodeEntry";
            this.checkBoxForcedAccountCodeEntry.UseVisualStyleBackColor = true;
            this.checkBoxForcedAccountCodeEntry.CheckedChanged += new System.EventHandler(this.checkBoxForcedAccountCodeEntry_CheckedChanged);
            // 
            // lblOutgoingCallRestrictions
            // 
            resources.ApplyResources(this.lblOutgoingCallRestrictions, "lblOutgoingCallRestrictions");
            this.lblOutgoingCallRestrictions.Name = "lblOutgoingCallRestrictions";
            // 
            // comboBoxOutgoingCallRestrictions
            // 
            resources.ApplyResources(this.comboBoxOutgoingCallRestrictions, "comboBoxOutgoingCallRestrictions");
            this.comboBoxOutgoingCallRestrictions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutgoingCallRestrictions.FormattingEnabled = true;
            this.comboBoxOutgoingCallRestrictions.Name = "comboBoxOutgoingCallRestrictions";
            this.comboBoxOutgoingCallRestrictions.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutgoingCallRestrictions_SelectedIndexChanged);
            // 
            // groupBoxEquipmentType
            // 
            this.groupBoxEquipmentType.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.groupBoxEquipmentType, "groupBoxEquipmentType");
            this.groupBoxEquipmentType.Name = "groupBoxEquipmentType";
            this.groupBoxEquipmentType.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.radioBtnPhantom, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.radioBtnDoorPhone1, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.radioBtnLoudspeakerPaging, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.radioBtnFaxMachineExtn, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.radioBtnNone, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.radioBtnDoorPhone2, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // radioBtnPhantom
            // 
            resources.ApplyResources(this.radioBtnPhantom, "radioBtnPhantom");
            this.radioBtnPhantom.Name = "radioBtnPhantom";
            this.radioBtnPhantom.TabStop = true;
            this.radioBtnPhantom.UseVisualStyleBackColor = true;
            this.radioBtnPhantom.CheckedChanged += new System.EventHandler(this.radioBtnsEquipmentType_CheckChanged);
            // 
            // radioBtnDoorPhone1
            // 
            resources.ApplyResources(this.radioBtnDoorPhone1, "radioBtnDoorPhone1");
            this.radioBtnDoorPhone1.Name = "radioBtnDoorPhone1";
            this.radioBtnDoorPhone1.TabStop = true;
            this.radioBtnDoorPhone1.UseVisualStyleBackColor = true;
            this.radioBtnDoorPhone1.CheckedChanged += new System.EventHandler(this.radioBtnsEquipmentType_CheckChanged);
            // 
            // radioBtnLoudspeakerPaging
            // 
            resources.ApplyResources(this.radioBtnLoudspeakerPaging, "radioBtnLoudspeakerPaging");
            this.radioBtnLoudspeakerPaging.Name = "radioBtnLoudspeakerPaging";
            this.radioBtnLoudspeakerPaging.TabStop = true;
            this.radioBtnLoudspeakerPaging.UseVisualStyleBackColor = true;
            this.radioBtnLoudspeakerPaging.CheckedChanged += new System.EventHandler(this.radioBtnsEquipmentType_CheckChanged);
            // 
            // radioBtnFaxMachineExtn
            // 
            resources.ApplyResources(this.radioBtnFaxMachineExtn, "radioBtnFaxMachineExtn");
            this.radioBtnFaxMachineExtn.Name = "radioBtnFaxMachineExtn";
            this.radioBtnFaxMachineExtn.TabStop = true;
            this.radioBtnFaxMachineExtn.UseVisualStyleBackColor = true;
            this.radioBtnFaxMachineExtn.CheckedChanged += new System.EventHandler(this.radioBtnsEquipmentType_CheckChanged);
            // 
            // radioBtnNone
            // 
            resources.ApplyResources(this.radioBtnNone, "radioBtnNone");
            this.radioBtnNone.Name = "radioBtnNone";
            this.radioBtnNone.TabStop = true;
            this.radioBtnNone.UseVisualStyleBackColor = true;
            this.radioBtnNone.CheckedChanged += new System.EventHandler(this.radioBtnsEquipmentType_CheckChanged);
            // 
            // radioBtnDoorPhone2
            // 
            resources.ApplyResources(this.radioBtnDoorPhone2, "radioBtnDoorPhone2");
            this.radioBtnDoorPhone2.Name = "radioBtnDoorPhone2";
            this.radioBtnDoorPhone2.TabStop = true;
            this.radioBtnDoorPhone2.UseVisualStyleBackColor = true;
            this.radioBtnDoorPhone2.CheckedChanged += new System.EventHandler(this.radioBtnsEquipmentType_CheckChanged);
            // 
            // groupBoxVoicemailSettings
            // 
            resources.ApplyResources(this.groupBoxVoicemailSettings, "groupBoxVoicemailSettings");
            this.groupBoxVoicemailSettings.Controls.Add(this.tableLayoutPanelVoicemailSettings);
            this.groupBoxVoicemailSettings.Name = "groupBoxVoicemailSettings";
            this.groupBoxVoicemailSettings.TabStop = false;
            // 
            // tableLayoutPanelVoicemailSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelVoicemailSettings, "tableLayoutPanelVoicemailSettings", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelVoicemailSettings.Controls.Add(this.groupBoxDTMFBreakout, 1, 0);
            this.tableLayoutPanelVoicemailSettings.Controls.Add(this.groupBoxVoicemailEmail, 0, 1);
            this.tableLayoutPanelVoicemailSettings.Controls.Add(this.groupBoxVMCode, 0, 0);
            this.tableLayoutPanelVoicemailSettings.Name = "tableLayoutPanelVoicemailSettings";
            // 
            // groupBoxDTMFBreakout
            // 
            resources.ApplyResources(this.groupBoxDTMFBreakout, "groupBoxDTMFBreakout");
            this.groupBoxDTMFBreakout.Controls.Add(this.tableLayoutPanelDTMFBreakout);
            this.groupBoxDTMFBreakout.Name = "groupBoxDTMFBreakout";
            this.groupBoxDTMFBreakout.TabStop = false;
            // 
            // tableLayoutPanelDTMFBreakout
            // 
            resources.ApplyResources(this.tableLayoutPanelDTMFBreakout, "tableLayoutPanelDTMFBreakout", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelDTMFBreakout.Controls.Add(this.txtVoiceReception3, 1, 2);
            this.tableLayoutPanelDTMFBreakout.Controls.Add(this.txtVoiceReception2, 1, 1);
            this.tableLayoutPanelDTMFBreakout.Controls.Add(this.lblReceptionBreakout1, 0, 0);
            this.tableLayoutPanelDTMFBreakout.Controls.Add(this.lblReceptionBreakout2, 0, 1);
            this.tableLayoutPanelDTMFBreakout.Controls.Add(this.lblReceptionBreakout3, 0, 2);
            this.tableLayoutPanelDTMFBreakout.Controls.Add(this.txtVoiceReception1, 1, 0);
            this.tableLayoutPanelDTMFBreakout.Name = "tableLayoutPanelDTMFBreakout";
            // 
            // txtVoiceReception3
            // 
            resources.ApplyResources(this.txtVoiceReception3, "txtVoiceReception3");
            this.txtVoiceReception3.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.txtVoiceReception3.Name = "txtVoiceReception3";
            this.txtVoiceReception3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoiceReception_KeyPress);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // txtVoiceReception2
            // 
            resources.ApplyResources(this.txtVoiceReception2, "txtVoiceReception2");
            this.txtVoiceReception2.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.txtVoiceReception2.Name = "txtVoiceReception2";
            this.txtVoiceReception2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoiceReception_KeyPress);
            // 
            // lblReceptionBreakout1
            // 
            resources.ApplyResources(this.lblReceptionBreakout1, "lblReceptionBreakout1");
            this.lblReceptionBreakout1.Name = "lblReceptionBreakout1";
            // 
            // lblReceptionBreakout2
            // 
            resources.ApplyResources(this.lblReceptionBreakout2, "lblReceptionBreakout2");
            this.lblReceptionBreakout2.Name = "lblReceptionBreakout2";
            // 
            // lblReceptionBreakout3
            // 
            resources.ApplyResources(this.lblReceptionBreakout3, "lblReceptionBreakout3");
            this.lblReceptionBreakout3.Name = "lblReceptionBreakout3";
            // 
            // txtVoiceReception1
            // 
            resources.ApplyResources(this.txtVoiceReception1, "txtVoiceReception1");
            this.txtVoiceReception1.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.txtVoiceReception1.Name = "txtVoiceReception1";
            this.txtVoiceReception1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoiceReception_KeyPress);
            // 
            // groupBoxVoicemailEmail
            // 
            this.tableLayoutPanelVoicemailSettings.SetColumnSpan(this.groupBoxVoicemailEmail, 2);
            this.groupBoxVoicemailEmail.Controls.Add(this.tableLayoutPanelVoicemailEmail);
            resources.ApplyResources(this.groupBoxVoicemailEmail, "groupBoxVoicemailEmail");
            this.groupBoxVoicemailEmail.Name = "groupBoxVoicemailEmail";
            this.groupBoxVoicemailEmail.TabStop = false;
            // 
            // tableLayoutPanelVoicemailEmail
            // 
            resources.ApplyResources(this.tableLayoutPanelVoicemailEmail, "tableLayoutPanelVoicemailEmail", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelVoicemailEmail.Controls.Add(this.radioBtnVoicemailEmailOff, 0, 0);
            this.tableLayoutPanelVoicemailEmail.Controls.Add(this.radioBtnVoicemailEmailCopy, 1, 0);
            this.tableLayoutPanelVoicemailEmail.Controls.Add(this.radioBtnVoicemailEmailAlert, 3, 0);
            this.tableLayoutPanelVoicemailEmail.Controls.Add(this.radioBtnVoicemailEmailForward, 2, 0);
            this.tableLayoutPanelVoicemailEmail.Name = "tableLayoutPanelVoicemailEmail";
            // 
            // radioBtnVoicemailEmailOff
            // 
            resources.ApplyResources(this.radioBtnVoicemailEmailOff, "radioBtnVoicemailEmailOff");
            this.radioBtnVoicemailEmailOff.Name = "radioBtnVoicemailEmailOff";
            this.radioBtnVoicemailEmailOff.UseVisualStyleBackColor = true;
            this.radioBtnVoicemailEmailOff.CheckedChanged += new System.EventHandler(this.radioBtnVoicemailEmail_CheckedChanged);
            // 
            // radioBtnVoicemailEmailCopy
            // 
            resources.ApplyResources(this.radioBtnVoicemailEmailCopy, "radioBtnVoicemailEmailCopy");
            this.radioBtnVoicemailEmailCopy.Name = "radioBtnVoicemailEmailCopy";
            this.radioBtnVoicemailEmailCopy.UseVisualStyleBackColor = true;
            this.radioBtnVoicemailEmailCopy.CheckedChanged += new System.EventHandler(this.radioBtnVoicemailEmail_CheckedChanged);
            // 
            // radioBtnVoicemailEmailAlert
            // 
            resources.ApplyResources(this.radioBtnVoicemailEmailAlert, "radioBtnVoicemailEmailAlert");
            this.radioBtnVoicemailEmailAlert.Name = "radioBtnVoicemailEmailAlert";
            this.radioBtnVoicemailEmailAlert.UseVisualStyleBackColor = true;
            this.radioBtnVoicemailEmailAlert.CheckedChanged += new System.EventHandler(this.radioBtnVoicemailEmail_CheckedChanged);
            // 
            // radioBtnVoicemailEmailForward
            // 
            resources.ApplyResources(this.radioBtnVoicemailEmailForward, "radioBtnVoicemailEmailForward");
            this.radioBtnVoicemailEmailForward.Name = "radioBtnVoicemailEmailForward";
            this.radioBtnVoicemailEmailForward.UseVisualStyleBackColor = true;
            this.radioBtnVoicemailEmailForward.CheckedChanged += new System.EventHandler(this.radioBtnVoicemailEmail_CheckedChanged);
            // 
            // groupBoxVMCode
            // 
            resources.ApplyResources(this.groupBoxVMCode, "groupBoxVMCode");
            this.groupBoxVMCode.Controls.Add(this.tableLayoutPanelVMCode);
            this.groupBoxVMCode.Name = "groupBoxVMCode";
            this.groupBoxVMCode.TabStop = false;
            // 
            // tableLayoutPanelVMCode
            // 
            resources.ApplyResources(this.tableLayoutPanelVMCode, "tableLayoutPanelVMCode", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelVMCode.Controls.Add(this.txtVoicemailEmail, 1, 2);
            this.tableLayoutPanelVMCode.Controls.Add(this.lblVoicemailCode, 0, 0);
            this.tableLayoutPanelVMCode.Controls.Add(this.txtConfVMCode, 1, 1);
            this.tableLayoutPanelVMCode.Controls.Add(this.lblConfirmVoicemailCode, 0, 1);
            this.tableLayoutPanelVMCode.Controls.Add(this.lblVoicemailEmail, 0, 2);
            this.tableLayoutPanelVMCode.Controls.Add(this.txtVMCode, 1, 0);
            this.tableLayoutPanelVMCode.Name = "tableLayoutPanelVMCode";
            // 
            // txtVoicemailEmail
            // 
            resources.ApplyResources(this.txtVoicemailEmail, "txtVoicemailEmail");
            this.txtVoicemailEmail.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
            this.txtVoicemailEmail.Name = "txtVoicemailEmail";
            this.txtVoicemailEmail.TextChanged += new System.EventHandler(this.txtVoicemailEmail_TextChanged);
            this.txtVoicemailEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtVoicemailEmail_Validating);
            // 
            // lblVoicemailCode
            // 
            resources.ApplyResources(this.lblVoicemailCode, "lblVoicemailCode");
            this.lblVoicemailCode.Name = "lblVoicemailCode";
            // 
            // txtConfVMCode
            // 
            resources.ApplyResources(this.txtConfVMCode, "txtConfVMCode");
            this.txtConfVMCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxVoicemailCodeLen", true));
            this.txtConfVMCode.Name = "txtConfVMCode";
            this.txtConfVMCode.TextChanged += new System.EventHandler(this.txtConfVMCode_TextChanged);
            this.txtConfVMCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtConfVMCode_KeyUp);
            this.txtConfVMCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtConfVMCode_MouseDown);
            this.txtConfVMCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblConfirmVoicemailCode
            // 
            resources.ApplyResources(this.lblConfirmVoicemailCode, "lblConfirmVoicemailCode");
            this.lblConfirmVoicemailCode.Name = "lblConfirmVoicemailCode";
            // 
            // lblVoicemailEmail
            // 
            resources.ApplyResources(this.lblVoicemailEmail, "lblVoicemailEmail");
            this.lblVoicemailEmail.Name = "lblVoicemailEmail";
            // 
            // txtVMCode
            // 
            resources.ApplyResources(this.txtVMCode, "txtVMCode");
            this.txtVMCode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxVoicemailCodeLen", true));
            this.txtVMCode.Name = "txtVMCode";
            this.txtVMCode.TextChanged += new System.EventHandler(this.txtVMCode_TextChanged);
            this.txtVMCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtConfVMCode_KeyUp);
            this.txtVMCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtVMCode_MouseDown);
            this.txtVMCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // groupBoxAdvancedParameters
            // 
            resources.ApplyResources(this.groupBoxAdvancedParameters, "groupBoxAdvancedParameters");
            this.groupBoxAdvancedParameters.Controls.Add(this.tableLayoutPanelAdvParameters);
            this.groupBoxAdvancedParameters.Name = "groupBoxAdvancedParameters";
            this.groupBoxAdvancedParameters.TabStop = false;
            // 
            // tableLayoutPanelAdvParameters
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvParameters, "tableLayoutPanelAdvParameters", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.checkBoxOverrideLineRinging, 4, 5);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxTransferReturnExtn, 0, 5);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblTransferReturnExtn, 0, 5);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblRingPattern, 0, 0);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblAutomaticVMSCover, 0, 4);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblCallWaitingExtension, 0, 3);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblCallCoverageDuration, 0, 2);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblAbbreviatedRinging, 0, 1);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxRingPattern, 1, 0);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxAbbreviatedRinging, 1, 1);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxCallWaitingExtension, 1, 3);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxAutomaticVMSCover, 1, 4);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.numCoverageTime, 1, 2);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblPrivacyEnabled, 3, 4);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblHotlineAlertNumber, 3, 3);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.txtHotLineAlertNumber, 4, 3);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblDistinctiveRing, 3, 2);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxDistinctiveRing, 4, 2);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblIntercomDialTone, 3, 1);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxIntercomDialTone, 4, 1);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblVMSCoverDuration, 3, 0);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.numNoAnswerTime, 4, 0);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.checkBoxPrivacyEnabled, 4, 4);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.lblOverrideLinePaging, 3, 5);
            this.tableLayoutPanelAdvParameters.Controls.Add(this.comboBoxOverrideLineRinging, 2, 5);
            this.tableLayoutPanelAdvParameters.Name = "tableLayoutPanelAdvParameters";
            // 
            // checkBoxOverrideLineRinging
            // 
            resources.ApplyResources(this.checkBoxOverrideLineRinging, "checkBoxOverrideLineRinging");
            this.checkBoxOverrideLineRinging.Name = "checkBoxOverrideLineRinging";
            this.checkBoxOverrideLineRinging.UseVisualStyleBackColor = true;
            this.checkBoxOverrideLineRinging.CheckedChanged += new System.EventHandler(this.checkBoxOverrideLineRinging_CheckedChanged);
            // 
            // comboBoxTransferReturnExtn
            // 
            this.comboBoxTransferReturnExtn.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedPartnerCfgUserbindingSource, "TransferReturnExtn", true));
            this.comboBoxTransferReturnExtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransferReturnExtn.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTransferReturnExtn, "comboBoxTransferReturnExtn");
            this.comboBoxTransferReturnExtn.Name = "comboBoxTransferReturnExtn";
            this.comboBoxTransferReturnExtn.SelectedIndexChanged += new System.EventHandler(this.comboBoxTransferReturnExtn_SelectedIndexChanged);
            // 
            // managedPartnerCfgUserbindingSource
            // 
            this.managedPartnerCfgUserbindingSource.DataSource = typeof(ManagedPartnerCfgUser);
            // 
            // lblTransferReturnExtn
            // 
            resources.ApplyResources(this.lblTransferReturnExtn, "lblTransferReturnExtn");
            this.lblTransferReturnExtn.Name = "lblTransferReturnExtn";
            // 
            // lblRingPattern
            // 
            resources.ApplyResources(this.lblRingPattern, "lblRingPattern");
            this.lblRingPattern.Name = "lblRingPattern";
            // 
            // lblAutomaticVMSCover
            // 
            resources.ApplyResources(this.lblAutomaticVMSCover, "lblAutomaticVMSCover");
            this.lblAutomaticVMSCover.Name = "lblAutomaticVMSCover";
            // 
            // lblCallWaitingExtension
            // 
            resources.ApplyResources(this.lblCallWaitingExtension, "lblCallWaitingExtension");
            this.lblCallWaitingExtension.Name = "lblCallWaitingExtension";
            // 
            // lblCallCoverageDuration
            // 
            resources.ApplyResources(this.lblCallCoverageDuration, "lblCallCoverageDuration");
            this.lblCallCoverageDuration.Name = "lblCallCoverageDuration";
            // 
            // lblAbbreviatedRinging
            // 
            resources.ApplyResources(this.lblAbbreviatedRinging, "lblAbbreviatedRinging");
            this.lblAbbreviatedRinging.Name = "lblAbbreviatedRinging";
            // 
            // comboBoxRingPattern
            // 
            resources.ApplyResources(this.comboBoxRingPattern, "comboBoxRingPattern");
            this.comboBoxRingPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRingPattern.FormattingEnabled = true;
            this.comboBoxRingPattern.Name = "comboBoxRingPattern";
            this.comboBoxRingPattern.SelectedIndexChanged += new System.EventHandler(this.comboBoxRingPattern_SelectedIndexChanged);
            // 
            // comboBoxAbbreviatedRinging
            // 
            resources.ApplyResources(this.comboBoxAbbreviatedRinging, "comboBoxAbbreviatedRinging");
            this.comboBoxAbbreviatedRinging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbbreviatedRinging.FormattingEnabled = true;
            this.comboBoxAbbreviatedRinging.Name = "comboBoxAbbreviatedRinging";
            this.comboBoxAbbreviatedRinging.SelectedIndexChanged += new System.EventHandler(this.comboBoxAbbreviatedRinging_SelectedIndexChanged);
            // 
            // comboBoxCallWaitingExtension
            // 
            resources.ApplyResources(this.comboBoxCallWaitingExtension, "comboBoxCallWaitingExtension");
            this.comboBoxCallWaitingExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCallWaitingExtension.FormattingEnabled = true;
            this.comboBoxCallWaitingExtension.Name = "comboBoxCallWaitingExtension";
            this.comboBoxCallWaitingExtension.SelectedIndexChanged += new System.EventHandler(this.comboBoxCallWaitingExtension_SelectedIndexChanged);
            // 
            // comboBoxAutomaticVMSCover
            // 
            resources.ApplyResources(this.comboBoxAutomaticVMSCover, "comboBoxAutomaticVMSCover");
            this.comboBoxAutomaticVMSCover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutomaticVMSCover.FormattingEnabled = true;
            this.comboBoxAutomaticVMSCover.Name = "comboBoxAutomaticVMSCover";
            this.comboBoxAutomaticVMSCover.SelectedIndexChanged += new System.EventHandler(this.comboBoxAutomaticVMSCover_SelectedIndexChanged);
            // 
            // numCoverageTime
            // 
            resources.ApplyResources(this.numCoverageTime, "numCoverageTime");
            this.numCoverageTime.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numCoverageTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCoverageTime.Name = "numCoverageTime";
            this.numCoverageTime.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numCoverageTime.ValueChanged += new System.EventHandler(this.numCoverageTime_ValueChanged);
            this.numCoverageTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numCoverageTime_MouseDown);
            this.numCoverageTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numCoverageTime_KeyDown);
            // 
            // lblPrivacyEnabled
            // 
            resources.ApplyResources(this.lblPrivacyEnabled, "lblPrivacyEnabled");
            this.lblPrivacyEnabled.Name = "lblPrivacyEnabled";
            // 
            // lblHotlineAlertNumber
            // 
            resources.ApplyResources(this.lblHotlineAlertNumber, "lblHotlineAlertNumber");
            this.lblHotlineAlertNumber.Name = "lblHotlineAlertNumber";
            // 
            // txtHotLineAlertNumber
            // 
            resources.ApplyResources(this.txtHotLineAlertNumber, "txtHotLineAlertNumber");
            this.txtHotLineAlertNumber.Name = "txtHotLineAlertNumber";
            this.txtHotLineAlertNumber.TextChanged += new System.EventHandler(this.txtHotLineAlertNumber_TextChanged);
            this.txtHotLineAlertNumber.Leave += new System.EventHandler(this.txtHotLineAlertNumber_Leave);
            // 
            // lblDistinctiveRing
            // 
            resources.ApplyResources(this.lblDistinctiveRing, "lblDistinctiveRing");
            this.lblDistinctiveRing.Name = "lblDistinctiveRing";
            // 
            // comboBoxDistinctiveRing
            // 
            resources.ApplyResources(this.comboBoxDistinctiveRing, "comboBoxDistinctiveRing");
            this.comboBoxDistinctiveRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDistinctiveRing.FormattingEnabled = true;
            this.comboBoxDistinctiveRing.Name = "comboBoxDistinctiveRing";
            this.comboBoxDistinctiveRing.SelectedIndexChanged += new System.EventHandler(this.comboBoxDistinctiveRing_SelectedIndexChanged);
            // 
            // lblIntercomDialTone
            // 
            resources.ApplyResources(this.lblIntercomDialTone, "lblIntercomDialTone");
            this.lblIntercomDialTone.Name = "lblIntercomDialTone";
            // 
            // comboBoxIntercomDialTone
            // 
            resources.ApplyResources(this.comboBoxIntercomDialTone, "comboBoxIntercomDialTone");
            this.comboBoxIntercomDialTone.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedPartnerCfgUserbindingSource, "MachineIntercomDialtone", true));
            this.comboBoxIntercomDialTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIntercomDialTone.FormattingEnabled = true;
            this.comboBoxIntercomDialTone.Name = "comboBoxIntercomDialTone";
            this.comboBoxIntercomDialTone.SelectedIndexChanged += new System.EventHandler(this.comboBoxIntercomDialTone_SelectedIndexChanged);
            // 
            // lblVMSCoverDuration
            // 
            resources.ApplyResources(this.lblVMSCoverDuration, "lblVMSCoverDuration");
            this.lblVMSCoverDuration.Name = "lblVMSCoverDuration";
            // 
            // numNoAnswerTime
            // 
            resources.ApplyResources(this.numNoAnswerTime, "numNoAnswerTime");
            this.numNoAnswerTime.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numNoAnswerTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numNoAnswerTime.Name = "numNoAnswerTime";
            this.numNoAnswerTime.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numNoAnswerTime.ValueChanged += new System.EventHandler(this.numNoAnswerTime_ValueChanged);
            this.numNoAnswerTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numNoAnswerTime_MouseDown);
            this.numNoAnswerTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numNoAnswerTime_KeyDown);
            // 
            // checkBoxPrivacyEnabled
            // 
            resources.ApplyResources(this.checkBoxPrivacyEnabled, "checkBoxPrivacyEnabled");
            this.checkBoxPrivacyEnabled.Name = "checkBoxPrivacyEnabled";
            this.checkBoxPrivacyEnabled.UseVisualStyleBackColor = true;
            this.checkBoxPrivacyEnabled.CheckedChanged += new System.EventHandler(this.checkBoxPrivacyEnabled_CheckedChanged);
            // 
            // lblOverrideLinePaging
            // 
            resources.ApplyResources(this.lblOverrideLinePaging, "lblOverrideLinePaging");
            this.lblOverrideLinePaging.Name = "lblOverrideLinePaging";
            // 
            // comboBoxOverrideLineRinging
            // 
            this.comboBoxOverrideLineRinging.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedPartnerCfgUserbindingSource, "OverrideLineRinging", true));
            this.comboBoxOverrideLineRinging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverrideLineRinging.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOverrideLineRinging, "comboBoxOverrideLineRinging");
            this.comboBoxOverrideLineRinging.Name = "comboBoxOverrideLineRinging";
            this.comboBoxOverrideLineRinging.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverrideLinePaging_SelectedIndexChanged);
            // 
            // groupBoxAlogPhoneSettings
            // 
            this.groupBoxAlogPhoneSettings.Controls.Add(this.tableLayoutPanelAlogPhoneSettings);
            resources.ApplyResources(this.groupBoxAlogPhoneSettings, "groupBoxAlogPhoneSettings");
            this.groupBoxAlogPhoneSettings.Name = "groupBoxAlogPhoneSettings";
            this.groupBoxAlogPhoneSettings.TabStop = false;
            // 
            // tableLayoutPanelAlogPhoneSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAlogPhoneSettings, "tableLayoutPanelAlogPhoneSettings", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelAlogPhoneSettings.Controls.Add(this.groupBoxFlashHookPulseWidth, 2, 0);
            this.tableLayoutPanelAlogPhoneSettings.Controls.Add(this.comboBoxMsgWaitingLamp, 1, 1);
            this.tableLayoutPanelAlogPhoneSettings.Controls.Add(this.comboBoxCallerDisplayType, 1, 0);
            this.tableLayoutPanelAlogPhoneSettings.Controls.Add(this.lblMsgWaitingLamp, 0, 1);
            this.tableLayoutPanelAlogPhoneSettings.Controls.Add(this.lblCallerDisplayType, 0, 0);
            this.tableLayoutPanelAlogPhoneSettings.Name = "tableLayoutPanelAlogPhoneSettings";
            // 
            // groupBoxFlashHookPulseWidth
            // 
            this.groupBoxFlashHookPulseWidth.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBoxFlashHookPulseWidth, "groupBoxFlashHookPulseWidth");
            this.groupBoxFlashHookPulseWidth.Name = "groupBoxFlashHookPulseWidth";
            this.tableLayoutPanelAlogPhoneSettings.SetRowSpan(this.groupBoxFlashHookPulseWidth, 3);
            this.groupBoxFlashHookPulseWidth.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lblUseSystemDefaults, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxUseSystemDefaults, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMinimumWidth, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMaximumWidth, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numMaxFlashPulse, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblms1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblms2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.numMinFlashPulse, 2, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblUseSystemDefaults
            // 
            resources.ApplyResources(this.lblUseSystemDefaults, "lblUseSystemDefaults");
            this.tableLayoutPanel1.SetColumnSpan(this.lblUseSystemDefaults, 2);
            this.lblUseSystemDefaults.Name = "lblUseSystemDefaults";
            // 
            // checkBoxUseSystemDefaults
            // 
            resources.ApplyResources(this.checkBoxUseSystemDefaults, "checkBoxUseSystemDefaults");
            this.checkBoxUseSystemDefaults.Name = "checkBoxUseSystemDefaults";
            this.checkBoxUseSystemDefaults.UseVisualStyleBackColor = true;
            this.checkBoxUseSystemDefaults.Leave += new System.EventHandler(this.chkBox_Leave);
            this.checkBoxUseSystemDefaults.Enter += new System.EventHandler(this.chkBox_Enter);
            this.checkBoxUseSystemDefaults.CheckedChanged += new System.EventHandler(this.checkBoxUseSystemDefaults_CheckedChanged);
            // 
            // lblMinimumWidth
            // 
            resources.ApplyResources(this.lblMinimumWidth, "lblMinimumWidth");
            this.lblMinimumWidth.Name = "lblMinimumWidth";
            // 
            // lblMaximumWidth
            // 
            resources.ApplyResources(this.lblMaximumWidth, "lblMaximumWidth");
            this.lblMaximumWidth.Name = "lblMaximumWidth";
            // 
            // numMaxFlashPulse
            // 
            resources.ApplyResources(this.numMaxFlashPulse, "numMaxFlashPulse");
            this.numMaxFlashPulse.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numMaxFlashPulse.Maximum = new decimal(new int[] { 2550, 0, 0, 0 });
            this.numMaxFlashPulse.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numMaxFlashPulse.Name = "numMaxFlashPulse";
            this.numMaxFlashPulse.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numMaxFlashPulse.ValueChanged += new System.EventHandler(this.numMaxFlashPulse_ValueChanged);
            this.numMaxFlashPulse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numCoverageTime_MouseDown);
            this.numMaxFlashPulse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numCoverageTime_KeyDown);
            // 
            // lblms1
            // 
            resources.ApplyResources(this.lblms1, "lblms1");
            this.lblms1.Name = "lblms1";
            // 
            // lblms2
            // 
            resources.ApplyResources(this.lblms2, "lblms2");
            this.lblms2.Name = "lblms2";
            // 
            // numMinFlashPulse
            // 
            resources.ApplyResources(this.numMinFlashPulse, "numMinFlashPulse");
            this.numMinFlashPulse.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numMinFlashPulse.Maximum = new decimal(new int[] { 2540, 0, 0, 0 });
            this.numMinFlashPulse.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numMinFlashPulse.Name = "numMinFlashPulse";
            this.numMinFlashPulse.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numMinFlashPulse.ValueChanged += new System.EventHandler(this.numMinFlashPulse_ValueChanged);
            this.numMinFlashPulse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numCoverageTime_MouseDown);
            this.numMinFlashPulse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numCoverageTime_KeyDown);
            // 
            // comboBoxMsgWaitingLamp
            // 
            resources.ApplyResources(this.comboBoxMsgWaitingLamp, "comboBoxMsgWaitingLamp");
            this.comboBoxMsgWaitingLamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMsgWaitingLamp.FormattingEnabled = true;
            this.comboBoxMsgWaitingLamp.Name = "comboBoxMsgWaitingLamp";
            this.comboBoxMsgWaitingLamp.SelectedIndexChanged += new System.EventHandler(this.comboBoxMsgWaitingLamp_SelectedIndexChanged);
            // 
            // comboBoxCallerDisplayType
            // 
            resources.ApplyResources(this.comboBoxCallerDisplayType, "comboBoxCallerDisplayType");
            this.comboBoxCallerDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCallerDisplayType.FormattingEnabled = true;
            this.comboBoxCallerDisplayType.Name = "comboBoxCallerDisplayType";
            this.comboBoxCallerDisplayType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCallerDisplayType_SelectedIndexChanged);
            // 
            // lblMsgWaitingLamp
            // 
            resources.ApplyResources(this.lblMsgWaitingLamp, "lblMsgWaitingLamp");
            this.lblMsgWaitingLamp.Name = "lblMsgWaitingLamp";
            // 
            // lblCallerDisplayType
            // 
            resources.ApplyResources(this.lblCallerDisplayType, "lblCallerDisplayType");
            this.lblCallerDisplayType.Name = "lblCallerDisplayType";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxUserSelection, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbModuleNo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblModule, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPort, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbPort, 2, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBoxUserSelection
            // 
            this.groupBoxUserSelection.Controls.Add(this.tableLayoutPanelUserSelection);
            resources.ApplyResources(this.groupBoxUserSelection, "groupBoxUserSelection");
            this.groupBoxUserSelection.Name = "groupBoxUserSelection";
            this.tableLayoutPanel2.SetRowSpan(this.groupBoxUserSelection, 2);
            this.groupBoxUserSelection.TabStop = false;
            // 
            // tableLayoutPanelUserSelection
            // 
            resources.ApplyResources(this.tableLayoutPanelUserSelection, "tableLayoutPanelUserSelection", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelUserSelection.Controls.Add(this.comboBoxSelectUser, 1, 0);
            this.tableLayoutPanelUserSelection.Controls.Add(this.lblSelectUser, 0, 0);
            this.tableLayoutPanelUserSelection.Name = "tableLayoutPanelUserSelection";
            // 
            // comboBoxSelectUser
            // 
            resources.ApplyResources(this.comboBoxSelectUser, "comboBoxSelectUser");
            this.comboBoxSelectUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectUser.FormattingEnabled = true;
            this.comboBoxSelectUser.Name = "comboBoxSelectUser";
            this.comboBoxSelectUser.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectUser_SelectedIndexChanged);
            this.comboBoxSelectUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxSelectUser_KeyPress);
            this.comboBoxSelectUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxSelectUser_KeyDown);
            this.comboBoxSelectUser.Click += new System.EventHandler(this.comboBoxSelectUser_Click);
            // 
            // lblSelectUser
            // 
            resources.ApplyResources(this.lblSelectUser, "lblSelectUser");
            this.lblSelectUser.Name = "lblSelectUser";
            // 
            // tbModuleNo
            // 
            resources.ApplyResources(this.tbModuleNo, "tbModuleNo");
            this.tbModuleNo.Name = "tbModuleNo";
            this.tbModuleNo.ReadOnly = true;
            // 
            // lblModule
            // 
            resources.ApplyResources(this.lblModule, "lblModule");
            this.lblModule.Name = "lblModule";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // tbPort
            // 
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.Name = "tbPort";
            this.tbPort.ReadOnly = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // plHelper
            // 
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.plHelper.Name = "plHelper";
            // 
            // tlpHelper
            // 
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpHelper, "tlpHelper", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpHelper.Controls.Add(this.lblHelperHeader, 1, 0);
            this.tlpHelper.Controls.Add(this.lblHelperContent, 1, 1);
            this.tlpHelper.Controls.Add(this.pbHelper, 0, 0);
            this.tlpHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.MinimumSize = new System.Drawing.Size(188, 164);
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
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // AdvancedSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelAdvSettings);
            this.Name = "AdvancedSettings";
            this.SizeChanged += new System.EventHandler(this.AdvancedSettings_SizeChanged);
            this.tableLayoutPanelAdvSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvSettings.PerformLayout();
            this.tableLayoutPanelUserAdvSettings.ResumeLayout(false);
            this.tableLayoutPanelUserAdvSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTrunkSpecificSettings)).EndInit();
            this.groupBoxRestrictions.ResumeLayout(false);
            this.groupBoxRestrictions.PerformLayout();
            this.tableLayoutPanelRestrictions.ResumeLayout(false);
            this.tableLayoutPanelRestrictions.PerformLayout();
            this.groupBoxEquipmentType.ResumeLayout(false);
            this.groupBoxEquipmentType.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBoxVoicemailSettings.ResumeLayout(false);
            this.groupBoxVoicemailSettings.PerformLayout();
            this.tableLayoutPanelVoicemailSettings.ResumeLayout(false);
            this.tableLayoutPanelVoicemailSettings.PerformLayout();
            this.groupBoxDTMFBreakout.ResumeLayout(false);
            this.groupBoxDTMFBreakout.PerformLayout();
            this.tableLayoutPanelDTMFBreakout.ResumeLayout(false);
            this.tableLayoutPanelDTMFBreakout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.groupBoxVoicemailEmail.ResumeLayout(false);
            this.groupBoxVoicemailEmail.PerformLayout();
            this.tableLayoutPanelVoicemailEmail.ResumeLayout(false);
            this.tableLayoutPanelVoicemailEmail.PerformLayout();
            this.groupBoxVMCode.ResumeLayout(false);
            this.groupBoxVMCode.PerformLayout();
            this.tableLayoutPanelVMCode.ResumeLayout(false);
            this.tableLayoutPanelVMCode.PerformLayout();
            this.groupBoxAdvancedParameters.ResumeLayout(false);
            this.groupBoxAdvancedParameters.PerformLayout();
            this.tableLayoutPanelAdvParameters.ResumeLayout(false);
            this.tableLayoutPanelAdvParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedPartnerCfgUserbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoverageTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoAnswerTime)).EndInit();
            this.groupBoxAlogPhoneSettings.ResumeLayout(false);
            this.tableLayoutPanelAlogPhoneSettings.ResumeLayout(false);
            this.tableLayoutPanelAlogPhoneSettings.PerformLayout();
            this.groupBoxFlashHookPulseWidth.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxFlashPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinFlashPulse)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxUserSelection.ResumeLayout(false);
            this.groupBoxUserSelection.PerformLayout();
            this.tableLayoutPanelUserSelection.ResumeLayout(false);
            this.tableLayoutPanelUserSelection.PerformLayout();
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvSettings;
        private System.Windows.Forms.BindingSource managedPartnerCfgUserbindingSource;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUserAdvSettings;
        private System.Windows.Forms.GroupBox groupBoxRestrictions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRestrictions;
        private System.Windows.Forms.DataGridView dataGridViewTrunkSpecificSettings;
        private System.Windows.Forms.CheckBox checkBoxForcedAccountCodeEntry;
        private System.Windows.Forms.Label lblOutgoingCallRestrictions;
        private System.Windows.Forms.ComboBox comboBoxOutgoingCallRestrictions;
        private System.Windows.Forms.GroupBox groupBoxUserSelection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUserSelection;
        private System.Windows.Forms.ComboBox comboBoxSelectUser;
        private System.Windows.Forms.Label lblSelectUser;
        private System.Windows.Forms.GroupBox groupBoxEquipmentType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.RadioButton radioBtnDoorPhone1;
        private System.Windows.Forms.RadioButton radioBtnLoudspeakerPaging;
        private System.Windows.Forms.RadioButton radioBtnFaxMachineExtn;
        private System.Windows.Forms.RadioButton radioBtnNone;
        private System.Windows.Forms.RadioButton radioBtnDoorPhone2;
        private System.Windows.Forms.GroupBox groupBoxAdvancedParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvParameters;
        private System.Windows.Forms.ComboBox comboBoxOverrideLineRinging;
        private System.Windows.Forms.Label lblRingPattern;
        private System.Windows.Forms.Label lblOverrideLinePaging;
        private System.Windows.Forms.Label lblAutomaticVMSCover;
        private System.Windows.Forms.Label lblCallWaitingExtension;
        private System.Windows.Forms.Label lblCallCoverageDuration;
        private System.Windows.Forms.Label lblAbbreviatedRinging;
        private System.Windows.Forms.ComboBox comboBoxRingPattern;
        private System.Windows.Forms.ComboBox comboBoxAbbreviatedRinging;
        private System.Windows.Forms.ComboBox comboBoxCallWaitingExtension;
        private System.Windows.Forms.ComboBox comboBoxAutomaticVMSCover;
        private System.Windows.Forms.NumericUpDown numCoverageTime;
        private System.Windows.Forms.Label lblPrivacyEnabled;
        private System.Windows.Forms.Label lblHotlineAlertNumber;
        private System.Windows.Forms.TextBox txtHotLineAlertNumber;
        private System.Windows.Forms.Label lblDistinctiveRing;
        private System.Windows.Forms.ComboBox comboBoxDistinctiveRing;
        private System.Windows.Forms.Label lblIntercomDialTone;
        private System.Windows.Forms.ComboBox comboBoxIntercomDialTone;
        private System.Windows.Forms.Label lblVMSCoverDuration;
        private System.Windows.Forms.NumericUpDown numNoAnswerTime;
        private System.Windows.Forms.GroupBox groupBoxVoicemailSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVoicemailSettings;
        private System.Windows.Forms.TextBox txtVoicemailEmail;
        private System.Windows.Forms.TextBox txtConfVMCode;
        private System.Windows.Forms.TextBox txtVMCode;
        private System.Windows.Forms.GroupBox groupBoxVoicemailEmail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVoicemailEmail;
        private System.Windows.Forms.RadioButton radioBtnVoicemailEmailOff;
        private System.Windows.Forms.RadioButton radioBtnVoicemailEmailCopy;
        private System.Windows.Forms.RadioButton radioBtnVoicemailEmailForward;
        private System.Windows.Forms.RadioButton radioBtnVoicemailEmailAlert;
        private System.Windows.Forms.GroupBox groupBoxDTMFBreakout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDTMFBreakout;
        private System.Windows.Forms.Label lblReceptionBreakout1;
        private System.Windows.Forms.Label lblReceptionBreakout2;
        private System.Windows.Forms.Label lblReceptionBreakout3;
        private System.Windows.Forms.GroupBox groupBoxVMCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVMCode;
        private System.Windows.Forms.Label lblVoicemailCode;
        private System.Windows.Forms.Label lblConfirmVoicemailCode;
        private System.Windows.Forms.Label lblVoicemailEmail;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.TextBox txtVoiceReception1;
        private System.Windows.Forms.TextBox txtVoiceReception3;
        private System.Windows.Forms.TextBox txtVoiceReception2;
        private NoLabelCheckBox checkBoxPrivacyEnabled;
        private System.Windows.Forms.RadioButton radioBtnPhantom;
        private System.Windows.Forms.ComboBox comboBoxTransferReturnExtn;
        private System.Windows.Forms.Label lblTransferReturnExtn;
        private NoLabelCheckBox checkBoxOverrideLineRinging;
        private System.Windows.Forms.GroupBox groupBoxAlogPhoneSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlogPhoneSettings;
        private System.Windows.Forms.Label lblCallerDisplayType;
        private System.Windows.Forms.Label lblMsgWaitingLamp;
        private System.Windows.Forms.ComboBox comboBoxMsgWaitingLamp;
        private System.Windows.Forms.ComboBox comboBoxCallerDisplayType;
        private System.Windows.Forms.GroupBox groupBoxFlashHookPulseWidth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUseSystemDefaults;
        private System.Windows.Forms.CheckBox checkBoxUseSystemDefaults;
        private System.Windows.Forms.Label lblMinimumWidth;
        private System.Windows.Forms.Label lblMaximumWidth;
        private System.Windows.Forms.NumericUpDown numMinFlashPulse;
        private System.Windows.Forms.NumericUpDown numMaxFlashPulse;
        private System.Windows.Forms.Label lblms1;
        private System.Windows.Forms.Label lblms2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox tbModuleNo;
        private System.Windows.Forms.TextBox tbPort;
    }
}
