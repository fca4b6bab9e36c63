using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UpgdWiz;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public class ListViewE1R2ChannelEdit : ListViewItemEditBase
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

        #region Code written by VS Designer
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewE1R2ChannelEdit));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Admin_label = new System.Windows.Forms.Label();
            this.lblChannels = new System.Windows.Forms.Label();
            this.tbChannels = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbIncomingGroupId = new System.Windows.Forms.TextBox();
            this.managedE1R2ChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbLineAppearanceId = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbOutGoingGroupId = new System.Windows.Forms.TextBox();
            this.lblDirection = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDirection = new System.Windows.Forms.ComboBox();
            this.cbBearer = new System.Windows.Forms.ComboBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.cbDialType = new System.Windows.Forms.ComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.cbAdmin = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.NUDOutgoingSeizure = new System.Windows.Forms.NumericUpDown();
            this.NUDWinkStart = new System.Windows.Forms.NumericUpDown();
            this.NUDWinkValidated = new System.Windows.Forms.NumericUpDown();
            this.NUDWinkSignal = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingDialGuard = new System.Windows.Forms.NumericUpDown();
            this.NUDFirstIncomingDigit = new System.Windows.Forms.NumericUpDown();
            this.NUDWinkEnd = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingInterDigit = new System.Windows.Forms.NumericUpDown();
            this.NUDMaximunInterDigit = new System.Windows.Forms.NumericUpDown();
            this.NUDFlashHookDetect = new System.Windows.Forms.NumericUpDown();
            this.NUDDelayEnd = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingDialGuard = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingIMMDialGuard = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingPulseDialBreak = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingDisconnectGuard = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingDisconnect = new System.Windows.Forms.NumericUpDown();
            this.NUDDisconnectedSignalError = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingDisconnect = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingDisconnectGuard = new System.Windows.Forms.NumericUpDown();
            this.NUDRingVerifyDuration = new System.Windows.Forms.NumericUpDown();
            this.NUDRingAbandon = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingPulseDialMake = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingPulseDialInterdigit = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingPulsePause = new System.Windows.Forms.NumericUpDown();
            this.NUDFlashHookGeneration = new System.Windows.Forms.NumericUpDown();
            this.NUDOutgoingEndOfDial = new System.Windows.Forms.NumericUpDown();
            this.NUDAnswerSupervision = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingConfirm = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingAutomaticDelay = new System.Windows.Forms.NumericUpDown();
            this.NUDIncomingWinkDelay = new System.Windows.Forms.NumericUpDown();
            this.NUDPingVerify = new System.Windows.Forms.NumericUpDown();
            this.NUDLongRingDuration = new System.Windows.Forms.NumericUpDown();
            this.NUDSilentInterval = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedE1R2ChannelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingSeizure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkValidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingDialGuard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstIncomingDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingInterDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDMaximunInterDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFlashHookDetect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDDelayEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingDialGuard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingIMMDialGuard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulseDialBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingDisconnectGuard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingDisconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDDisconnectedSignalError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingDisconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingDisconnectGuard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDRingVerifyDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDRingAbandon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulseDialMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulseDialInterdigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulsePause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFlashHookGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingEndOfDial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDAnswerSupervision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingAutomaticDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingWinkDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDPingVerify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLongRingDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSilentInterval)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.Admin_label, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblChannels, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbChannels, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbIncomingGroupId, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbLineAppearanceId, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbOutGoingGroupId, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDirection, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbDirection, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbBearer, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbType, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbDialType, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.NameTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.NameLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbAdmin, 1, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // Admin_label
            // 
            resources.ApplyResources(this.Admin_label, "Admin_label");
            this.Admin_label.Name = "Admin_label";
            // 
            // lblChannels
            // 
            resources.ApplyResources(this.lblChannels, "lblChannels");
            this.lblChannels.Name = "lblChannels";
            // 
            // tbChannels
            // 
            resources.ApplyResources(this.tbChannels, "tbChannels");
            this.tbChannels.Name = "tbChannels";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbIncomingGroupId
            // 
            resources.ApplyResources(this.tbIncomingGroupId, "tbIncomingGroupId");
            this.tbIncomingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedE1R2ChannelBindingSource, "IncomingGroupID", true));
            this.tbIncomingGroupId.Name = "tbIncomingGroupId";
            this.tbIncomingGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // managedE1R2ChannelBindingSource
            // 
            this.managedE1R2ChannelBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedE1R2Channel);
            // 
            // tbLineAppearanceId
            // 
            resources.ApplyResources(this.tbLineAppearanceId, "tbLineAppearanceId");
            this.tableLayoutPanel1.SetColumnSpan(this.tbLineAppearanceId, 2);
            this.tbLineAppearanceId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedE1R2ChannelBindingSource, "LineAppearanceID", true));
            this.tbLineAppearanceId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxExtensionNumberLen", true));
            this.tbLineAppearanceId.Name = "tbLineAppearanceId";
            this.tbLineAppearanceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbOutGoingGroupId
            // 
            resources.ApplyResources(this.tbOutGoingGroupId, "tbOutGoingGroupId");
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedE1R2ChannelBindingSource, "OutGoingGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOutGoingGroupId.Name = "tbOutGoingGroupId";
            this.tbOutGoingGroupId.TextChanged += new System.EventHandler(this.tbOutGoingGroupId_TextChanged);
            this.tbOutGoingGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblDirection
            // 
            resources.ApplyResources(this.lblDirection, "lblDirection");
            this.lblDirection.Name = "lblDirection";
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
            // cbDirection
            // 
            resources.ApplyResources(this.cbDirection, "cbDirection");
            this.tableLayoutPanel1.SetColumnSpan(this.cbDirection, 2);
            this.cbDirection.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedE1R2ChannelBindingSource, "Direction", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDirection.FormattingEnabled = true;
            this.cbDirection.Name = "cbDirection";
            // 
            // cbBearer
            // 
            resources.ApplyResources(this.cbBearer, "cbBearer");
            this.tableLayoutPanel1.SetColumnSpan(this.cbBearer, 2);
            this.cbBearer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedE1R2ChannelBindingSource, "BearerCapability", true));
            this.cbBearer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBearer.FormattingEnabled = true;
            this.cbBearer.Name = "cbBearer";
            // 
            // cbType
            // 
            resources.ApplyResources(this.cbType, "cbType");
            this.tableLayoutPanel1.SetColumnSpan(this.cbType, 2);
            this.cbType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedE1R2ChannelBindingSource, "LineSignallingType", true));
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Name = "cbType";
            this.cbType.SelectionChangeCommitted += new System.EventHandler(this.cbType_SelectionChangeCommitted);
            // 
            // cbDialType
            // 
            resources.ApplyResources(this.cbDialType, "cbDialType");
            this.tableLayoutPanel1.SetColumnSpan(this.cbDialType, 2);
            this.cbDialType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedE1R2ChannelBindingSource, "E1R2DialType", true));
            this.cbDialType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDialType.FormattingEnabled = true;
            this.cbDialType.Name = "cbDialType";
            // 
            // NameTextBox
            // 
            resources.ApplyResources(this.NameTextBox, "NameTextBox");
            this.NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedE1R2ChannelBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NameTextBox.Name = "NameTextBox";
            // 
            // NameLabel
            // 
            resources.ApplyResources(this.NameLabel, "NameLabel");
            this.NameLabel.Name = "NameLabel";
            // 
            // cbAdmin
            // 
            resources.ApplyResources(this.cbAdmin, "cbAdmin");
            this.tableLayoutPanel1.SetColumnSpan(this.cbAdmin, 2);
            this.cbAdmin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdmin.FormattingEnabled = true;
            this.cbAdmin.Name = "cbAdmin";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.label31, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.label33, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label35, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.label37, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label39, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.label41, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.label43, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.label23, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label26, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label29, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label20, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label40, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.label36, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.label32, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.label42, 2, 10);
            this.tableLayoutPanel3.Controls.Add(this.label38, 2, 11);
            this.tableLayoutPanel3.Controls.Add(this.label34, 2, 12);
            this.tableLayoutPanel3.Controls.Add(this.label30, 2, 13);
            this.tableLayoutPanel3.Controls.Add(this.label28, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.label19, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.label27, 2, 14);
            this.tableLayoutPanel3.Controls.Add(this.label24, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.label21, 2, 15);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 16);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingSeizure, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.NUDWinkStart, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.NUDWinkValidated, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.NUDWinkSignal, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingDialGuard, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.NUDFirstIncomingDigit, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.NUDWinkEnd, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingInterDigit, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.NUDMaximunInterDigit, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.NUDFlashHookDetect, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.NUDDelayEnd, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingDialGuard, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingIMMDialGuard, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingPulseDialBreak, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingDisconnectGuard, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingDisconnect, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.NUDDisconnectedSignalError, 3, 8);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingDisconnect, 3, 9);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingDisconnectGuard, 3, 10);
            this.tableLayoutPanel3.Controls.Add(this.NUDRingVerifyDuration, 3, 11);
            this.tableLayoutPanel3.Controls.Add(this.NUDRingAbandon, 3, 12);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingPulseDialMake, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingPulseDialInterdigit, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingPulsePause, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.NUDFlashHookGeneration, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.NUDOutgoingEndOfDial, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.NUDAnswerSupervision, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingConfirm, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingAutomaticDelay, 1, 15);
            this.tableLayoutPanel3.Controls.Add(this.NUDIncomingWinkDelay, 1, 16);
            this.tableLayoutPanel3.Controls.Add(this.NUDPingVerify, 3, 13);
            this.tableLayoutPanel3.Controls.Add(this.NUDLongRingDuration, 3, 14);
            this.tableLayoutPanel3.Controls.Add(this.NUDSilentInterval, 3, 15);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // NUDOutgoingSeizure
            // 
            resources.ApplyResources(this.NUDOutgoingSeizure, "NUDOutgoingSeizure");
            this.NUDOutgoingSeizure.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OugoingSeizureTimer", true));
            this.NUDOutgoingSeizure.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OugoingSeizureTimerMax", true));
            this.NUDOutgoingSeizure.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OugoingSeizureTimerMin", true));
            this.NUDOutgoingSeizure.Name = "NUDOutgoingSeizure";
            this.NUDOutgoingSeizure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDWinkStart
            // 
            resources.ApplyResources(this.NUDWinkStart, "NUDWinkStart");
            this.NUDWinkStart.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "WinkStartTimer", true));
            this.NUDWinkStart.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "WinkStartTimerMax", true));
            this.NUDWinkStart.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "WinkStartTimerMin", true));
            this.NUDWinkStart.Name = "NUDWinkStart";
            this.NUDWinkStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDWinkValidated
            // 
            resources.ApplyResources(this.NUDWinkValidated, "NUDWinkValidated");
            this.NUDWinkValidated.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "WinkValidatedTimer", true));
            this.NUDWinkValidated.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "WinkValidatedTimerMax", true));
            this.NUDWinkValidated.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "WinkValidatedTimerMin", true));
            this.NUDWinkValidated.Name = "NUDWinkValidated";
            this.NUDWinkValidated.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDWinkSignal
            // 
            resources.ApplyResources(this.NUDWinkSignal, "NUDWinkSignal");
            this.NUDWinkSignal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "WinkSignalTimer", true));
            this.NUDWinkSignal.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "WinkSignalTimerMax", true));
            this.NUDWinkSignal.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "WinkSignalTimerMin", true));
            this.NUDWinkSignal.Name = "NUDWinkSignal";
            this.NUDWinkSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingDialGuard
            // 
            resources.ApplyResources(this.NUDIncomingDialGuard, "NUDIncomingDialGuard");
            this.NUDIncomingDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingDialGuardTimer", true));
            this.NUDIncomingDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingDialGuardTimerMax", true));
            this.NUDIncomingDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingDialGuardTimerMin", true));
            this.NUDIncomingDialGuard.Name = "NUDIncomingDialGuard";
            this.NUDIncomingDialGuard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDFirstIncomingDigit
            // 
            resources.ApplyResources(this.NUDFirstIncomingDigit, "NUDFirstIncomingDigit");
            this.NUDFirstIncomingDigit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "FirstIncomingDigitTimer", true));
            this.NUDFirstIncomingDigit.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "FirstIncomingDigitTimerMax", true));
            this.NUDFirstIncomingDigit.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "FirstIncomingDigitTimerMin", true));
            this.NUDFirstIncomingDigit.Name = "NUDFirstIncomingDigit";
            this.NUDFirstIncomingDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDWinkEnd
            // 
            resources.ApplyResources(this.NUDWinkEnd, "NUDWinkEnd");
            this.NUDWinkEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "WinkEndTimer", true));
            this.NUDWinkEnd.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "WinkEndTimerMax", true));
            this.NUDWinkEnd.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "WinkEndTimerMin", true));
            this.NUDWinkEnd.Name = "NUDWinkEnd";
            this.NUDWinkEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingInterDigit
            // 
            resources.ApplyResources(this.NUDIncomingInterDigit, "NUDIncomingInterDigit");
            this.NUDIncomingInterDigit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingInterdigitTimer", true));
            this.NUDIncomingInterDigit.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingInterdigitTimerMax", true));
            this.NUDIncomingInterDigit.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingInterdigitTimerMin", true));
            this.NUDIncomingInterDigit.Name = "NUDIncomingInterDigit";
            this.NUDIncomingInterDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDMaximunInterDigit
            // 
            resources.ApplyResources(this.NUDMaximunInterDigit, "NUDMaximunInterDigit");
            this.NUDMaximunInterDigit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "MinimumInterdigitTimer", true));
            this.NUDMaximunInterDigit.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "MinimumInterdigitTimerMax", true));
            this.NUDMaximunInterDigit.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "MinimumInterdigitTimerMin", true));
            this.NUDMaximunInterDigit.Name = "NUDMaximunInterDigit";
            this.NUDMaximunInterDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDFlashHookDetect
            // 
            resources.ApplyResources(this.NUDFlashHookDetect, "NUDFlashHookDetect");
            this.NUDFlashHookDetect.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "FlashHookDetectTimer", true));
            this.NUDFlashHookDetect.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "FlashHookDetectTimerMax", true));
            this.NUDFlashHookDetect.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "FlashHookDetectTimerMin", true));
            this.NUDFlashHookDetect.Name = "NUDFlashHookDetect";
            this.NUDFlashHookDetect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDDelayEnd
            // 
            resources.ApplyResources(this.NUDDelayEnd, "NUDDelayEnd");
            this.NUDDelayEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "DelayEndTimer", true));
            this.NUDDelayEnd.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "DelayEndTimerMax", true));
            this.NUDDelayEnd.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "DelayEndTimerMin", true));
            this.NUDDelayEnd.Name = "NUDDelayEnd";
            this.NUDDelayEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingDialGuard
            // 
            resources.ApplyResources(this.NUDOutgoingDialGuard, "NUDOutgoingDialGuard");
            this.NUDOutgoingDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OutgoingDialGuardTimer", true));
            this.NUDOutgoingDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OutgoingDialGuardTimerMax", true));
            this.NUDOutgoingDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OutgoingDialGuardTimerMin", true));
            this.NUDOutgoingDialGuard.Name = "NUDOutgoingDialGuard";
            this.NUDOutgoingDialGuard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingIMMDialGuard
            // 
            resources.ApplyResources(this.NUDOutgoingIMMDialGuard, "NUDOutgoingIMMDialGuard");
            this.NUDOutgoingIMMDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OutgoingIMMDialGuardTimer", true));
            this.NUDOutgoingIMMDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OutgoingIMMDialGuardTimerMax", true));
            this.NUDOutgoingIMMDialGuard.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OutgoingIMMDialGuardTimerMin", true));
            this.NUDOutgoingIMMDialGuard.Name = "NUDOutgoingIMMDialGuard";
            this.NUDOutgoingIMMDialGuard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingPulseDialBreak
            // 
            resources.ApplyResources(this.NUDOutgoingPulseDialBreak, "NUDOutgoingPulseDialBreak");
            this.NUDOutgoingPulseDialBreak.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialBreakTimer", true));
            this.NUDOutgoingPulseDialBreak.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialBreakTimerMax", true));
            this.NUDOutgoingPulseDialBreak.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialBreakTimerMin", true));
            this.NUDOutgoingPulseDialBreak.Name = "NUDOutgoingPulseDialBreak";
            this.NUDOutgoingPulseDialBreak.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingDisconnectGuard
            // 
            resources.ApplyResources(this.NUDIncomingDisconnectGuard, "NUDIncomingDisconnectGuard");
            this.NUDIncomingDisconnectGuard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingDisconnectGuardTimer", true));
            this.NUDIncomingDisconnectGuard.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingDisconnectGuardTimerMax", true));
            this.NUDIncomingDisconnectGuard.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingDisconnectGuardTimerMin", true));
            this.NUDIncomingDisconnectGuard.Name = "NUDIncomingDisconnectGuard";
            this.NUDIncomingDisconnectGuard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingDisconnect
            // 
            resources.ApplyResources(this.NUDIncomingDisconnect, "NUDIncomingDisconnect");
            this.NUDIncomingDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingDisconnectTimer", true));
            this.NUDIncomingDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingDisconnectTimerMax", true));
            this.NUDIncomingDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingDisconnectTimerMin", true));
            this.NUDIncomingDisconnect.Name = "NUDIncomingDisconnect";
            this.NUDIncomingDisconnect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDDisconnectedSignalError
            // 
            resources.ApplyResources(this.NUDDisconnectedSignalError, "NUDDisconnectedSignalError");
            this.NUDDisconnectedSignalError.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "DisconnectedSignalErrorTimer", true));
            this.NUDDisconnectedSignalError.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "DisconnectedSignalErrorTimerMax", true));
            this.NUDDisconnectedSignalError.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "DisconnectedSignalErrorTimerMin", true));
            this.NUDDisconnectedSignalError.Name = "NUDDisconnectedSignalError";
            this.NUDDisconnectedSignalError.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingDisconnect
            // 
            resources.ApplyResources(this.NUDOutgoingDisconnect, "NUDOutgoingDisconnect");
            this.NUDOutgoingDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OugoingDisconnectTimer", true));
            this.NUDOutgoingDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OugoingDisconnectTimerMax", true));
            this.NUDOutgoingDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OugoingDisconnectTimerMin", true));
            this.NUDOutgoingDisconnect.Name = "NUDOutgoingDisconnect";
            this.NUDOutgoingDisconnect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingDisconnectGuard
            // 
            resources.ApplyResources(this.NUDOutgoingDisconnectGuard, "NUDOutgoingDisconnectGuard");
            this.NUDOutgoingDisconnectGuard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OugoingDisconnectGuardTimer", true));
            this.NUDOutgoingDisconnectGuard.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OugoingDisconnectGuardTimerMax", true));
            this.NUDOutgoingDisconnectGuard.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OugoingDisconnectGuardTimerMin", true));
            this.NUDOutgoingDisconnectGuard.Name = "NUDOutgoingDisconnectGuard";
            this.NUDOutgoingDisconnectGuard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDRingVerifyDuration
            // 
            resources.ApplyResources(this.NUDRingVerifyDuration, "NUDRingVerifyDuration");
            this.NUDRingVerifyDuration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "RingVerifyDurationTimer", true));
            this.NUDRingVerifyDuration.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "RingVerifyDurationTimerMax", true));
            this.NUDRingVerifyDuration.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "RingVerifyDurationTimerMin", true));
            this.NUDRingVerifyDuration.Name = "NUDRingVerifyDuration";
            this.NUDRingVerifyDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDRingAbandon
            // 
            resources.ApplyResources(this.NUDRingAbandon, "NUDRingAbandon");
            this.NUDRingAbandon.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "RingAbandonTimer", true));
            this.NUDRingAbandon.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "RingAbandonTimerMax", true));
            this.NUDRingAbandon.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "RingAbandonTimerMin", true));
            this.NUDRingAbandon.Name = "NUDRingAbandon";
            this.NUDRingAbandon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingPulseDialMake
            // 
            resources.ApplyResources(this.NUDOutgoingPulseDialMake, "NUDOutgoingPulseDialMake");
            this.NUDOutgoingPulseDialMake.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialMakeTimer", true));
            this.NUDOutgoingPulseDialMake.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialMakeTimerMax", true));
            this.NUDOutgoingPulseDialMake.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialMakeTimerMin", true));
            this.NUDOutgoingPulseDialMake.Name = "NUDOutgoingPulseDialMake";
            this.NUDOutgoingPulseDialMake.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingPulseDialInterdigit
            // 
            resources.ApplyResources(this.NUDOutgoingPulseDialInterdigit, "NUDOutgoingPulseDialInterdigit");
            this.NUDOutgoingPulseDialInterdigit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialInterdigitTimer", true));
            this.NUDOutgoingPulseDialInterdigit.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialInterdigitTimerMax", true));
            this.NUDOutgoingPulseDialInterdigit.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialInterdigitTimerMin", true));
            this.NUDOutgoingPulseDialInterdigit.Name = "NUDOutgoingPulseDialInterdigit";
            this.NUDOutgoingPulseDialInterdigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingPulsePause
            // 
            resources.ApplyResources(this.NUDOutgoingPulsePause, "NUDOutgoingPulsePause");
            this.NUDOutgoingPulsePause.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialPauseTimer", true));
            this.NUDOutgoingPulsePause.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialPauseTimerMax", true));
            this.NUDOutgoingPulsePause.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OutgoingPulseDialPauseTimerMin", true));
            this.NUDOutgoingPulsePause.Name = "NUDOutgoingPulsePause";
            this.NUDOutgoingPulsePause.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDFlashHookGeneration
            // 
            resources.ApplyResources(this.NUDFlashHookGeneration, "NUDFlashHookGeneration");
            this.NUDFlashHookGeneration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "FlashHookGenerationTimer", true));
            this.NUDFlashHookGeneration.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "FlashHookGenerationTimerMax", true));
            this.NUDFlashHookGeneration.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "FlashHookGenerationTimerMin", true));
            this.NUDFlashHookGeneration.Name = "NUDFlashHookGeneration";
            this.NUDFlashHookGeneration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDOutgoingEndOfDial
            // 
            resources.ApplyResources(this.NUDOutgoingEndOfDial, "NUDOutgoingEndOfDial");
            this.NUDOutgoingEndOfDial.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "OugoingEndOfDialTimer", true));
            this.NUDOutgoingEndOfDial.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "OugoingEndOfDialTimerMax", true));
            this.NUDOutgoingEndOfDial.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "OugoingEndOfDialTimerMin", true));
            this.NUDOutgoingEndOfDial.Name = "NUDOutgoingEndOfDial";
            this.NUDOutgoingEndOfDial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDAnswerSupervision
            // 
            resources.ApplyResources(this.NUDAnswerSupervision, "NUDAnswerSupervision");
            this.NUDAnswerSupervision.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "AnswerSupervisionTimer", true));
            this.NUDAnswerSupervision.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "AnswerSupervisionTimerMax", true));
            this.NUDAnswerSupervision.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "AnswerSupervisionTimerMin", true));
            this.NUDAnswerSupervision.Name = "NUDAnswerSupervision";
            this.NUDAnswerSupervision.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingConfirm
            // 
            resources.ApplyResources(this.NUDIncomingConfirm, "NUDIncomingConfirm");
            this.NUDIncomingConfirm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingConfirmTimer", true));
            this.NUDIncomingConfirm.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingConfirmTimerMax", true));
            this.NUDIncomingConfirm.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingConfirmTimerMin", true));
            this.NUDIncomingConfirm.Name = "NUDIncomingConfirm";
            this.NUDIncomingConfirm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingAutomaticDelay
            // 
            resources.ApplyResources(this.NUDIncomingAutomaticDelay, "NUDIncomingAutomaticDelay");
            this.NUDIncomingAutomaticDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingAutomaticDelayTimer", true));
            this.NUDIncomingAutomaticDelay.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingAutomaticDelayTimerMax", true));
            this.NUDIncomingAutomaticDelay.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingAutomaticDelayTimerMin", true));
            this.NUDIncomingAutomaticDelay.Name = "NUDIncomingAutomaticDelay";
            this.NUDIncomingAutomaticDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDIncomingWinkDelay
            // 
            resources.ApplyResources(this.NUDIncomingWinkDelay, "NUDIncomingWinkDelay");
            this.NUDIncomingWinkDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "IncomingWinkDelayTimer", true));
            this.NUDIncomingWinkDelay.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "IncomingWinkDelayTimerMax", true));
            this.NUDIncomingWinkDelay.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "IncomingWinkDelayTimerMin", true));
            this.NUDIncomingWinkDelay.Name = "NUDIncomingWinkDelay";
            this.NUDIncomingWinkDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDPingVerify
            // 
            resources.ApplyResources(this.NUDPingVerify, "NUDPingVerify");
            this.NUDPingVerify.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "PingVerifyTimer", true));
            this.NUDPingVerify.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "PingVerifyTimerMax", true));
            this.NUDPingVerify.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "PingVerifyTimerMin", true));
            this.NUDPingVerify.Name = "NUDPingVerify";
            this.NUDPingVerify.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDLongRingDuration
            // 
            resources.ApplyResources(this.NUDLongRingDuration, "NUDLongRingDuration");
            this.NUDLongRingDuration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "LongRingDurationTimer", true));
            this.NUDLongRingDuration.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "LongRingDurationTimerMax", true));
            this.NUDLongRingDuration.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "LongRingDurationTimerMin", true));
            this.NUDLongRingDuration.Name = "NUDLongRingDuration";
            this.NUDLongRingDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // NUDSilentInterval
            // 
            resources.ApplyResources(this.NUDSilentInterval, "NUDSilentInterval");
            this.NUDSilentInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedE1R2ChannelBindingSource, "SilentIntervalTimer", true));
            this.NUDSilentInterval.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", this.managedE1R2ChannelBindingSource, "SilentIntervalTimerMax", true));
            this.NUDSilentInterval.DataBindings.Add(new System.Windows.Forms.Binding("Minimum", this.managedE1R2ChannelBindingSource, "SilentIntervalTimerMin", true));
            this.NUDSilentInterval.Name = "NUDSilentInterval";
            this.NUDSilentInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // ListViewE1R2ChannelEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.EditEntryCaption = "Edit Channel";
            this.Name = "ListViewE1R2ChannelEdit";
            this.NewEntryCaption = "New Channel";
            this.Load += new System.EventHandler(this.listViewE1R2ChannelEdit1_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedE1R2ChannelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingSeizure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkValidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingDialGuard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstIncomingDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDWinkEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingInterDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDMaximunInterDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFlashHookDetect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDDelayEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingDialGuard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingIMMDialGuard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulseDialBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingDisconnectGuard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingDisconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDDisconnectedSignalError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingDisconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingDisconnectGuard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDRingVerifyDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDRingAbandon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulseDialMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulseDialInterdigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingPulsePause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFlashHookGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOutgoingEndOfDial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDAnswerSupervision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingAutomaticDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDIncomingWinkDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDPingVerify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDLongRingDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSilentInterval)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ManagedCfgLine _Line = null;
        private DetailsPaneControl _parentCtrl;
        private BindingSource managedE1R2ChannelBindingSource;
        private ColumnHeader admincolheader;
        private ComboBox cbAdmin;
        private TextBox NameTextBox;
        private Label Admin_label;
        private Label NameLabel;
        private Label label31;
        private Label label33;
        private Label label35;
        private Label label37;
        private Label label39;
        private Label label41;
        private Label label43;
        private Label label23;
        private Label label26;
        private Label label29;
        private Label label17;
        private Label label20;
        private Label label1;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label40;
        private Label label36;
        private Label label32;
        private Label label42;
        private Label label38;
        private Label label34;
        private Label label30;
        private Label label28;
        private Label label25;
        private Label label22;
        private Label label19;
        private Label label16;
        private Label label27;
        private Label label24;
        private Label label21;
        private Label label18;
        private NumericUpDown NUDOutgoingSeizure;
        private NumericUpDown NUDWinkStart;
        private NumericUpDown NUDWinkValidated;
        private NumericUpDown NUDWinkSignal;
        private NumericUpDown NUDIncomingDialGuard;
        private NumericUpDown NUDFirstIncomingDigit;
        private NumericUpDown NUDWinkEnd;
        private NumericUpDown NUDIncomingInterDigit;
        private NumericUpDown NUDMaximunInterDigit;
        private NumericUpDown NUDFlashHookDetect;
        private NumericUpDown NUDDelayEnd;
        private NumericUpDown NUDOutgoingDialGuard;
        private NumericUpDown NUDOutgoingIMMDialGuard;
        private NumericUpDown NUDOutgoingPulseDialBreak;
        private NumericUpDown NUDIncomingDisconnectGuard;
        private NumericUpDown NUDIncomingDisconnect;
        private NumericUpDown NUDDisconnectedSignalError;
        private NumericUpDown NUDOutgoingDisconnect;
        private NumericUpDown NUDOutgoingDisconnectGuard;
        private NumericUpDown NUDRingVerifyDuration;
        private NumericUpDown NUDRingAbandon;
        private NumericUpDown NUDOutgoingPulseDialMake;
        private NumericUpDown NUDOutgoingPulseDialInterdigit;
        private NumericUpDown NUDOutgoingPulsePause;
        private NumericUpDown NUDFlashHookGeneration;
        private NumericUpDown NUDOutgoingEndOfDial;
        private NumericUpDown NUDAnswerSupervision;
        private NumericUpDown NUDIncomingConfirm;
        private NumericUpDown NUDIncomingAutomaticDelay;
        private NumericUpDown NUDIncomingWinkDelay;
        private NumericUpDown NUDPingVerify;
        private NumericUpDown NUDLongRingDuration;
        private NumericUpDown NUDSilentInterval;
        private TableLayoutPanel tableLayoutPanel4;
        private BindingSource controlLimitsBindingSource;

        public DetailsPaneControl ParentControl
        {
            get
            {
                return _parentCtrl;
            }
            set
            {
                _parentCtrl = value;
            }
        }

        public ListViewE1R2ChannelEdit()
        {
            InitializeComponent();

            controlLimitsBindingSource.DataSource = new ControlLimits();

            btnAdd.Visible = false;
            btnRemove.Visible = false;

            tableLayoutPanel2.Controls.Remove(btnAdd);
            tableLayoutPanel2.Controls.Remove(btnRemove);
            tableLayoutPanel2.Controls.Remove(btnEdit);
            tableLayoutPanel2.Controls.Add(btnEdit, 1, 0);

            Init();
        }

        /// <summary>
        /// The channel names are shown when any channel has a name, or when the line supports names and the setting asks for them.
        /// </summary>
        public bool ShowLineName
        {
            get
            {
                if (_Line != null)
                {
                    foreach (ManagedE1R2Channel channel in GetChannels())
                    {
                        if (channel.Name.Length > 0)
                        {
                            return true;
                        }
                    }
                    return _Line.Version42AndHigher && Galdevia.IPOffice.Manager.Properties.Settings.Default.ShowLineName;
                }
                return false;
            }
        }

        public ArrayList Channels
        {
            get
            {
                return GetChannels();
            }
            set
            {
                SetupChannels(value);
                UpdateUI();
            }
        }

        /// <summary>
        /// Return the help context for the control.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                if (this.tabControl1.SelectedTab == this.tabPage2)
                {
                    return HelpContextEnum.E1R2_channel_timers;
                }
                else
                {
                    return HelpContextEnum.E1R2_channel;
                }
            }
        }          
        
        [Browsable(false)]
        public object DataRecord
        {
            set
            {
                if (null != value && value is ManagedE1R2Channel )
                {
                    ManagedE1R2Channel channel = value as ManagedE1R2Channel;
                    managedE1R2ChannelBindingSource.DataSource = channel.Clone();
                    this.cbAdmin.SelectedIndex = this.cbAdmin.Items.IndexOf(AdminStateToString(channel));                    
                }
            }
            get
            {
                return this.managedE1R2ChannelBindingSource.DataSource as object;
            }
        }

        private TableLayoutPanel tableLayoutPanel1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label lblChannels;
        private TextBox tbChannels;
        private Label label2;
        private TextBox tbIncomingGroupId;
        private TextBox tbLineAppearanceId;
        private Label label4;
        private Label label3;
        private TextBox tbOutGoingGroupId;
        private Label lblDirection;
        private Label label5;
        private ComboBox cbDirection;
        private ComboBox cbBearer;
        private Label label6;
        private Label label7;
        private ComboBox cbType;
        private ComboBox cbDialType;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel3;

        [Browsable(false)]
        public ManagedCfgLine Line
        {
            set
            {
                _Line = value;
                
                {
                    int nOffset = 0;
                    if (ShowLineName)
                    {
                        nOffset++;
                    }

                    if (this.lvEntries.Columns.Count > 6 + nOffset)
                    {
                        if (null != _Line && _Line.Version61AndHigher)
                        {                            
                            this.lvEntries.Columns[5 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                            this.lvEntries.Columns[6 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            this.lvEntries.Columns[6 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.None);
                            this.lvEntries.Columns[6 + nOffset].Width = 0;
                        }
                        this.lvEntries.Invalidate();
                    }
                }

                if (null != _Line && _Line.Version61AndHigher )
                {
                    if (this.cbType.Items.Contains(ManagedE1R2SignallingType.ISIGNAL))
                    {
                        this.cbType.Items.Remove(ManagedE1R2SignallingType.ISIGNAL);
                    }

                    if (admincolheader != null)
                    {
                        admincolheader.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }

                }
                else
                {
                    if (!this.cbType.Items.Contains(ManagedE1R2SignallingType.ISIGNAL))
                    {
                        this.cbType.Items.Insert(9, (ManagedE1R2SignallingType.ISIGNAL));
                    }

                    if (admincolheader != null)
                    {
                        admincolheader.AutoResize(ColumnHeaderAutoResizeStyle.None);
                        admincolheader.Width = 0;
                    }

                }
            }
        }

        /// <summary>
        /// Initialise the control. This is called from the constructor after call to InitializeComponent
        /// </summary>
        private void Init()
        {
            ManagedChanDirectionId direction = new ManagedChanDirectionId();

            cbDirection.Items.AddRange(direction.Values(true));

            ManagedCBCBearerId bearer = new ManagedCBCBearerId();

            cbBearer.Items.AddRange(bearer.Values(true));

            ManagedE1R2SignallingTypeInfo type = new ManagedE1R2SignallingTypeInfo();

            cbType.Items.AddRange(type.Values(true));

            ManagedE1R2DialTypeInfo dialtype = new ManagedE1R2DialTypeInfo();

            cbDialType.Items.AddRange(dialtype.Values(true));
            
            NameLabel.Visible = ShowLineName;
            NameTextBox.Visible = ShowLineName;
            NameLabel.Enabled = ShowLineName;
            NameTextBox.Enabled = ShowLineName;

            // Admin State
            this.cbAdmin.Items.Add(IPOffice.Manager.Properties.Resources.INSERVICE);
            this.cbAdmin.Items.Add(IPOffice.Manager.Properties.Resources.OUTOFSERVICE);
                   
        }

        /// <summary>
        /// Extracts the modified state of the ManagedE1R2Channel structures and returns it as an ArrayList of ManagedE1R2Channel
        /// </summary>
        private ArrayList GetChannels()
        {
            ArrayList channels = new ArrayList();

            foreach (ListViewItem lvi in lvEntries.Items)
            {
                channels.Add(lvi.Tag);
            }

            return channels;
        }

        /// <summary>
        /// Takes an ArrayList of ManagedE1R2Channel as input and populates the UI using it
        /// </summary>
        /// <param name="channels"></param>
        private void SetupChannels(ArrayList channels)
        {            
            managedE1R2ChannelBindingSource.Clear();
            lvEntries.Items.Clear();

            if (channels != null)
            {
                int channel = 1;
                foreach (ManagedE1R2Channel cfgChan in channels)
                {
                    System.Windows.Forms.ListViewItem lvi = lvEntries.Items.Add(
                        Convert.ToString(channel++));
                    lvi.Tag = cfgChan;
                }
            }
            
            if (lvEntries.Columns.Count > 2)
            {
                if (ShowLineName)
                {
                    if (!lvEntries.Columns[2].Text.Equals(LocalisedString.GetString("Name")))
                    {
                        lvEntries.Columns.Insert(2, LocalisedString.GetString("Name"));
                    }
                }
                else
                {
                    if (lvEntries.Columns[2].Text.Equals(LocalisedString.GetString("Name")))
                    {
                        lvEntries.Columns.RemoveAt(2);
                    }
                }

            }
            if (channels != null)
            {
                int index = 0;
               
                foreach (ManagedE1R2Channel cfgChan in channels)
                {
                    ListViewItem lvi = lvEntries.Items[index++];
                    {
                        string channelArray = cfgChan.IncomingGroupID.ToString()+"   " +cfgChan.OutGoingGroupID.ToString();
                        lvi.SubItems.Add(channelArray);
                    }

                    if (!cfgChan.Version40AndHigher)
                    {
                        lvi.SubItems.Add(cfgChan.LineAppearanceID);
                    }
                    if (ShowLineName)
                    {
                        lvi.SubItems.Add(cfgChan.Name);
                    }

                    lvi.SubItems.Add(cfgChan.Direction.ToString());
                    lvi.SubItems.Add(cfgChan.BearerCapability.ToString());
                    lvi.SubItems.Add(cfgChan.LineSignallingType.ToString());
                    lvi.SubItems.Add(cfgChan.E1R2DialType.ToString());
                    lvi.SubItems.Add(AdminStateToString(cfgChan));
                }
            }

            {
                int nOffset = 0;
                if (ShowLineName)
                {
                    nOffset++;
                }

                if (this.lvEntries.Columns.Count > 6 + nOffset)
                {
                    this.lvEntries.Columns[5 + nOffset].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", this.lvEntries.Font).Width;
                    this.lvEntries.Invalidate();
                }
            }
        }

        /// <summary>
        ///  We have to override this function as this control uses a bindingsource contol to display its data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            ManagedE1R2Channel cfgChan = this.lvEntries.SelectedItems[0].Tag as ManagedE1R2Channel;

            NameLabel.Visible = ShowLineName;
            NameTextBox.Visible = ShowLineName;
            NameLabel.Enabled = ShowLineName;
            NameTextBox.Enabled = ShowLineName;

            if (this.lvEntries.SelectedItems.Count > 1)
            {
                this.EditEntryCaption = LocalisedString.GetString("Multiple Channel Edit");

                this.tbChannels.Text = string.Format("{0}...{1}", lvEntries.SelectedItems[0].Index + 1, lvEntries.SelectedItems[lvEntries.SelectedItems.Count - 1].Index + 1);
                label4.Enabled = false;
                label4.Visible = false;
                tbLineAppearanceId.Enabled = false;
                tbLineAppearanceId.Visible = false;
            }
            else
            {
                this.EditEntryCaption = LocalisedString.GetString("EDITCHANNEL");
                this.tbChannels.Text = string.Format("{0:d2}", lvEntries.SelectedItems[0].Index + 1);
                label4.Enabled = (cfgChan.Version30AndHigher && !cfgChan.Version40AndHigher);
                label4.Visible = (cfgChan.Version30AndHigher && !cfgChan.Version40AndHigher);
                tbLineAppearanceId.Enabled = (cfgChan.Version30AndHigher && !cfgChan.Version40AndHigher);
                tbLineAppearanceId.Visible = (cfgChan.Version30AndHigher && !cfgChan.Version40AndHigher);            

                tbLineAppearanceId.Text = cfgChan.LineAppearanceID;
            }

            cbAdmin.Visible = cfgChan.Version61AndHigher;
            Admin_label.Visible = cfgChan.Version61AndHigher;

            cbAdmin.Enabled = _Line.AdminState == (byte)ManagedCfgLine.AdminStateId.INSERVICE;
            tableLayoutPanel1.Invalidate();

            DataRecord = cfgChan;

            base.btnEdit_Click(sender, e);
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            {
                ManagedE1R2Channel edited_channel = DataRecord as ManagedE1R2Channel;

                // The OutGoingGroupId cannot clash with any existing or potential OutGoingGroupId that any ARS may have configured for it
                foreach (ManagedCfgARS ars in edited_channel.ObjectsManagedSystem().AlternateRoutes())
                {
                    if (tbOutGoingGroupId.Text == ars.Id.ToString())
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.OUTGOING_LINE_ID_ARS_CLASH, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.tbOutGoingGroupId.Focus();
                        if (e is System.ComponentModel.CancelEventArgs)
                        {
                            ((System.ComponentModel.CancelEventArgs)e).Cancel = true;                            
                        }
                        return;
                    }
                }

                if (lvEntries.SelectedItems.Count == 1 && !edited_channel.Version40AndHigher )
                {
                    if(!string.IsNullOrEmpty(tbLineAppearanceId.Text) && ManagedCfgLine.DoesAppearanceIdMatchAnExtn(tbLineAppearanceId.Text))
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.LINEAPPCLASH, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.tbLineAppearanceId.Focus();
                        return;
                    }

                    if ((!string.IsNullOrEmpty(edited_channel.LineAppearanceID)) && (string.IsNullOrEmpty(tbLineAppearanceId.Text)) && edited_channel.ObjectsManagedSystem().HasLineAppearances(edited_channel.LineAppearanceID))
                    {
                        if (UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.LINEAPPREMOVED, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            this.tbLineAppearanceId.Focus();
                            return;
                        }
                    }
                    edited_channel.LineAppearanceID = tbLineAppearanceId.Text;
                    lvEntries.SelectedItems[0].SubItems[2].Text = tbLineAppearanceId.Text;
                }
                managedE1R2ChannelBindingSource.EndEdit();

                ManagedE1R2Channel cfgChan = lvEntries.SelectedItems[0].Tag as ManagedE1R2Channel;
                cfgChan.CopyRecord(DataRecord as ManagedE1R2Channel);
                cfgChan.AdminState = (byte)(cbAdmin.SelectedIndex + 1);

                foreach (ListViewItem lvi in lvEntries.SelectedItems)
                {
                    ManagedE1R2Channel ch = lvi.Tag as ManagedE1R2Channel;
                    if (ch != cfgChan)
                    {
                        string str = ch.LineAppearanceID;
                        ch.CopyRecord(cfgChan);
                        ch.LineAppearanceID = str;
                    }
                    ch.AdminState = (byte)(cbAdmin.SelectedIndex + 1);

                    lvi.SubItems[1].Text = string.Format("{0}   {1}", tbIncomingGroupId.Text, tbOutGoingGroupId.Text);

                    int nOffset = 0;
                    if (ShowLineName)
                    {
                        lvi.SubItems[2 + nOffset++].Text = (ch.Name as object).ToString();
                    }
                    if (!edited_channel.Version40AndHigher)
                    {
                        lvi.SubItems[2 + nOffset++].Text = ch.LineAppearanceID;
                    }
                    lvi.SubItems[2 + nOffset].Text = (ch.Direction as object).ToString();
                    lvi.SubItems[3 + nOffset].Text = (ch.BearerCapability as object).ToString();
                    lvi.SubItems[4 + nOffset].Text = (ch.LineSignallingType as object).ToString();
                    lvi.SubItems[5 + nOffset].Text = (ch.E1R2DialType as object).ToString();
                    lvi.SubItems[6 + nOffset].Text = AdminStateToString(ch);
                }

                if (MainForm.Instance.MidMarketMode)
                {
                    if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, _Line.GetFieldValue("line_group_id")))
                    {
                        RaiseOutGoingGroupIDError();
                    }
                    else
                    {
                        ParentControl.RemoveError(ParentControl.CfgSystem.GetKey(), ValidationErrorType.Error, "line_group_id", _Line.GetKey());
                    }
                }

                base.btnOK_Click(sender, e);
            }
        }

        private void listViewE1R2ChannelEdit1_Load(object sender, EventArgs e)
        {
            lvEntries.Columns.Clear();
            int nOffset = 0;
            if (ShowLineName)
            {
                nOffset = 1;
            }
            if (!DesignMode)
            {
                lvEntries.Columns.Add(LocalisedString.GetString("Channel"));
                lvEntries.Columns.Add(LocalisedString.GetString("Groups"));
                if (ShowLineName)
                {
                    lvEntries.Columns.Add(LocalisedString.GetString("Name"));
                }
                if (!MainForm.Instance.CurrentSystem.Version40AndHigher)
                {
                    lvEntries.Columns.Add(LocalisedString.GetString("DISPLAYAPPEARANCE"));
                    label4.Visible = false;
                    this.tbLineAppearanceId.Visible = false;
                }
                lvEntries.Columns.Add(LocalisedString.GetString("Direction"));
                lvEntries.Columns.Add(LocalisedString.GetString("Bearer"));
                lvEntries.Columns.Add(LocalisedString.GetString("LINESIGNALLINGTYPE"));
                lvEntries.Columns.Add(LocalisedString.GetString("DIALTYPE"));
                // caption for title or the pop window  control
                EditEntryCaption = LocalisedString.GetString("EDITCHANNEL");
                lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);                
                lvEntries.Columns[1].Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
                if (ShowLineName)
                {
                    lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                lvEntries.Columns[2 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[3 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[4 + nOffset].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", this.lvEntries.Font).Width;

                lvEntries.Columns[5 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);  

                admincolheader = lvEntries.Columns.Add(LocalisedString.GetString("Admin"));
                lvEntries.Columns[6 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

            }
            else
            {
                lvEntries.Columns.Add("Channel");
                lvEntries.Columns.Add("Groups");
                if (ShowLineName)
                {
                    lvEntries.Columns.Add(LocalisedString.GetString("Name"));
                }
                lvEntries.Columns.Add("Line Appearance");
                lvEntries.Columns.Add("Direction");
                lvEntries.Columns.Add("Bearer");
                lvEntries.Columns.Add("Line Signalling Type");
                lvEntries.Columns.Add("Dial Type");
                // caption for title or the pop window  control
                EditEntryCaption = LocalisedString.GetString("EDITCHANNEL");
                NewEntryCaption = LocalisedString.GetString("NEWCHANNEL");
                admincolheader = lvEntries.Columns.Add(LocalisedString.GetString("Admin"));

                lvEntries.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);             
                lvEntries.Columns[1].Width = TextRenderer.MeasureText("99999   99999  ", this.lvEntries.Font).Width;
                if (ShowLineName)
                {
                    lvEntries.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                lvEntries.Columns[2 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[3 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[4 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvEntries.Columns[6 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            lvEntries.Columns[5 + nOffset].Width = TextRenderer.MeasureText("MMMMMMMMMMMMMMM", this.lvEntries.Font).Width;
            
            
            if (lvEntries.Columns.Count > 6 + nOffset)
            {
                if (null != _Line && _Line.Version61AndHigher)
                {
                    lvEntries.Columns[6 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
                else
                {
                    lvEntries.Columns[6 + nOffset].AutoResize(ColumnHeaderAutoResizeStyle.None);
                    lvEntries.Columns[6 + nOffset].Width = 0;
                }
                this.lvEntries.Invalidate();
            }

            if (null != _Line && _Line.Version61AndHigher)
            {               
                admincolheader.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {               
                admincolheader.AutoResize(ColumnHeaderAutoResizeStyle.None);
                admincolheader.Width = 0;
            } 
        }

        /// <summary>
        /// Called when the selection in the list changes when a new entry is added or when editing is cancelled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lvEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvEntries.SelectedItems.Count == 1)
            {
                this.DataRecord = this.lvEntries.SelectedItems[0].Tag as ManagedE1R2Channel;
            }
            if (read_only)
            {
                return;
            }
            if (lvEntries.SelectedItems.Count > 0)
            {
                this.btnEdit.Enabled = true;
            }
            else
            {
                this.btnEdit.Enabled = false;
            }
        }

        private void cbType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // here we have to update the signaling direction
            ManagedChanDirectionId selectedDir = new ManagedChanDirectionId();   
            ManagedE1R2SignallingType selectedType = (ManagedE1R2SignallingType)((ManagedE1R2SignallingTypeInfo)(this.cbType.SelectedItem)).Value;
            
            switch (selectedType)
            {
                case ManagedE1R2SignallingType.R2ANI: 
                    selectedDir.SetValue(AnalogueChanDirection.INCOMINGANDOUTGOING);
                    break;
                case ManagedE1R2SignallingType.R2INCOMING:
                    selectedDir.SetValue(AnalogueChanDirection.INCOMING);
                    break;
                default :
                    selectedDir.SetValue(AnalogueChanDirection.OUTGOING);
                    break;
            }
            ManagedE1R2Channel edited_channel = DataRecord as ManagedE1R2Channel;
            edited_channel.Direction = selectedDir;
            cbDirection.SelectedItem = selectedDir;            
        }

        /// <summary>
        /// KeyPress event handler used by integer text fields to ensure only number may be entered.
        /// </summary>
        protected void NumberOnlyTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            managedE1R2ChannelBindingSource.Clear();

            if (MainForm.Instance.MidMarketMode)
            {
                if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, _Line.GetFieldValue("line_group_id")))
                {
                    RaiseOutGoingGroupIDError();
                }
                else
                {
                    ParentControl.RemoveError(ParentControl.CfgSystem.GetKey(), ValidationErrorType.Error, "line_group_id", _Line.GetKey());
                }
            }

            base.btnCancel_Click(sender, e);
        }

        private string AdminStateToString(ManagedE1R2Channel ch)
        {
            switch (ch.AdminState)
            {                
                case (byte)(ManagedCfgLine.AdminStateId.INSERVICE):                
                    return Galdevia.IPOffice.Manager.Properties.Resources.INSERVICE;
                case (byte)(ManagedCfgLine.AdminStateId.OUTOFSERVICE):
                default:
                    return Galdevia.IPOffice.Manager.Properties.Resources.OUTOFSERVICE;
            }

        }

        /// <summary>
        /// Invoked when the OutGoingGroupId is updated.
        /// In mid-market mode the text is checked for suitability as an OutGoingGroupId that is unique across the systems of the SCN.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbOutGoingGroupId_TextChanged(object sender, EventArgs e)
        {
            if (MainForm.Instance.MidMarketMode)
            {
                if (!MainForm.Instance.SCNList.GetFirstSCN().IsOutgoingGroupIdUniqueToSystem(_Line, tbOutGoingGroupId.Text))
                {
                    RaiseOutGoingGroupIDError();
                }
                else
                {
                    ParentControl.ClearErrorsForControl(tbOutGoingGroupId);
                }
            }
        }

        /// <summary>
        /// Reports that the OutGoingGroupId is not unique across the systems of the SCN.
        /// </summary>
        private void RaiseOutGoingGroupIDError()
        {
            ArrayList errorList = new ArrayList();

            errorList.Add(new ValidationErrorInfo(
            ParentControl.CfgSystem.GetKey(), //key
            IPOffice.Manager.ManagedRecord.ManagedRecordType.MRT_LINE,
            ValidationErrorType.Error,
            _Line.GetKey(),  // value
            "line_group_id",  // propertyName
            Galdevia.IPOffice.Manager.Properties.Resources.NETWORK_ERROR + Galdevia.IPOffice.Manager.Properties.Resources.COLON + Galdevia.IPOffice.Manager.Properties.Resources.SCN_LINE_GROUPS_ACROSS_SYSTEMS)); // Details

            ParentControl.DisplayErrorInformation(tbOutGoingGroupId, errorList, true);

        }

    }
}
