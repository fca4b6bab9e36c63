using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    partial class OfflineConfig
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OfflineConfig));
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.btnHelp = new Button();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.btnOk = new Button();
            this.btnQuit = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.DaughterCardGB = new GroupBox();
            this.WAN3ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.WANIPlabel = new Label();
            this.SlotBLabel = new Label();
            this.SlotBCB = new ComboBox();
            this.SlotALabel = new Label();
            this.SlotACB = new ComboBox();
            this.ExtnCardGB = new GroupBox();
            this.Wan3IPAddress = new WindowsControlLibrary.IPAddressControl();
            this.Wan3Label = new Label();
            this.Slot3UpperCB = new ComboBox();
            this.Slot2UpperCB = new ComboBox();
            this.Slot1UpperCB = new ComboBox();
            this.Slot0UpperCB = new ComboBox();
            this.Slot3ExtnCB = new ComboBox();
            this.Slot2ExtnCB = new ComboBox();
            this.Slot1ExtnCB = new ComboBox();
            this.Slot0ExtnCB = new ComboBox();
            this.UpperLabel = new Label();
            this.ExtnLabel = new Label();
            this.Slot3Label = new Label();
            this.Slot2Label = new Label();
            this.Slot1Label = new Label();
            this.Slot0Label = new Label();
            this.SlotLabel = new Label();
            this.gbMain = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.cmbConfiguration = new ComboBox();
            this.lblPartnerConfig = new Label();
            this.grpBoxSystemMode = new GroupBox();
            this.tlpSystemMode = new TableLayoutPanel();
            this.radioBtnPBXSystem = new RadioButton();
            this.radioBtnKey = new RadioButton();
            this.lblLocale = new Label();
            this.cmbLocale = new ComboBox();
            this.lblExtLength = new Label();
            this.cmbExtLength = new NoneCombo();
            this.lbGold = new Label();
            this.chkGold = new CheckBox();
            this.gbModules = new GroupBox();
            this.panel2 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.Slot12PictureBox = new PictureBox();
            this.Slot11PictureBox = new PictureBox();
            this.Slot10PictureBox = new PictureBox();
            this.Slot9PictureBox = new PictureBox();
            this.label13 = new Label();
            this.label9 = new Label();
            this.lblSys = new Label();
            this.Slot1ComboBox = new ComboBox();
            this.lblExpansions = new Label();
            this.Slot0PictureBox = new PictureBox();
            this.Slot2ComboBox = new ComboBox();
            this.Slot2PictureBox = new PictureBox();
            this.Slot1PictureBox = new PictureBox();
            this.Slot3ComboBox = new ComboBox();
            this.Slot3PictureBox = new PictureBox();
            this.Slot4PictureBox = new PictureBox();
            this.Slot5ComboBox = new ComboBox();
            this.Slot5PictureBox = new PictureBox();
            this.Slot6ComboBox = new ComboBox();
            this.Slot6PictureBox = new PictureBox();
            this.Slot7ComboBox = new ComboBox();
            this.Slot7PictureBox = new PictureBox();
            this.Slot8ComboBox = new ComboBox();
            this.Slot8PictureBox = new PictureBox();
            this.Slot4ComboBox = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.ControlUnitComboBox = new ComboBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.Slot9ComboBox = new ComboBox();
            this.Slot10ComboBox = new ComboBox();
            this.Slot11ComboBox = new ComboBox();
            this.Slot12ComboBox = new ComboBox();
            this.lbBranchEdition = new Label();
            this.chkBranchEdition = new NoLabelCheckBox();
            this.CaptionPanel = new PanelEX();
            this.lblCaptionText = new Label();
            this._errorProvider = new ErrorProvider(this.components);
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.DaughterCardGB.SuspendLayout();
            this.ExtnCardGB.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpBoxSystemMode.SuspendLayout();
            this.tlpSystemMode.SuspendLayout();
            this.gbModules.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.Slot12PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot11PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot10PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot9PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot0PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot2PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot1PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot3PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot4PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot5PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot6PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot7PictureBox)).BeginInit();
            ((ISupportInitialize)(this.Slot8PictureBox)).BeginInit();
            this.CaptionPanel.SuspendLayout();
            ((ISupportInitialize)(this._errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.CaptionPanel, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.Controls.Add(this.btnHelp, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnHelp.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.Help_Image;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.btnOk, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnQuit, 2, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(130)))));
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnOk.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(130)))));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            this.btnQuit.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnQuit.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.gbMain, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbModules, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DaughterCardGB);
            this.panel3.Controls.Add(this.ExtnCardGB);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // DaughterCardGB
            // 
            this.DaughterCardGB.Controls.Add(this.WAN3ipAddressControl);
            this.DaughterCardGB.Controls.Add(this.WANIPlabel);
            this.DaughterCardGB.Controls.Add(this.SlotBLabel);
            this.DaughterCardGB.Controls.Add(this.SlotBCB);
            this.DaughterCardGB.Controls.Add(this.SlotALabel);
            this.DaughterCardGB.Controls.Add(this.SlotACB);
            resources.ApplyResources(this.DaughterCardGB, "DaughterCardGB");
            this.DaughterCardGB.Name = "DaughterCardGB";
            this.DaughterCardGB.TabStop = false;
            // 
            // WAN3ipAddressControl
            // 
            this.WAN3ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.WAN3ipAddressControl, "WAN3ipAddressControl");
            this.WAN3ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.WAN3ipAddressControl.DrawBorder = true;
            this._errorProvider.SetError(this.WAN3ipAddressControl, resources.GetString("WAN3ipAddressControl.Error"));
            this.WAN3ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.WAN3ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("WAN3ipAddressControl.IPAddress")));
            this.WAN3ipAddressControl.Name = "WAN3ipAddressControl";
            this.WAN3ipAddressControl.ReadOnly = false;
            this.WAN3ipAddressControl.TextChanged += new System.EventHandler(this.txtIPAddress_TextChanged);
            // 
            // WANIPlabel
            // 
            resources.ApplyResources(this.WANIPlabel, "WANIPlabel");
            this.WANIPlabel.Name = "WANIPlabel";
            // 
            // SlotBLabel
            // 
            resources.ApplyResources(this.SlotBLabel, "SlotBLabel");
            this.SlotBLabel.Name = "SlotBLabel";
            // 
            // SlotBCB
            // 
            this.SlotBCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SlotBCB.FormattingEnabled = true;
            resources.ApplyResources(this.SlotBCB, "SlotBCB");
            this.SlotBCB.Name = "SlotBCB";
            this.SlotBCB.SelectedIndexChanged += new System.EventHandler(this.SlotBCB_SelectedIndexChanged);
            // 
            // SlotALabel
            // 
            resources.ApplyResources(this.SlotALabel, "SlotALabel");
            this.SlotALabel.Name = "SlotALabel";
            // 
            // SlotACB
            // 
            this.SlotACB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SlotACB.FormattingEnabled = true;
            resources.ApplyResources(this.SlotACB, "SlotACB");
            this.SlotACB.Name = "SlotACB";
            this.SlotACB.SelectedIndexChanged += new System.EventHandler(this.SlotACB_SelectedIndexChanged);
            // 
            // ExtnCardGB
            // 
            resources.ApplyResources(this.ExtnCardGB, "ExtnCardGB");
            this.ExtnCardGB.Controls.Add(this.Wan3IPAddress);
            this.ExtnCardGB.Controls.Add(this.Wan3Label);
            this.ExtnCardGB.Controls.Add(this.Slot3UpperCB);
            this.ExtnCardGB.Controls.Add(this.Slot2UpperCB);
            this.ExtnCardGB.Controls.Add(this.Slot1UpperCB);
            this.ExtnCardGB.Controls.Add(this.Slot0UpperCB);
            this.ExtnCardGB.Controls.Add(this.Slot3ExtnCB);
            this.ExtnCardGB.Controls.Add(this.Slot2ExtnCB);
            this.ExtnCardGB.Controls.Add(this.Slot1ExtnCB);
            this.ExtnCardGB.Controls.Add(this.Slot0ExtnCB);
            this.ExtnCardGB.Controls.Add(this.UpperLabel);
            this.ExtnCardGB.Controls.Add(this.ExtnLabel);
            this.ExtnCardGB.Controls.Add(this.Slot3Label);
            this.ExtnCardGB.Controls.Add(this.Slot2Label);
            this.ExtnCardGB.Controls.Add(this.Slot1Label);
            this.ExtnCardGB.Controls.Add(this.Slot0Label);
            this.ExtnCardGB.Controls.Add(this.SlotLabel);
            this.ExtnCardGB.Name = "ExtnCardGB";
            this.ExtnCardGB.TabStop = false;
            // 
            // Wan3IPAddress
            // 
            this.Wan3IPAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.Wan3IPAddress, "Wan3IPAddress");
            this.Wan3IPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.Wan3IPAddress.DrawBorder = true;
            this.Wan3IPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Wan3IPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("Wan3IPAddress.IPAddress")));
            this.Wan3IPAddress.Name = "Wan3IPAddress";
            this.Wan3IPAddress.ReadOnly = false;
            // 
            // Wan3Label
            // 
            resources.ApplyResources(this.Wan3Label, "Wan3Label");
            this.Wan3Label.Name = "Wan3Label";
            // 
            // Slot3UpperCB
            // 
            this.Slot3UpperCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot3UpperCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot3UpperCB, "Slot3UpperCB");
            this.Slot3UpperCB.Name = "Slot3UpperCB";
            this.Slot3UpperCB.DropDown += new System.EventHandler(this.Slot3UpperCB_DropDown);
            // 
            // Slot2UpperCB
            // 
            this.Slot2UpperCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot2UpperCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot2UpperCB, "Slot2UpperCB");
            this.Slot2UpperCB.Name = "Slot2UpperCB";
            this.Slot2UpperCB.DropDown += new System.EventHandler(this.Slot2UpperCB_DropDown);
            // 
            // Slot1UpperCB
            // 
            this.Slot1UpperCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot1UpperCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot1UpperCB, "Slot1UpperCB");
            this.Slot1UpperCB.Name = "Slot1UpperCB";
            this.Slot1UpperCB.DropDown += new System.EventHandler(this.Slot1UpperCB_DropDown);
            // 
            // Slot0UpperCB
            // 
            this.Slot0UpperCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot0UpperCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot0UpperCB, "Slot0UpperCB");
            this.Slot0UpperCB.Name = "Slot0UpperCB";
            this.Slot0UpperCB.DropDown += new System.EventHandler(this.Slot0UpperCB_DropDown);
            // 
            // Slot3ExtnCB
            // 
            this.Slot3ExtnCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot3ExtnCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot3ExtnCB, "Slot3ExtnCB");
            this.Slot3ExtnCB.Name = "Slot3ExtnCB";
            this.Slot3ExtnCB.DropDown += new System.EventHandler(this.Slot3ExtnCB_DropDown);
            this.Slot3ExtnCB.SelectedIndexChanged += new System.EventHandler(this.Slot3ExtnCB_SelectedIndexChanged);
            // 
            // Slot2ExtnCB
            // 
            this.Slot2ExtnCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot2ExtnCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot2ExtnCB, "Slot2ExtnCB");
            this.Slot2ExtnCB.Name = "Slot2ExtnCB";
            this.Slot2ExtnCB.DropDown += new System.EventHandler(this.Slot2ExtnCB_DropDown);
            this.Slot2ExtnCB.SelectedIndexChanged += new System.EventHandler(this.Slot2ExtnCB_SelectedIndexChanged);
            // 
            // Slot1ExtnCB
            // 
            this.Slot1ExtnCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot1ExtnCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot1ExtnCB, "Slot1ExtnCB");
            this.Slot1ExtnCB.Name = "Slot1ExtnCB";
            this.Slot1ExtnCB.DropDown += new System.EventHandler(this.Slot1ExtnCB_DropDown);
            this.Slot1ExtnCB.SelectedIndexChanged += new System.EventHandler(this.Slot1ExtnCB_SelectedIndexChanged);
            // 
            // Slot0ExtnCB
            // 
            this.Slot0ExtnCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot0ExtnCB.FormattingEnabled = true;
            resources.ApplyResources(this.Slot0ExtnCB, "Slot0ExtnCB");
            this.Slot0ExtnCB.Name = "Slot0ExtnCB";
            this.Slot0ExtnCB.DropDown += new System.EventHandler(this.Slot0ExtnCB_DropDown);
            this.Slot0ExtnCB.SelectedIndexChanged += new System.EventHandler(this.Slot0ExtnCB_SelectedIndexChanged);
            // 
            // UpperLabel
            // 
            resources.ApplyResources(this.UpperLabel, "UpperLabel");
            this.UpperLabel.Name = "UpperLabel";
            // 
            // ExtnLabel
            // 
            resources.ApplyResources(this.ExtnLabel, "ExtnLabel");
            this.ExtnLabel.Name = "ExtnLabel";
            // 
            // Slot3Label
            // 
            resources.ApplyResources(this.Slot3Label, "Slot3Label");
            this.Slot3Label.Name = "Slot3Label";
            // 
            // Slot2Label
            // 
            resources.ApplyResources(this.Slot2Label, "Slot2Label");
            this.Slot2Label.Name = "Slot2Label";
            // 
            // Slot1Label
            // 
            resources.ApplyResources(this.Slot1Label, "Slot1Label");
            this.Slot1Label.Name = "Slot1Label";
            // 
            // Slot0Label
            // 
            resources.ApplyResources(this.Slot0Label, "Slot0Label");
            this.Slot0Label.Name = "Slot0Label";
            // 
            // SlotLabel
            // 
            resources.ApplyResources(this.SlotLabel, "SlotLabel");
            this.SlotLabel.Name = "SlotLabel";
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.gbMain, "gbMain");
            this.gbMain.Name = "gbMain";
            this.tableLayoutPanel1.SetRowSpan(this.gbMain, 2);
            this.gbMain.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.cmbConfiguration, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPartnerConfig, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpBoxSystemMode, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblLocale, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbLocale, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblExtLength, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmbExtLength, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbGold, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.chkGold, 1, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // cmbConfiguration
            // 
            resources.ApplyResources(this.cmbConfiguration, "cmbConfiguration");
            this.cmbConfiguration.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConfiguration.FormattingEnabled = true;
            this.cmbConfiguration.Name = "cmbConfiguration";
            this.cmbConfiguration.Sorted = true;
            this.cmbConfiguration.SelectedIndexChanged += new System.EventHandler(this.cmbConfiguration_SelectedIndexChanged);
            // 
            // lblPartnerConfig
            // 
            resources.ApplyResources(this.lblPartnerConfig, "lblPartnerConfig");
            this.lblPartnerConfig.Name = "lblPartnerConfig";
            // 
            // grpBoxSystemMode
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.grpBoxSystemMode, 2);
            this.grpBoxSystemMode.Controls.Add(this.tlpSystemMode);
            resources.ApplyResources(this.grpBoxSystemMode, "grpBoxSystemMode");
            this.grpBoxSystemMode.Name = "grpBoxSystemMode";
            this.grpBoxSystemMode.TabStop = false;
            // 
            // tlpSystemMode
            // 
            resources.ApplyResources(this.tlpSystemMode, "tlpSystemMode", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpSystemMode.Controls.Add(this.radioBtnPBXSystem, 1, 0);
            this.tlpSystemMode.Controls.Add(this.radioBtnKey, 0, 0);
            this.tlpSystemMode.Name = "tlpSystemMode";
            // 
            // radioBtnPBXSystem
            // 
            resources.ApplyResources(this.radioBtnPBXSystem, "radioBtnPBXSystem");
            this.radioBtnPBXSystem.Name = "radioBtnPBXSystem";
            this.radioBtnPBXSystem.UseVisualStyleBackColor = true;
            // 
            // radioBtnKey
            // 
            resources.ApplyResources(this.radioBtnKey, "radioBtnKey");
            this.radioBtnKey.Checked = true;
            this.radioBtnKey.Name = "radioBtnKey";
            this.radioBtnKey.TabStop = true;
            this.radioBtnKey.UseVisualStyleBackColor = true;
            // 
            // lblLocale
            // 
            resources.ApplyResources(this.lblLocale, "lblLocale");
            this.lblLocale.Name = "lblLocale";
            // 
            // cmbLocale
            // 
            resources.ApplyResources(this.cmbLocale, "cmbLocale");
            this.cmbLocale.BackColor = System.Drawing.Color.White;
            this.cmbLocale.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLocale.DropDownWidth = 248;
            this.cmbLocale.FormattingEnabled = true;
            this.cmbLocale.Name = "cmbLocale";
            this.cmbLocale.Sorted = true;
            this.cmbLocale.DropDown += new System.EventHandler(this.cmbLocale_DropDown);
            this.cmbLocale.SelectedIndexChanged += new System.EventHandler(this.cmbLocale_SelectedIndexChanged);
            // 
            // lblExtLength
            // 
            resources.ApplyResources(this.lblExtLength, "lblExtLength");
            this.lblExtLength.Name = "lblExtLength";
            // 
            // cmbExtLength
            // 
            resources.ApplyResources(this.cmbExtLength, "cmbExtLength");
            this.cmbExtLength.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExtLength.FormattingEnabled = true;
            this.cmbExtLength.Name = "cmbExtLength";
            this.cmbExtLength.SelectedIndexChanged += new System.EventHandler(this.cmbExtLength_SelectedIndexChanged);
            this.cmbExtLength.Enter += new System.EventHandler(this.cmbExtLength_Enter);
            // 
            // lbGold
            // 
            resources.ApplyResources(this.lbGold, "lbGold");
            this.lbGold.Name = "lbGold";
            // 
            // chkGold
            // 
            resources.ApplyResources(this.chkGold, "chkGold");
            this.chkGold.Name = "chkGold";
            this.chkGold.UseVisualStyleBackColor = true;
            // 
            // gbModules
            // 
            resources.ApplyResources(this.gbModules, "gbModules");
            this.gbModules.Controls.Add(this.panel2);
            this.gbModules.Name = "gbModules";
            this.tableLayoutPanel1.SetRowSpan(this.gbModules, 3);
            this.gbModules.TabStop = false;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.tableLayoutPanel3);
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.Slot12PictureBox, 2, 15);
            this.tableLayoutPanel3.Controls.Add(this.Slot11PictureBox, 2, 14);
            this.tableLayoutPanel3.Controls.Add(this.Slot10PictureBox, 2, 13);
            this.tableLayoutPanel3.Controls.Add(this.Slot9PictureBox, 2, 12);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.lblSys, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.Slot1ComboBox, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblExpansions, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.Slot0PictureBox, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.Slot2ComboBox, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.Slot2PictureBox, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.Slot1PictureBox, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.Slot3ComboBox, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.Slot3PictureBox, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.Slot4PictureBox, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.Slot5ComboBox, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.Slot5PictureBox, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.Slot6ComboBox, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.Slot6PictureBox, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.Slot7ComboBox, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.Slot7PictureBox, 2, 10);
            this.tableLayoutPanel3.Controls.Add(this.Slot8ComboBox, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.Slot8PictureBox, 2, 11);
            this.tableLayoutPanel3.Controls.Add(this.Slot4ComboBox, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.label8, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.ControlUnitComboBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label10, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.Slot9ComboBox, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.Slot10ComboBox, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.Slot11ComboBox, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.Slot12ComboBox, 1, 15);
            this.tableLayoutPanel3.Controls.Add(this.lbBranchEdition, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.chkBranchEdition, 2, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // Slot12PictureBox
            // 
            resources.ApplyResources(this.Slot12PictureBox, "Slot12PictureBox");
            this.Slot12PictureBox.Name = "Slot12PictureBox";
            this.Slot12PictureBox.TabStop = false;
            // 
            // Slot11PictureBox
            // 
            resources.ApplyResources(this.Slot11PictureBox, "Slot11PictureBox");
            this.Slot11PictureBox.Name = "Slot11PictureBox";
            this.Slot11PictureBox.TabStop = false;
            // 
            // Slot10PictureBox
            // 
            resources.ApplyResources(this.Slot10PictureBox, "Slot10PictureBox");
            this.Slot10PictureBox.Name = "Slot10PictureBox";
            this.Slot10PictureBox.TabStop = false;
            // 
            // Slot9PictureBox
            // 
            resources.ApplyResources(this.Slot9PictureBox, "Slot9PictureBox");
            this.Slot9PictureBox.Name = "Slot9PictureBox";
            this.Slot9PictureBox.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblSys
            // 
            resources.ApplyResources(this.lblSys, "lblSys");
            this.lblSys.Name = "lblSys";
            // 
            // Slot1ComboBox
            // 
            resources.ApplyResources(this.Slot1ComboBox, "Slot1ComboBox");
            this.Slot1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot1ComboBox.FormattingEnabled = true;
            this.Slot1ComboBox.Name = "Slot1ComboBox";
            this.Slot1ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot1ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot1ComboBox_SelectedIndexChanged);
            // 
            // lblExpansions
            // 
            resources.ApplyResources(this.lblExpansions, "lblExpansions");
            this.lblExpansions.Name = "lblExpansions";
            // 
            // Slot0PictureBox
            // 
            resources.ApplyResources(this.Slot0PictureBox, "Slot0PictureBox");
            this.Slot0PictureBox.Name = "Slot0PictureBox";
            this.Slot0PictureBox.TabStop = false;
            // 
            // Slot2ComboBox
            // 
            resources.ApplyResources(this.Slot2ComboBox, "Slot2ComboBox");
            this.Slot2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot2ComboBox.FormattingEnabled = true;
            this.Slot2ComboBox.Name = "Slot2ComboBox";
            this.Slot2ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot2ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot2ComboBox_SelectedIndexChanged);
            // 
            // Slot2PictureBox
            // 
            resources.ApplyResources(this.Slot2PictureBox, "Slot2PictureBox");
            this.Slot2PictureBox.Name = "Slot2PictureBox";
            this.Slot2PictureBox.TabStop = false;
            // 
            // Slot1PictureBox
            // 
            resources.ApplyResources(this.Slot1PictureBox, "Slot1PictureBox");
            this.Slot1PictureBox.Name = "Slot1PictureBox";
            this.Slot1PictureBox.TabStop = false;
            // 
            // Slot3ComboBox
            // 
            resources.ApplyResources(this.Slot3ComboBox, "Slot3ComboBox");
            this.Slot3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot3ComboBox.FormattingEnabled = true;
            this.Slot3ComboBox.Name = "Slot3ComboBox";
            this.Slot3ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot3ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot3ComboBox_SelectedIndexChanged);
            // 
            // Slot3PictureBox
            // 
            resources.ApplyResources(this.Slot3PictureBox, "Slot3PictureBox");
            this.Slot3PictureBox.Name = "Slot3PictureBox";
            this.Slot3PictureBox.TabStop = false;
            // 
            // Slot4PictureBox
            // 
            resources.ApplyResources(this.Slot4PictureBox, "Slot4PictureBox");
            this.Slot4PictureBox.Name = "Slot4PictureBox";
            this.Slot4PictureBox.TabStop = false;
            // 
            // Slot5ComboBox
            // 
            resources.ApplyResources(this.Slot5ComboBox, "Slot5ComboBox");
            this.Slot5ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot5ComboBox.FormattingEnabled = true;
            this.Slot5ComboBox.Name = "Slot5ComboBox";
            this.Slot5ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot5ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot5ComboBox_SelectedIndexChanged);
            // 
            // Slot5PictureBox
            // 
            resources.ApplyResources(this.Slot5PictureBox, "Slot5PictureBox");
            this.Slot5PictureBox.Name = "Slot5PictureBox";
            this.Slot5PictureBox.TabStop = false;
            // 
            // Slot6ComboBox
            // 
            resources.ApplyResources(this.Slot6ComboBox, "Slot6ComboBox");
            this.Slot6ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot6ComboBox.FormattingEnabled = true;
            this.Slot6ComboBox.Name = "Slot6ComboBox";
            this.Slot6ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot6ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot6ComboBox_SelectedIndexChanged);
            // 
            // Slot6PictureBox
            // 
            resources.ApplyResources(this.Slot6PictureBox, "Slot6PictureBox");
            this.Slot6PictureBox.Name = "Slot6PictureBox";
            this.Slot6PictureBox.TabStop = false;
            // 
            // Slot7ComboBox
            // 
            resources.ApplyResources(this.Slot7ComboBox, "Slot7ComboBox");
            this.Slot7ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot7ComboBox.FormattingEnabled = true;
            this.Slot7ComboBox.Name = "Slot7ComboBox";
            this.Slot7ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot7ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot7ComboBox_SelectedIndexChanged);
            // 
            // Slot7PictureBox
            // 
            resources.ApplyResources(this.Slot7PictureBox, "Slot7PictureBox");
            this.Slot7PictureBox.Name = "Slot7PictureBox";
            this.Slot7PictureBox.TabStop = false;
            // 
            // Slot8ComboBox
            // 
            resources.ApplyResources(this.Slot8ComboBox, "Slot8ComboBox");
            this.Slot8ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot8ComboBox.FormattingEnabled = true;
            this.Slot8ComboBox.Name = "Slot8ComboBox";
            this.Slot8ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot8ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot8ComboBox_SelectedIndexChanged);
            // 
            // Slot8PictureBox
            // 
            resources.ApplyResources(this.Slot8PictureBox, "Slot8PictureBox");
            this.Slot8PictureBox.Name = "Slot8PictureBox";
            this.Slot8PictureBox.TabStop = false;
            // 
            // Slot4ComboBox
            // 
            resources.ApplyResources(this.Slot4ComboBox, "Slot4ComboBox");
            this.Slot4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot4ComboBox.FormattingEnabled = true;
            this.Slot4ComboBox.Name = "Slot4ComboBox";
            this.Slot4ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot4ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot4ComboBox_SelectedIndexChanged);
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // ControlUnitComboBox
            // 
            resources.ApplyResources(this.ControlUnitComboBox, "ControlUnitComboBox");
            this.ControlUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ControlUnitComboBox.FormattingEnabled = true;
            this.ControlUnitComboBox.Name = "ControlUnitComboBox";
            this.ControlUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.ControlUnitComboBox_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // Slot9ComboBox
            // 
            resources.ApplyResources(this.Slot9ComboBox, "Slot9ComboBox");
            this.Slot9ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot9ComboBox.FormattingEnabled = true;
            this.Slot9ComboBox.Name = "Slot9ComboBox";
            this.Slot9ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot9ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot9ComboBox_SelectedIndexChanged);
            // 
            // Slot10ComboBox
            // 
            resources.ApplyResources(this.Slot10ComboBox, "Slot10ComboBox");
            this.Slot10ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot10ComboBox.FormattingEnabled = true;
            this.Slot10ComboBox.Name = "Slot10ComboBox";
            this.Slot10ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot10ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot10ComboBox_SelectedIndexChanged);
            // 
            // Slot11ComboBox
            // 
            resources.ApplyResources(this.Slot11ComboBox, "Slot11ComboBox");
            this.Slot11ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot11ComboBox.FormattingEnabled = true;
            this.Slot11ComboBox.Name = "Slot11ComboBox";
            this.Slot11ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot11ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot11ComboBox_SelectedIndexChanged);
            // 
            // Slot12ComboBox
            // 
            resources.ApplyResources(this.Slot12ComboBox, "Slot12ComboBox");
            this.Slot12ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot12ComboBox.FormattingEnabled = true;
            this.Slot12ComboBox.Name = "Slot12ComboBox";
            this.Slot12ComboBox.DropDown += new System.EventHandler(this.Slot1ComboBox_DropDown);
            this.Slot12ComboBox.SelectedIndexChanged += new System.EventHandler(this.Slot12ComboBox_SelectedIndexChanged);
            // 
            // lbBranchEdition
            // 
            resources.ApplyResources(this.lbBranchEdition, "lbBranchEdition");
            this.lbBranchEdition.Name = "lbBranchEdition";
            // 
            // chkBranchEdition
            // 
            resources.ApplyResources(this.chkBranchEdition, "chkBranchEdition");
            this.chkBranchEdition.Name = "chkBranchEdition";
            this.chkBranchEdition.UseVisualStyleBackColor = true;
            // 
            // CaptionPanel
            // 
            this.CaptionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.CaptionPanel, "CaptionPanel");
            this.CaptionPanel.BorderStyle = BorderStyle.FixedSingle;
            this.CaptionPanel.Controls.Add(this.lblCaptionText);
            this.CaptionPanel.Name = "CaptionPanel";
            // 
            // lblCaptionText
            // 
            this.lblCaptionText.AutoEllipsis = true;
            this.lblCaptionText.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCaptionText, "lblCaptionText");
            this.lblCaptionText.ForeColor = System.Drawing.Color.White;
            this.lblCaptionText.Name = "lblCaptionText";
            // 
            // _errorProvider
            // 
            this._errorProvider.BlinkRate = 500;
            this._errorProvider.ContainerControl = this;
            resources.ApplyResources(this._errorProvider, "_errorProvider");
            // 
            // OfflineConfig
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel4);
            this.DoubleBuffered = true;
            this.Name = "OfflineConfig";
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.DaughterCardGB.ResumeLayout(false);
            this.DaughterCardGB.PerformLayout();
            this.ExtnCardGB.ResumeLayout(false);
            this.ExtnCardGB.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpBoxSystemMode.ResumeLayout(false);
            this.grpBoxSystemMode.PerformLayout();
            this.tlpSystemMode.ResumeLayout(false);
            this.tlpSystemMode.PerformLayout();
            this.gbModules.ResumeLayout(false);
            this.gbModules.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.Slot12PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot11PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot10PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot9PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot0PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot2PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot1PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot3PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot4PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot5PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot6PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot7PictureBox)).EndInit();
            ((ISupportInitialize)(this.Slot8PictureBox)).EndInit();
            this.CaptionPanel.ResumeLayout(false);
            ((ISupportInitialize)(this._errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
