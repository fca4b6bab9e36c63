namespace Galdevia.IPOffice.Manager
{
    partial class UserRightsPages
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage TabSheetPrivileges;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelPriority;
        private System.Windows.Forms.TextBox EditName;
        private System.Windows.Forms.CheckBox CheckBoxCallBar;
        private System.Windows.Forms.TabPage TabSheetShortcodes;
        private System.Windows.Forms.ContextMenuStrip PopupShortCodes;
        private System.Windows.Forms.ToolStripMenuItem AddShortCode;
        private System.Windows.Forms.ToolStripMenuItem EditShortCode;
        private System.Windows.Forms.ToolStripMenuItem DeleteShortCode;
        private System.Windows.Forms.BindingSource managedCfgUserRestrictionsBindingSource;
        private ListViewShortCodeEdit lvShortCodes;
        private System.Windows.Forms.ComboBox PriorityComboBox;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRightsPages));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabSheetPrivileges = new System.Windows.Forms.TabPage();
            this.PriorityComboBox = new System.Windows.Forms.ComboBox();
            this.managedCfgUserRestrictionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelPriority = new System.Windows.Forms.Label();
            this.EditName = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CheckBoxCallBar = new System.Windows.Forms.CheckBox();
            this.TabSheetShortcodes = new System.Windows.Forms.TabPage();
            this.lvShortCodes = new Galdevia.IPOffice.Manager.ListViewShortCodeEdit();
            this.PopupShortCodes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddShortCode = new System.Windows.Forms.ToolStripMenuItem();
            this.EditShortCode = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteShortCode = new System.Windows.Forms.ToolStripMenuItem();
            this.TabControl1.SuspendLayout();
            this.TabSheetPrivileges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgUserRestrictionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.TabSheetShortcodes.SuspendLayout();
            this.PopupShortCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabSheetPrivileges);
            this.TabControl1.Controls.Add(this.TabSheetShortcodes);
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Tag = "4096";
            // 
            // TabSheetPrivileges
            // 
            this.TabSheetPrivileges.Controls.Add(this.PriorityComboBox);
            this.TabSheetPrivileges.Controls.Add(this.LabelName);
            this.TabSheetPrivileges.Controls.Add(this.LabelPriority);
            this.TabSheetPrivileges.Controls.Add(this.EditName);
            this.TabSheetPrivileges.Controls.Add(this.CheckBoxCallBar);
            resources.ApplyResources(this.TabSheetPrivileges, "TabSheetPrivileges");
            this.TabSheetPrivileges.Name = "TabSheetPrivileges";
            this.TabSheetPrivileges.UseVisualStyleBackColor = true;
            // 
            // PriorityComboBox
            // 
            this.PriorityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserRestrictionsBindingSource, "PriorityAsString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriorityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.PriorityComboBox, "PriorityComboBox");
            this.PriorityComboBox.Name = "PriorityComboBox";
            this.PriorityComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // managedCfgUserRestrictionsBindingSource
            // 
            this.managedCfgUserRestrictionsBindingSource.DataSource = typeof(ManagedCfgUserRestrictions);
            // 
            // LabelName
            // 
            resources.ApplyResources(this.LabelName, "LabelName");
            this.LabelName.Name = "LabelName";
            // 
            // LabelPriority
            // 
            resources.ApplyResources(this.LabelPriority, "LabelPriority");
            this.LabelPriority.Name = "LabelPriority";
            // 
            // EditName
            // 
            this.EditName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserRestrictionsBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EditName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            resources.ApplyResources(this.EditName, "EditName");
            this.EditName.Name = "EditName";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // CheckBoxCallBar
            // 
            this.CheckBoxCallBar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRestrictionsBindingSource, "CallBar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.CheckBoxCallBar, "CheckBoxCallBar");
            this.CheckBoxCallBar.Name = "CheckBoxCallBar";
            // 
            // TabSheetShortcodes
            // 
            this.TabSheetShortcodes.Controls.Add(this.lvShortCodes);
            resources.ApplyResources(this.TabSheetShortcodes, "TabSheetShortcodes");
            this.TabSheetShortcodes.Name = "TabSheetShortcodes";
            this.TabSheetShortcodes.UseVisualStyleBackColor = true;
            // 
            // lvShortCodes
            // 
            resources.ApplyResources(this.lvShortCodes, "lvShortCodes");
            this.lvShortCodes.DataRecord = typeof(ManagedCfgShortCode);
            this.lvShortCodes.EditEntryCaption = "Edit Shortcode";
            this.lvShortCodes.Editing = false;
            this.lvShortCodes.ItemArray = null;
            this.lvShortCodes.Name = "lvShortCodes";
            this.lvShortCodes.NewEntryCaption = "New Shortcode";
            this.lvShortCodes.ShortCodes = ((System.Collections.ArrayList)(resources.GetObject("lvShortCodes.ShortCodes")));
            // 
            // PopupShortCodes
            // 
            this.PopupShortCodes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddShortCode,
            this.EditShortCode,
            this.DeleteShortCode});
            this.PopupShortCodes.Name = "PopupShortCodes";
            resources.ApplyResources(this.PopupShortCodes, "PopupShortCodes");
            // 
            // AddShortCode
            // 
            this.AddShortCode.Name = "AddShortCode";
            resources.ApplyResources(this.AddShortCode, "AddShortCode");
            // 
            // EditShortCode
            // 
            this.EditShortCode.Name = "EditShortCode";
            resources.ApplyResources(this.EditShortCode, "EditShortCode");
            // 
            // DeleteShortCode
            // 
            this.DeleteShortCode.Name = "DeleteShortCode";
            resources.ApplyResources(this.DeleteShortCode, "DeleteShortCode");
            // 
            // UserRightsPages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.TabControl1);
            this.Name = "UserRightsPages";
            this.TabControl1.ResumeLayout(false);
            this.TabSheetPrivileges.ResumeLayout(false);
            this.TabSheetPrivileges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgUserRestrictionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.TabSheetShortcodes.ResumeLayout(false);
            this.PopupShortCodes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
