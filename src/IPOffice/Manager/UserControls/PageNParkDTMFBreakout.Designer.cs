namespace Galdevia.IPOffice.Manager.UserControls
{
  partial class PageNParkDTMFBreakout
  {
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageNParkDTMFBreakout));
      this.DTMF_Breakout_TLP = new System.Windows.Forms.TableLayoutPanel();
      this.BreakoutNumber1Label = new System.Windows.Forms.Label();
      this.BreakoutNumber2Label = new System.Windows.Forms.Label();
      this.BreakoutNumber3Label = new System.Windows.Forms.Label();
      this.PageNParkOptions1 = new PageNParkOptions();
      this.PageNParkOptions2 = new PageNParkOptions();
      this.PageNParkOptions3 = new PageNParkOptions();
      this.DTMF_Breakout_TLP_C = new System.Windows.Forms.TableLayoutPanel();
      this.cbBreakoutNumber3Edit = new System.Windows.Forms.ComboBox();
      this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.DTMF_Breakout_TLP_B = new System.Windows.Forms.TableLayoutPanel();
      this.cbBreakoutNumber2Edit = new System.Windows.Forms.ComboBox();
      this.DTMF_Breakout_TLP_A = new System.Windows.Forms.TableLayoutPanel();
      this.cbBreakoutNumber1Edit = new System.Windows.Forms.ComboBox();
      this.Breakout1_condition_combo = new ConditionCombo();
      this.managedCfgUserRightsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.Breakout2_condition_combo = new ConditionCombo();
      this.Breakout3_condition_combo = new ConditionCombo();
      this.lblDTMF1 = new System.Windows.Forms.Label();
      this.lblDTMF2 = new System.Windows.Forms.Label();
      this.lblDTMF3 = new System.Windows.Forms.Label();
      this.tbTransferNumber1 = new System.Windows.Forms.TextBox();
      this.tbTransferNumber2 = new System.Windows.Forms.TextBox();
      this.tbTransferNumber3 = new System.Windows.Forms.TextBox();
      this.lblTransferNumber1 = new System.Windows.Forms.Label();
      this.lblTransferNumber2 = new System.Windows.Forms.Label();
      this.lblTransferNumber3 = new System.Windows.Forms.Label();
      this.UserRightsProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.SystemDefaultsProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.SystemDefaultsProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
      this.SystemDefaultsProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
      this.DTMF_Breakout_TLP.SuspendLayout();
      this.DTMF_Breakout_TLP_C.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
      this.DTMF_Breakout_TLP_B.SuspendLayout();
      this.DTMF_Breakout_TLP_A.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.managedCfgUserRightsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.UserRightsProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultsProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultsProvider2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultsProvider3)).BeginInit();
      this.SuspendLayout();
      // 
      // DTMF_Breakout_TLP
      // 
      resources.ApplyResources(this.DTMF_Breakout_TLP, "DTMF_Breakout_TLP", System.Globalization.CultureInfo.InvariantCulture);
      this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber1Label, 0, 0);
      this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber2Label, 0, 3);
      this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber3Label, 0, 6);
      this.DTMF_Breakout_TLP.Controls.Add(this.PageNParkOptions1, 1, 2);
      this.DTMF_Breakout_TLP.Controls.Add(this.PageNParkOptions2, 1, 5);
      this.DTMF_Breakout_TLP.Controls.Add(this.PageNParkOptions3, 1, 8);
      this.DTMF_Breakout_TLP.Controls.Add(this.DTMF_Breakout_TLP_C, 2, 6);
      this.DTMF_Breakout_TLP.Controls.Add(this.DTMF_Breakout_TLP_B, 2, 3);
      this.DTMF_Breakout_TLP.Controls.Add(this.DTMF_Breakout_TLP_A, 2, 0);
      this.DTMF_Breakout_TLP.Controls.Add(this.Breakout1_condition_combo, 3, 0);
      this.DTMF_Breakout_TLP.Controls.Add(this.Breakout2_condition_combo, 3, 3);
      this.DTMF_Breakout_TLP.Controls.Add(this.Breakout3_condition_combo, 3, 6);
      this.DTMF_Breakout_TLP.Controls.Add(this.lblDTMF1, 0, 2);
      this.DTMF_Breakout_TLP.Controls.Add(this.lblDTMF2, 0, 5);
      this.DTMF_Breakout_TLP.Controls.Add(this.lblDTMF3, 0, 8);
      this.DTMF_Breakout_TLP.Controls.Add(this.tbTransferNumber1, 2, 1);
      this.DTMF_Breakout_TLP.Controls.Add(this.tbTransferNumber2, 2, 4);
      this.DTMF_Breakout_TLP.Controls.Add(this.tbTransferNumber3, 2, 7);
      this.DTMF_Breakout_TLP.Controls.Add(this.lblTransferNumber1, 0, 1);
      this.DTMF_Breakout_TLP.Controls.Add(this.lblTransferNumber2, 0, 4);
      this.DTMF_Breakout_TLP.Controls.Add(this.lblTransferNumber3, 0, 7);
      this.DTMF_Breakout_TLP.Name = "DTMF_Breakout_TLP";
      // 
      // BreakoutNumber1Label
      // 
      resources.ApplyResources(this.BreakoutNumber1Label, "BreakoutNumber1Label");
      this.DTMF_Breakout_TLP.SetColumnSpan(this.BreakoutNumber1Label, 2);
      this.BreakoutNumber1Label.Name = "BreakoutNumber1Label";
      // 
      // BreakoutNumber2Label
      // 
      resources.ApplyResources(this.BreakoutNumber2Label, "BreakoutNumber2Label");
      this.DTMF_Breakout_TLP.SetColumnSpan(this.BreakoutNumber2Label, 2);
      this.BreakoutNumber2Label.Name = "BreakoutNumber2Label";
      // 
      // BreakoutNumber3Label
      // 
      resources.ApplyResources(this.BreakoutNumber3Label, "BreakoutNumber3Label");
      this.DTMF_Breakout_TLP.SetColumnSpan(this.BreakoutNumber3Label, 2);
      this.BreakoutNumber3Label.Name = "BreakoutNumber3Label";
      // 
      // PageNParkOptions1
      // 
      this.DTMF_Breakout_TLP.SetColumnSpan(this.PageNParkOptions1, 2);
      this.PageNParkOptions1.DataRecord = typeof(ManagedCfgParkAndPage);
      resources.ApplyResources(this.PageNParkOptions1, "PageNParkOptions1");
      this.PageNParkOptions1.MinimumSize = new System.Drawing.Size(298, 78);
      this.PageNParkOptions1.Name = "PageNParkOptions1";
      // 
      // PageNParkOptions2
      // 
      this.DTMF_Breakout_TLP.SetColumnSpan(this.PageNParkOptions2, 2);
      this.PageNParkOptions2.DataRecord = typeof(ManagedCfgParkAndPage);
      resources.ApplyResources(this.PageNParkOptions2, "PageNParkOptions2");
      this.PageNParkOptions2.MinimumSize = new System.Drawing.Size(298, 78);
      this.PageNParkOptions2.Name = "PageNParkOptions2";
      // 
      // PageNParkOptions3
      // 
      this.DTMF_Breakout_TLP.SetColumnSpan(this.PageNParkOptions3, 2);
      this.PageNParkOptions3.DataRecord = typeof(ManagedCfgParkAndPage);
      resources.ApplyResources(this.PageNParkOptions3, "PageNParkOptions3");
      this.PageNParkOptions3.MinimumSize = new System.Drawing.Size(298, 78);
      this.PageNParkOptions3.Name = "PageNParkOptions3";
      // 
      // DTMF_Breakout_TLP_C
      // 
      resources.ApplyResources(this.DTMF_Breakout_TLP_C, "DTMF_Breakout_TLP_C", System.Globalization.CultureInfo.InvariantCulture);
      this.DTMF_Breakout_TLP_C.Controls.Add(this.cbBreakoutNumber3Edit, 0, 0);
      this.DTMF_Breakout_TLP_C.Name = "DTMF_Breakout_TLP_C";
      // 
      // cbBreakoutNumber3Edit
      // 
      resources.ApplyResources(this.cbBreakoutNumber3Edit, "cbBreakoutNumber3Edit");
      this.cbBreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
      this.cbBreakoutNumber3Edit.FormattingEnabled = true;
      this.cbBreakoutNumber3Edit.Name = "cbBreakoutNumber3Edit";
      // 
      // controlLimitsBindingSource
      // 
      this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
      // 
      // DTMF_Breakout_TLP_B
      // 
      resources.ApplyResources(this.DTMF_Breakout_TLP_B, "DTMF_Breakout_TLP_B", System.Globalization.CultureInfo.InvariantCulture);
      this.DTMF_Breakout_TLP_B.Controls.Add(this.cbBreakoutNumber2Edit, 0, 0);
      this.DTMF_Breakout_TLP_B.Name = "DTMF_Breakout_TLP_B";
      // 
      // cbBreakoutNumber2Edit
      // 
      resources.ApplyResources(this.cbBreakoutNumber2Edit, "cbBreakoutNumber2Edit");
      this.cbBreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
      this.cbBreakoutNumber2Edit.FormattingEnabled = true;
      this.cbBreakoutNumber2Edit.Name = "cbBreakoutNumber2Edit";
      // 
      // DTMF_Breakout_TLP_A
      // 
      resources.ApplyResources(this.DTMF_Breakout_TLP_A, "DTMF_Breakout_TLP_A", System.Globalization.CultureInfo.InvariantCulture);
      this.DTMF_Breakout_TLP_A.Controls.Add(this.cbBreakoutNumber1Edit, 0, 0);
      this.DTMF_Breakout_TLP_A.Name = "DTMF_Breakout_TLP_A";
      // 
      // cbBreakoutNumber1Edit
      // 
      resources.ApplyResources(this.cbBreakoutNumber1Edit, "cbBreakoutNumber1Edit");
      this.cbBreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
      this.cbBreakoutNumber1Edit.FormattingEnabled = true;
      this.cbBreakoutNumber1Edit.Name = "cbBreakoutNumber1Edit";
      // 
      // Breakout1_condition_combo
      // 
      resources.ApplyResources(this.Breakout1_condition_combo, "Breakout1_condition_combo");
      this.Breakout1_condition_combo.BackColor = System.Drawing.SystemColors.Window;
      this.Breakout1_condition_combo.Conditon = null;
      this.Breakout1_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "VoicemailReception_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.Breakout1_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Breakout1_condition_combo.Name = "Breakout1_condition_combo";
      this.Breakout1_condition_combo.ConditionChanged += new System.EventHandler(this.Breakout_condition_ConditionChanged);
      // 
      // managedCfgUserRightsBindingSource
      // 
      this.managedCfgUserRightsBindingSource.DataSource = typeof(ManagedCfgUserRights);
      // 
      // Breakout2_condition_combo
      // 
      resources.ApplyResources(this.Breakout2_condition_combo, "Breakout2_condition_combo");
      this.Breakout2_condition_combo.BackColor = System.Drawing.SystemColors.Window;
      this.Breakout2_condition_combo.Conditon = null;
      this.Breakout2_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "VoicemailReception2_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.Breakout2_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Breakout2_condition_combo.Name = "Breakout2_condition_combo";
      this.Breakout2_condition_combo.ConditionChanged += new System.EventHandler(this.Breakout_condition_ConditionChanged);
      // 
      // Breakout3_condition_combo
      // 
      resources.ApplyResources(this.Breakout3_condition_combo, "Breakout3_condition_combo");
      this.Breakout3_condition_combo.BackColor = System.Drawing.SystemColors.Window;
      this.Breakout3_condition_combo.Conditon = null;
      this.Breakout3_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "VoicemailReception3_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.Breakout3_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Breakout3_condition_combo.Name = "Breakout3_condition_combo";
      this.Breakout3_condition_combo.ConditionChanged += new System.EventHandler(this.Breakout_condition_ConditionChanged);
      // 
      // lblDTMF1
      // 
      resources.ApplyResources(this.lblDTMF1, "lblDTMF1");
      this.lblDTMF1.Name = "lblDTMF1";
      // 
      // lblDTMF2
      // 
      resources.ApplyResources(this.lblDTMF2, "lblDTMF2");
      this.lblDTMF2.Name = "lblDTMF2";
      // 
      // lblDTMF3
      // 
      resources.ApplyResources(this.lblDTMF3, "lblDTMF3");
      this.lblDTMF3.Name = "lblDTMF3";
      // 
      // tbTransferNumber1
      // 
      resources.ApplyResources(this.tbTransferNumber1, "tbTransferNumber1");
      this.tbTransferNumber1.Name = "tbTransferNumber1";
      // 
      // tbTransferNumber2
      // 
      resources.ApplyResources(this.tbTransferNumber2, "tbTransferNumber2");
      this.tbTransferNumber2.Name = "tbTransferNumber2";
      // 
      // tbTransferNumber3
      // 
      resources.ApplyResources(this.tbTransferNumber3, "tbTransferNumber3");
      this.tbTransferNumber3.Name = "tbTransferNumber3";
      // 
      // lblTransferNumber1
      // 
      resources.ApplyResources(this.lblTransferNumber1, "lblTransferNumber1");
      this.DTMF_Breakout_TLP.SetColumnSpan(this.lblTransferNumber1, 2);
      this.lblTransferNumber1.Name = "lblTransferNumber1";
      // 
      // lblTransferNumber2
      // 
      resources.ApplyResources(this.lblTransferNumber2, "lblTransferNumber2");
      this.DTMF_Breakout_TLP.SetColumnSpan(this.lblTransferNumber2, 2);
      this.lblTransferNumber2.Name = "lblTransferNumber2";
      // 
      // lblTransferNumber3
      // 
      resources.ApplyResources(this.lblTransferNumber3, "lblTransferNumber3");
      this.DTMF_Breakout_TLP.SetColumnSpan(this.lblTransferNumber3, 2);
      this.lblTransferNumber3.Name = "lblTransferNumber3";
      // 
      // UserRightsProvider
      // 
      this.UserRightsProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.UserRightsProvider.ContainerControl = this;
      resources.ApplyResources(this.UserRightsProvider, "UserRightsProvider");
      // 
      // SystemDefaultsProvider1
      // 
      this.SystemDefaultsProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.SystemDefaultsProvider1.ContainerControl = this;
      resources.ApplyResources(this.SystemDefaultsProvider1, "SystemDefaultsProvider1");
      // 
      // SystemDefaultsProvider2
      // 
      this.SystemDefaultsProvider2.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.SystemDefaultsProvider2.ContainerControl = this;
      resources.ApplyResources(this.SystemDefaultsProvider2, "SystemDefaultsProvider2");
      // 
      // SystemDefaultsProvider3
      // 
      this.SystemDefaultsProvider3.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.SystemDefaultsProvider3.ContainerControl = this;
      resources.ApplyResources(this.SystemDefaultsProvider3, "SystemDefaultsProvider3");
      // 
      // PageNParkDTMFBreakout
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.DTMF_Breakout_TLP);
      this.Name = "PageNParkDTMFBreakout";
      this.DTMF_Breakout_TLP.ResumeLayout(false);
      this.DTMF_Breakout_TLP.PerformLayout();
      this.DTMF_Breakout_TLP_C.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
      this.DTMF_Breakout_TLP_B.ResumeLayout(false);
      this.DTMF_Breakout_TLP_A.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.managedCfgUserRightsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.UserRightsProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultsProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultsProvider2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultsProvider3)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP;
    private System.Windows.Forms.Label BreakoutNumber1Label;
    private System.Windows.Forms.Label BreakoutNumber2Label;
    private System.Windows.Forms.Label BreakoutNumber3Label;
    private PageNParkOptions PageNParkOptions1;
    private System.Windows.Forms.ComboBox cbBreakoutNumber1Edit;
    private System.Windows.Forms.ComboBox cbBreakoutNumber2Edit;
    private System.Windows.Forms.ComboBox cbBreakoutNumber3Edit;
    private PageNParkOptions PageNParkOptions2;
    private PageNParkOptions PageNParkOptions3;
    private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_C;
    private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_B;
    private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_A;
    private System.Windows.Forms.BindingSource controlLimitsBindingSource;
    private ConditionCombo Breakout1_condition_combo;
    private ConditionCombo Breakout2_condition_combo;
    private ConditionCombo Breakout3_condition_combo;
    private System.Windows.Forms.BindingSource managedCfgUserRightsBindingSource;
    private System.Windows.Forms.ErrorProvider UserRightsProvider;
    private System.Windows.Forms.Label lblDTMF1;
    private System.Windows.Forms.Label lblDTMF2;
    private System.Windows.Forms.Label lblDTMF3;
    private System.Windows.Forms.ErrorProvider SystemDefaultsProvider1;
    private System.Windows.Forms.ErrorProvider SystemDefaultsProvider2;
    private System.Windows.Forms.ErrorProvider SystemDefaultsProvider3;
    private System.Windows.Forms.TextBox tbTransferNumber1;
    private System.Windows.Forms.TextBox tbTransferNumber2;
    private System.Windows.Forms.TextBox tbTransferNumber3;
    private System.Windows.Forms.Label lblTransferNumber1;
    private System.Windows.Forms.Label lblTransferNumber2;
    private System.Windows.Forms.Label lblTransferNumber3;
  }
}
