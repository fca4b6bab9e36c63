namespace Galdevia.IPOffice.Manager
{
    partial class ExtensionPagesD100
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionPagesD100));
            this.managedCfgExtnD100BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ForceAuth_label = new CheckboxLabel();
            this.ForceAuth_cb = new NoLabelCheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ExtensionPageD100 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblD100Id = new System.Windows.Forms.Label();
            this.cmbD100Id = new System.Windows.Forms.ComboBox();
            this.ExtensionPageDS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).BeginInit();
            this.ExtensionBaseTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnD100BindingSource)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.ExtensionPageD100.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExtensionPageDS
            // 
            this.ExtensionPageDS.Controls.Add(this.tableLayoutPanel2);
            this.ExtensionPageDS.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            // 
            // ExtensionBaseTabControl
            // 
            this.ExtensionBaseTabControl.Controls.Add(this.ExtensionPageD100);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageD100, 0);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageDS, 0);
            // 
            // managedCfgExtnD100BindingSource
            // 
            this.managedCfgExtnD100BindingSource.DataSource = typeof(ManagedCfgExtnD100);
            // 
            // ForceAuth_label
            // 
            resources.ApplyResources(this.ForceAuth_label, "ForceAuth_label");
            this.ForceAuth_label.LinkedCheckBox = this.ForceAuth_cb;
            this.ForceAuth_label.Name = "ForceAuth_label";
            this.ForceAuth_label.TabStop = true;
            // 
            // ForceAuth_cb
            // 
            resources.ApplyResources(this.ForceAuth_cb, "ForceAuth_cb");
            this.ForceAuth_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgExtnD100BindingSource, "ForceAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForceAuth_cb.Name = "ForceAuth_cb";
            this.ForceAuth_cb.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.ForceAuth_cb, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ForceAuth_label, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ExtensionPageD100
            // 
            this.ExtensionPageD100.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ExtensionPageD100, "ExtensionPageD100");
            this.ExtensionPageD100.Name = "ExtensionPageD100";
            this.ExtensionPageD100.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.lblD100Id, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbD100Id, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lblD100Id
            // 
            resources.ApplyResources(this.lblD100Id, "lblD100Id");
            this.lblD100Id.Name = "lblD100Id";
            // 
            // cmbD100Id
            // 
            resources.ApplyResources(this.cmbD100Id, "cmbD100Id");
            this.cmbD100Id.FormattingEnabled = true;
            this.cmbD100Id.Name = "cmbD100Id";
            this.cmbD100Id.SelectedIndexChanged += new System.EventHandler(this.cmbD100Id_SelectedIndexChanged);
            // 
            // ExtensionPagesD100
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExtensionPagesD100";
            this.ExtensionPageDS.ResumeLayout(false);
            this.ExtensionPageDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).EndInit();
            this.ExtensionBaseTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnD100BindingSource)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ExtensionPageD100.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource managedCfgExtnD100BindingSource;
        private CheckboxLabel ForceAuth_label;
        private NoLabelCheckBox ForceAuth_cb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TabPage ExtensionPageD100;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblD100Id;
        private System.Windows.Forms.ComboBox cmbD100Id;
    }
}
