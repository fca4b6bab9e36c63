namespace Galdevia.IPOffice.Manager.UserControls
{
    partial class OutDialerControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutDialerControl));
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOperation = new System.Windows.Forms.Label();
            this.lblDialMode = new System.Windows.Forms.Label();
            this.lblRecordMode = new System.Windows.Forms.Label();
            this.lblRecordCtls = new System.Windows.Forms.Label();
            this.lblMusicMode = new System.Windows.Forms.Label();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.txtDisplayName = new System.Windows.Forms.TextBox();
            this.cmbOperation = new System.Windows.Forms.ComboBox();
            this.cmbDialMode = new System.Windows.Forms.ComboBox();
            this.cmbRecordMode = new System.Windows.Forms.ComboBox();
            this.cmbRecordCtls = new System.Windows.Forms.ComboBox();
            this.cmbMusicMode = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewOutdialerEdit1 = new ListViewOutdialerEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DisplayNameText = new System.Windows.Forms.TextBox();
            this.managedCfgApplicationProactiveBinding = new System.Windows.Forms.BindingSource(this.components);
            this.OperationCombo = new System.Windows.Forms.ComboBox();
            this.DialModeCombo = new System.Windows.Forms.ComboBox();
            this.RecordModeCombo = new System.Windows.Forms.ComboBox();
            this.RecordCtlsCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxRecordOnHold = new System.Windows.Forms.CheckBox();
            this.numUpdAgentCallBackTimer = new System.Windows.Forms.NumericUpDown();
            this.lblAgentTimerCallback = new System.Windows.Forms.Label();
            this.checkBoxCustomHold = new System.Windows.Forms.CheckBox();
            this.lblDisplayString = new System.Windows.Forms.Label();
            this.lblCallFlow = new System.Windows.Forms.Label();
            this.lblExtnStart = new System.Windows.Forms.Label();
            this.lblExtnRange = new System.Windows.Forms.Label();
            this.txtDisplayString = new System.Windows.Forms.TextBox();
            this.txtCallFlow = new System.Windows.Forms.TextBox();
            this.txtNumExtn = new WindowsControlLibrary.TextBoxNumericEx(this.components);
            this.numUpdExtnRange = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel31.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgApplicationProactiveBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdAgentCallBackTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdExtnRange)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel31
            // 
            resources.ApplyResources(this.tableLayoutPanel31, "tableLayoutPanel31", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel31.Controls.Add(this.lblOperation, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.lblDialMode, 0, 1);
            this.tableLayoutPanel31.Controls.Add(this.lblRecordMode, 0, 2);
            this.tableLayoutPanel31.Controls.Add(this.lblRecordCtls, 0, 3);
            this.tableLayoutPanel31.Controls.Add(this.lblMusicMode, 0, 4);
            this.tableLayoutPanel31.Controls.Add(this.lblDisplayName, 0, 5);
            this.tableLayoutPanel31.Controls.Add(this.txtDisplayName, 1, 5);
            this.tableLayoutPanel31.Controls.Add(this.cmbOperation, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.cmbDialMode, 1, 1);
            this.tableLayoutPanel31.Controls.Add(this.cmbRecordMode, 1, 2);
            this.tableLayoutPanel31.Controls.Add(this.cmbRecordCtls, 1, 3);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            // 
            // lblOperation
            // 
            resources.ApplyResources(this.lblOperation, "lblOperation");
            this.lblOperation.Name = "lblOperation";
            // 
            // lblDialMode
            // 
            resources.ApplyResources(this.lblDialMode, "lblDialMode");
            this.lblDialMode.Name = "lblDialMode";
            // 
            // lblRecordMode
            // 
            resources.ApplyResources(this.lblRecordMode, "lblRecordMode");
            this.lblRecordMode.Name = "lblRecordMode";
            // 
            // lblRecordCtls
            // 
            resources.ApplyResources(this.lblRecordCtls, "lblRecordCtls");
            this.lblRecordCtls.Name = "lblRecordCtls";
            // 
            // lblMusicMode
            // 
            resources.ApplyResources(this.lblMusicMode, "lblMusicMode");
            this.lblMusicMode.Name = "lblMusicMode";
            // 
            // lblDisplayName
            // 
            resources.ApplyResources(this.lblDisplayName, "lblDisplayName");
            this.lblDisplayName.Name = "lblDisplayName";
            // 
            // txtDisplayName
            // 
            resources.ApplyResources(this.txtDisplayName, "txtDisplayName");
            this.txtDisplayName.Name = "txtDisplayName";
            // 
            // cmbOperation
            // 
            resources.ApplyResources(this.cmbOperation, "cmbOperation");
            this.cmbOperation.FormattingEnabled = true;
            this.cmbOperation.Name = "cmbOperation";
            // 
            // cmbDialMode
            // 
            resources.ApplyResources(this.cmbDialMode, "cmbDialMode");
            this.cmbDialMode.FormattingEnabled = true;
            this.cmbDialMode.Name = "cmbDialMode";
            // 
            // cmbRecordMode
            // 
            resources.ApplyResources(this.cmbRecordMode, "cmbRecordMode");
            this.cmbRecordMode.FormattingEnabled = true;
            this.cmbRecordMode.Name = "cmbRecordMode";
            // 
            // cmbRecordCtls
            // 
            resources.ApplyResources(this.cmbRecordCtls, "cmbRecordCtls");
            this.cmbRecordCtls.FormattingEnabled = true;
            this.cmbRecordCtls.Name = "cmbRecordCtls";
            // 
            // cmbMusicMode
            // 
            resources.ApplyResources(this.cmbMusicMode, "cmbMusicMode");
            this.cmbMusicMode.FormattingEnabled = true;
            this.cmbMusicMode.Name = "cmbMusicMode";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.listViewOutdialerEdit1, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.DisplayNameText, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.OperationCombo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DialModeCombo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.RecordModeCombo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.RecordCtlsCombo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxRecordOnHold, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.numUpdAgentCallBackTimer, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAgentTimerCallback, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxCustomHold, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblDisplayString, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCallFlow, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblExtnStart, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblExtnRange, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtDisplayString, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtCallFlow, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtNumExtn, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.numUpdExtnRange, 1, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // listViewOutdialerEdit1
            // 
            resources.ApplyResources(this.listViewOutdialerEdit1, "listViewOutdialerEdit1");
            this.tableLayoutPanel1.SetColumnSpan(this.listViewOutdialerEdit1, 3);
            this.listViewOutdialerEdit1.DataRecord = typeof(ManagedCfgProactiveJalvaNoServer);
            this.listViewOutdialerEdit1.EditEntryCaption = Galdevia.IPOffice.Manager.Properties.Resources.Dele;
            this.listViewOutdialerEdit1.Editing = false;
            this.listViewOutdialerEdit1.ItemArray = null;
            this.listViewOutdialerEdit1.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewOutdialerEdit1.Name = "listViewOutdialerEdit1";
            this.listViewOutdialerEdit1.NewEntryCaption = Galdevia.IPOffice.Manager.Properties.Resources.Dele;
            this.listViewOutdialerEdit1.ParentProactiveApp = null;
            this.listViewOutdialerEdit1.ServerList = ((System.Collections.ArrayList)(resources.GetObject("listViewOutdialerEdit1.ServerList")));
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // DisplayNameText
            // 
            this.DisplayNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgApplicationProactiveBinding, "DisplayName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.DisplayNameText, "DisplayNameText");
            this.DisplayNameText.Name = "DisplayNameText";
            this.DisplayNameText.TextChanged += new System.EventHandler(this.DisplayNameText_TextChanged);
            this.DisplayNameText.Leave += new System.EventHandler(this.DisplayNameText_Leave);
            // 
            // managedCfgApplicationProactiveBinding
            // 
            this.managedCfgApplicationProactiveBinding.DataSource = typeof(ManagedCfgApplicationProactive);
            // 
            // OperationCombo
            // 
            this.OperationCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgApplicationProactiveBinding, "OutDialerModeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OperationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperationCombo.FormattingEnabled = true;
            resources.ApplyResources(this.OperationCombo, "OperationCombo");
            this.OperationCombo.Name = "OperationCombo";
            this.OperationCombo.SelectedIndexChanged += new System.EventHandler(this.OperationCombo_SelectedIndexChanged);
            // 
            // DialModeCombo
            // 
            this.DialModeCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgApplicationProactiveBinding, "DialModeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DialModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DialModeCombo.FormattingEnabled = true;
            resources.ApplyResources(this.DialModeCombo, "DialModeCombo");
            this.DialModeCombo.Name = "DialModeCombo";
            this.DialModeCombo.SelectedIndexChanged += new System.EventHandler(this.DialModeCombo_SelectedIndexChanged);
            // 
            // RecordModeCombo
            // 
            this.RecordModeCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgApplicationProactiveBinding, "RecordModeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RecordModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordModeCombo.FormattingEnabled = true;
            resources.ApplyResources(this.RecordModeCombo, "RecordModeCombo");
            this.RecordModeCombo.Name = "RecordModeCombo";
            this.RecordModeCombo.SelectedIndexChanged += new System.EventHandler(this.RecordModeCombo_SelectedIndexChanged);
            // 
            // RecordCtlsCombo
            // 
            this.RecordCtlsCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgApplicationProactiveBinding, "RecordManualControlsType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RecordCtlsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordCtlsCombo.FormattingEnabled = true;
            resources.ApplyResources(this.RecordCtlsCombo, "RecordCtlsCombo");
            this.RecordCtlsCombo.Name = "RecordCtlsCombo";
            this.RecordCtlsCombo.SelectedIndexChanged += new System.EventHandler(this.RecordCtlsCombo_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBoxRecordOnHold
            // 
            resources.ApplyResources(this.checkBoxRecordOnHold, "checkBoxRecordOnHold");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxRecordOnHold, 2);
            this.checkBoxRecordOnHold.Name = "checkBoxRecordOnHold";
            this.checkBoxRecordOnHold.UseVisualStyleBackColor = true;
            this.checkBoxRecordOnHold.CheckedChanged += new System.EventHandler(this.checkBoxRecordOnHold_CheckedChanged);
            // 
            // numUpdAgentCallBackTimer
            // 
            this.numUpdAgentCallBackTimer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgApplicationProactiveBinding, "CallBackTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numUpdAgentCallBackTimer, "numUpdAgentCallBackTimer");
            this.numUpdAgentCallBackTimer.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numUpdAgentCallBackTimer.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpdAgentCallBackTimer.Name = "numUpdAgentCallBackTimer";
            this.numUpdAgentCallBackTimer.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpdAgentCallBackTimer.ValueChanged += new System.EventHandler(this.numUpdAgentCallBackTimer_ValueChanged);
            this.numUpdAgentCallBackTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpd_KeyPress);
            // 
            // lblAgentTimerCallback
            // 
            resources.ApplyResources(this.lblAgentTimerCallback, "lblAgentTimerCallback");
            this.lblAgentTimerCallback.Name = "lblAgentTimerCallback";
            // 
            // checkBoxCustomHold
            // 
            resources.ApplyResources(this.checkBoxCustomHold, "checkBoxCustomHold");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxCustomHold, 2);
            this.checkBoxCustomHold.Name = "checkBoxCustomHold";
            this.checkBoxCustomHold.UseVisualStyleBackColor = true;
            this.checkBoxCustomHold.CheckedChanged += new System.EventHandler(this.checkBoxCustomHold_CheckedChanged);
            // 
            // lblDisplayString
            // 
            resources.ApplyResources(this.lblDisplayString, "lblDisplayString");
            this.lblDisplayString.Name = "lblDisplayString";
            // 
            // lblCallFlow
            // 
            resources.ApplyResources(this.lblCallFlow, "lblCallFlow");
            this.lblCallFlow.Name = "lblCallFlow";
            // 
            // lblExtnStart
            // 
            resources.ApplyResources(this.lblExtnStart, "lblExtnStart");
            this.lblExtnStart.Name = "lblExtnStart";
            // 
            // lblExtnRange
            // 
            resources.ApplyResources(this.lblExtnRange, "lblExtnRange");
            this.lblExtnRange.Name = "lblExtnRange";
            // 
            // txtDisplayString
            // 
            resources.ApplyResources(this.txtDisplayString, "txtDisplayString");
            this.txtDisplayString.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgApplicationProactiveBinding, "DisplayString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDisplayString.Name = "txtDisplayString";
            this.txtDisplayString.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtCallFlow
            // 
            resources.ApplyResources(this.txtCallFlow, "txtCallFlow");
            this.txtCallFlow.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgApplicationProactiveBinding, "VMProCallFlow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCallFlow.Name = "txtCallFlow";
            this.txtCallFlow.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtNumExtn
            // 
            this.txtNumExtn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgApplicationProactiveBinding, "ExtnStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtNumExtn, "txtNumExtn");
            this.txtNumExtn.Name = "txtNumExtn";
            this.txtNumExtn.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtNumExtn.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumExtn_Validating);
            // 
            // numUpdExtnRange
            // 
            this.numUpdExtnRange.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgApplicationProactiveBinding, "ExtnRange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numUpdExtnRange, "numUpdExtnRange");
            this.numUpdExtnRange.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numUpdExtnRange.Name = "numUpdExtnRange";
            this.numUpdExtnRange.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numUpdExtnRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpd_KeyPress);
            // 
            // OutDialerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OutDialerControl";
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgApplicationProactiveBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdAgentCallBackTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdExtnRange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DisplayNameText;
        private System.Windows.Forms.ComboBox OperationCombo;
        private System.Windows.Forms.ComboBox DialModeCombo;
        private System.Windows.Forms.ComboBox RecordModeCombo;
        private System.Windows.Forms.ComboBox RecordCtlsCombo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.Label lblOperation;
        private System.Windows.Forms.Label lblDialMode;
        private System.Windows.Forms.Label lblRecordMode;
        private System.Windows.Forms.Label lblRecordCtls;
        private System.Windows.Forms.Label lblMusicMode;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.TextBox txtDisplayName;
        private System.Windows.Forms.ComboBox cmbOperation;
        private System.Windows.Forms.ComboBox cmbDialMode;
        private System.Windows.Forms.ComboBox cmbRecordMode;
        private System.Windows.Forms.ComboBox cmbRecordCtls;
        private System.Windows.Forms.ComboBox cmbMusicMode;
        private System.Windows.Forms.BindingSource managedCfgApplicationProactiveBinding;
        private ListViewOutdialerEdit listViewOutdialerEdit1;
        private System.Windows.Forms.CheckBox checkBoxRecordOnHold;
        private System.Windows.Forms.NumericUpDown numUpdAgentCallBackTimer;
        private System.Windows.Forms.Label lblAgentTimerCallback;
        private System.Windows.Forms.CheckBox checkBoxCustomHold;
        private System.Windows.Forms.Label lblDisplayString;
        private System.Windows.Forms.Label lblCallFlow;
        private System.Windows.Forms.Label lblExtnStart;
        private System.Windows.Forms.Label lblExtnRange;
        private System.Windows.Forms.TextBox txtDisplayString;
        private System.Windows.Forms.TextBox txtCallFlow;
        private WindowsControlLibrary.TextBoxNumericEx txtNumExtn;
        private System.Windows.Forms.NumericUpDown numUpdExtnRange;
    }
}
