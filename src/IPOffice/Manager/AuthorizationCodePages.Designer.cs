namespace Galdevia.IPOffice.Manager
{
    partial class AuthorizationCodePages
    {
        private delegate void lcHandler(object sender, System.ComponentModel.ListChangedEventArgs e);

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource managedCfgAuthorizationCodeBindingSource;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.TabControl cfgAuthCodeTab;
        private System.Windows.Forms.TabPage AuthorizationPage;
        private System.Windows.Forms.TabPage VoiceRecordingTab;
        private System.Windows.Forms.ComboBox OutboundRecordingCB;
        private System.Windows.Forms.ComboBox InboundRecordingCB;
        private System.Windows.Forms.TableLayoutPanel AuthCode_tlb;
        private System.Windows.Forms.Label AuthorizationCodelabel;
        private System.Windows.Forms.ComboBox UserCombo;
        private System.Windows.Forms.Label UserRestrictionsLabel;
        private System.Windows.Forms.ComboBox UserRestrictionsCombo;
        private System.Windows.Forms.Label UserLabel;
        private System.Windows.Forms.TextBox AuthorizationCodeTextBox;
        private System.Windows.Forms.TableLayoutPanel VoiceRecording_tlb;
        private System.Windows.Forms.Label RecordOut_label;
        private System.Windows.Forms.Label RecordIn_label;
        private System.Windows.Forms.Label AutoRecordingMailbox;
        private System.Windows.Forms.Label ManualRecordingMailbox;
        private System.Windows.Forms.CheckBox manvrl_CB;
        private System.Windows.Forms.CheckBox autovrl_CB;
        private NoneCombo ManualRecordingComboBox;
        private System.Windows.Forms.ComboBox RecordingTimeProfileCB;
        private System.Windows.Forms.Label RecTimeprof_label;
        private NoneCombo AutoRecordingComboBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthorizationCodePages));
            this.managedCfgAuthorizationCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfgAuthCodeTab = new System.Windows.Forms.TabControl();
            this.AuthorizationPage = new System.Windows.Forms.TabPage();
            this.AuthCode_tlb = new System.Windows.Forms.TableLayoutPanel();
            this.AuthorizationCodelabel = new System.Windows.Forms.Label();
            this.UserCombo = new System.Windows.Forms.ComboBox();
            this.UserRestrictionsLabel = new System.Windows.Forms.Label();
            this.UserRestrictionsCombo = new System.Windows.Forms.ComboBox();
            this.UserLabel = new System.Windows.Forms.Label();
            this.AuthorizationCodeTextBox = new System.Windows.Forms.TextBox();
            this.VoiceRecordingTab = new System.Windows.Forms.TabPage();
            this.VoiceRecording_tlb = new System.Windows.Forms.TableLayoutPanel();
            this.RecordOut_label = new System.Windows.Forms.Label();
            this.RecordIn_label = new System.Windows.Forms.Label();
            this.OutboundRecordingCB = new System.Windows.Forms.ComboBox();
            this.InboundRecordingCB = new System.Windows.Forms.ComboBox();
            this.RecordingTimeProfileCB = new System.Windows.Forms.ComboBox();
            this.AutoRecordingMailbox = new System.Windows.Forms.Label();
            this.ManualRecordingMailbox = new System.Windows.Forms.Label();
			this.autovrl_CB = new System.Windows.Forms.CheckBox();
			this.ManualRecordingComboBox = new Galdevia.IPOffice.Manager.NoneCombo();
			this.AutoRecordingComboBox = new Galdevia.IPOffice.Manager.NoneCombo();
			this.manvrl_CB = new System.Windows.Forms.CheckBox();
			this.RecTimeprof_label = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.managedCfgAuthorizationCodeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
			this.cfgAuthCodeTab.SuspendLayout();
			this.AuthorizationPage.SuspendLayout();
			this.AuthCode_tlb.SuspendLayout();
			this.VoiceRecordingTab.SuspendLayout();
			this.VoiceRecording_tlb.SuspendLayout();
			this.SuspendLayout();
			//
			// managedCfgAuthorizationCodeBindingSource
			//
			this.managedCfgAuthorizationCodeBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgAuthorizationCode);
			//
			// controlLimitsBindingSource
			//
			this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
			//
			// cfgAuthCodeTab
			//
			this.cfgAuthCodeTab.Controls.Add(this.AuthorizationPage);
			this.cfgAuthCodeTab.Controls.Add(this.VoiceRecordingTab);
			resources.ApplyResources(this.cfgAuthCodeTab, "cfgAuthCodeTab");
			this.cfgAuthCodeTab.Name = "cfgAuthCodeTab";
			this.cfgAuthCodeTab.SelectedIndex = 0;
			//
			// AuthorizationPage
			//
			resources.ApplyResources(this.AuthorizationPage, "AuthorizationPage");
			this.AuthorizationPage.Controls.Add(this.AuthCode_tlb);
			this.AuthorizationPage.Name = "AuthorizationPage";
			this.AuthorizationPage.UseVisualStyleBackColor = true;
			//
			// AuthCode_tlb
			//
			resources.ApplyResources(this.AuthCode_tlb, "AuthCode_tlb", System.Globalization.CultureInfo.InvariantCulture);
			this.AuthCode_tlb.Controls.Add(this.AuthorizationCodelabel, 0, 0);
			this.AuthCode_tlb.Controls.Add(this.UserCombo, 1, 2);
			this.AuthCode_tlb.Controls.Add(this.UserRestrictionsLabel, 0, 1);
			this.AuthCode_tlb.Controls.Add(this.UserRestrictionsCombo, 1, 1);
			this.AuthCode_tlb.Controls.Add(this.UserLabel, 0, 2);
			this.AuthCode_tlb.Controls.Add(this.AuthorizationCodeTextBox, 1, 0);
			this.AuthCode_tlb.Name = "AuthCode_tlb";
			//
			// AuthorizationCodelabel
			//
			resources.ApplyResources(this.AuthorizationCodelabel, "AuthorizationCodelabel");
			this.AuthorizationCodelabel.Name = "AuthorizationCodelabel";
			//
			// UserCombo
			//
			resources.ApplyResources(this.UserCombo, "UserCombo");
			this.UserCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "user_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.UserCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UserCombo.FormattingEnabled = true;
			this.UserCombo.Name = "UserCombo";
			this.UserCombo.SelectedIndexChanged += new System.EventHandler(this.UserCombo_SelectedIndexChanged);
			//
			// UserRestrictionsLabel
			//
			resources.ApplyResources(this.UserRestrictionsLabel, "UserRestrictionsLabel");
			this.UserRestrictionsLabel.Name = "UserRestrictionsLabel";
			//
			// UserRestrictionsCombo
			//
			resources.ApplyResources(this.UserRestrictionsCombo, "UserRestrictionsCombo");
			this.UserRestrictionsCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "user_restrictions_group", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.UserRestrictionsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UserRestrictionsCombo.FormattingEnabled = true;
			this.UserRestrictionsCombo.Name = "UserRestrictionsCombo";
			this.UserRestrictionsCombo.SelectedIndexChanged += new System.EventHandler(this.UserRestriction_selection_changed);
			//
			// UserLabel
			//
			resources.ApplyResources(this.UserLabel, "UserLabel");
			this.UserLabel.Name = "UserLabel";
			//
			// AuthorizationCodeTextBox
			//
			resources.ApplyResources(this.AuthorizationCodeTextBox, "AuthorizationCodeTextBox");
			this.AuthorizationCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgAuthorizationCodeBindingSource, "AuthorizationCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AuthorizationCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxAuthCodeLength", true));
			this.AuthorizationCodeTextBox.Name = "AuthorizationCodeTextBox";
			this.AuthorizationCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			this.AuthorizationCodeTextBox.TextChanged += new System.EventHandler(this.Authcode_TextChanged);
			//
			// VoiceRecordingTab
			//
			resources.ApplyResources(this.VoiceRecordingTab, "VoiceRecordingTab");
			this.VoiceRecordingTab.Controls.Add(this.VoiceRecording_tlb);
			this.VoiceRecordingTab.Name = "VoiceRecordingTab";
			this.VoiceRecordingTab.UseVisualStyleBackColor = true;
			//
			// VoiceRecording_tlb
			//
			resources.ApplyResources(this.VoiceRecording_tlb, "VoiceRecording_tlb", System.Globalization.CultureInfo.InvariantCulture);
			this.VoiceRecording_tlb.Controls.Add(this.RecordOut_label, 0, 0);
			this.VoiceRecording_tlb.Controls.Add(this.RecordIn_label, 0, 1);
			this.VoiceRecording_tlb.Controls.Add(this.OutboundRecordingCB, 1, 0);
			this.VoiceRecording_tlb.Controls.Add(this.InboundRecordingCB, 1, 1);
			this.VoiceRecording_tlb.Controls.Add(this.RecordingTimeProfileCB, 1, 2);
			this.VoiceRecording_tlb.Controls.Add(this.AutoRecordingMailbox, 0, 4);
			this.VoiceRecording_tlb.Controls.Add(this.ManualRecordingMailbox, 0, 5);
			this.VoiceRecording_tlb.Controls.Add(this.autovrl_CB, 2, 4);
			this.VoiceRecording_tlb.Controls.Add(this.ManualRecordingComboBox, 1, 5);
			this.VoiceRecording_tlb.Controls.Add(this.AutoRecordingComboBox, 1, 4);
			this.VoiceRecording_tlb.Controls.Add(this.manvrl_CB, 2, 5);
			this.VoiceRecording_tlb.Controls.Add(this.RecTimeprof_label, 0, 2);
			this.VoiceRecording_tlb.Name = "VoiceRecording_tlb";
			//
			// RecordOut_label
			//
			resources.ApplyResources(this.RecordOut_label, "RecordOut_label");
			this.RecordOut_label.Name = "RecordOut_label";
			//
			// RecordIn_label
			//
			resources.ApplyResources(this.RecordIn_label, "RecordIn_label");
			this.RecordIn_label.Name = "RecordIn_label";
			//
			// OutboundRecordingCB
			//
			resources.ApplyResources(this.OutboundRecordingCB, "OutboundRecordingCB");
			this.OutboundRecordingCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "RecordOutbound", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.OutboundRecordingCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OutboundRecordingCB.FormattingEnabled = true;
			this.OutboundRecordingCB.Name = "OutboundRecordingCB";
			this.OutboundRecordingCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			//
			// InboundRecordingCB
			//
			resources.ApplyResources(this.InboundRecordingCB, "InboundRecordingCB");
			this.InboundRecordingCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "RecordInbound", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.InboundRecordingCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InboundRecordingCB.FormattingEnabled = true;
			this.InboundRecordingCB.Name = "InboundRecordingCB";
			this.InboundRecordingCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			//
			// RecordingTimeProfileCB
			//
			resources.ApplyResources(this.RecordingTimeProfileCB, "RecordingTimeProfileCB");
			this.RecordingTimeProfileCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "TimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.RecordingTimeProfileCB.FormattingEnabled = true;
			this.RecordingTimeProfileCB.Name = "RecordingTimeProfileCB";
			this.RecordingTimeProfileCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			//
			// AutoRecordingMailbox
			//
			resources.ApplyResources(this.AutoRecordingMailbox, "AutoRecordingMailbox");
			this.AutoRecordingMailbox.Name = "AutoRecordingMailbox";
			//
			// ManualRecordingMailbox
			//
			resources.ApplyResources(this.ManualRecordingMailbox, "ManualRecordingMailbox");
			this.ManualRecordingMailbox.Name = "ManualRecordingMailbox";
			//
			// autovrl_CB
			//
			resources.ApplyResources(this.autovrl_CB, "autovrl_CB");
			this.autovrl_CB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAuthorizationCodeBindingSource, "AutoVRL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.autovrl_CB.Name = "autovrl_CB";
			this.autovrl_CB.UseVisualStyleBackColor = true;
			this.autovrl_CB.CheckedChanged += new System.EventHandler(this.autovrl_CB_CheckedChanged);
			//
			// ManualRecordingComboBox
			//
			resources.ApplyResources(this.ManualRecordingComboBox, "ManualRecordingComboBox");
			this.ManualRecordingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "ManualRecMailBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ManualRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ManualRecordingComboBox.FormattingEnabled = true;
			this.ManualRecordingComboBox.Name = "ManualRecordingComboBox";
			this.ManualRecordingComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			//
			// AutoRecordingComboBox
			//
			resources.ApplyResources(this.AutoRecordingComboBox, "AutoRecordingComboBox");
			this.AutoRecordingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAuthorizationCodeBindingSource, "AutoRecMailBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AutoRecordingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AutoRecordingComboBox.FormattingEnabled = true;
			this.AutoRecordingComboBox.Name = "AutoRecordingComboBox";
			this.AutoRecordingComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
			//
			// manvrl_CB
			//
			resources.ApplyResources(this.manvrl_CB, "manvrl_CB");
			this.manvrl_CB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAuthorizationCodeBindingSource, "ManualVRL", true));
			this.manvrl_CB.Name = "manvrl_CB";
			this.manvrl_CB.UseVisualStyleBackColor = true;
			this.manvrl_CB.CheckedChanged += new System.EventHandler(this.manvrl_CB_CheckedChanged);
			//
			// RecTimeprof_label
			//
			resources.ApplyResources(this.RecTimeprof_label, "RecTimeprof_label");
			this.RecTimeprof_label.Name = "RecTimeprof_label";
			//
			// $this
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cfgAuthCodeTab);
			this.Name = "AuthorizationCodePages";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.managedCfgAuthorizationCodeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
			this.cfgAuthCodeTab.ResumeLayout(false);
			this.AuthorizationPage.ResumeLayout(false);
			this.AuthCode_tlb.ResumeLayout(false);
			this.AuthCode_tlb.PerformLayout();
			this.VoiceRecordingTab.ResumeLayout(false);
			this.VoiceRecording_tlb.ResumeLayout(false);
			this.VoiceRecording_tlb.PerformLayout();
			this.ResumeLayout(false);
        }

        #endregion
    }
}
