namespace Galdevia.IPOffice.Manager.UserControls
{
    partial class ListViewCallByCallEdit
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbShortcode;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.ComboBox cbBearer;
        private System.Windows.Forms.ComboBox cbService;
        private System.Windows.Forms.BindingSource managedCfgCBCEntryBindingSource;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewCallByCallEdit));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbShortcode = new System.Windows.Forms.TextBox();
            this.managedCfgCBCEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.cbBearer = new System.Windows.Forms.ComboBox();
            this.cbService = new System.Windows.Forms.ComboBox();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgCBCEntryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbShortcode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbNumber, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbBearer, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbService, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            // tbShortcode
            // 
            resources.ApplyResources(this.tbShortcode, "tbShortcode");
            this.tbShortcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCBCEntryBindingSource, "ShortCode", true));
            this.tbShortcode.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxShortcodeLen", true));
            this.tbShortcode.Name = "tbShortcode";
            // 
            // managedCfgCBCEntryBindingSource
            // 
            this.managedCfgCBCEntryBindingSource.DataSource = typeof(ManagedCfgCBCEntry);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // tbNumber
            // 
            resources.ApplyResources(this.tbNumber, "tbNumber");
            this.tbNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgCBCEntryBindingSource, "Number", true));
            this.tbNumber.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.tbNumber.Name = "tbNumber";
            // 
            // cbBearer
            // 
            resources.ApplyResources(this.cbBearer, "cbBearer");
            this.cbBearer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgCBCEntryBindingSource, "Bearer", true));
            this.cbBearer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBearer.FormattingEnabled = true;
            this.cbBearer.Name = "cbBearer";
            // 
            // cbService
            // 
            resources.ApplyResources(this.cbService, "cbService");
            this.cbService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbService.FormattingEnabled = true;
            this.cbService.Name = "cbService";
            // 
            // ListViewCallByCallEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ListViewCallByCallEdit";
            this.Load += new System.EventHandler(this.ListViewCallByCallEdit_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgCBCEntryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
