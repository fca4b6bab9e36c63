namespace Galdevia.IPOffice.Manager
{
    partial class FCfgTunnelSelectionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl TunnelSelectControl;
        private System.Windows.Forms.TabPage TunnelSelectSheet;
        private System.Windows.Forms.RadioButton TunnelTypeGroup;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCfgTunnelSelectionForm));
            this.TunnelSelectControl = new System.Windows.Forms.TabControl();
            this.TunnelSelectSheet = new System.Windows.Forms.TabPage();
            this.TunnelTypeGroup = new System.Windows.Forms.RadioButton();
            this.TunnelSelectControl.SuspendLayout();
            this.TunnelSelectSheet.SuspendLayout();
            this.SuspendLayout();
            // 
            // TunnelSelectControl
            // 
            this.TunnelSelectControl.Controls.Add(this.TunnelSelectSheet);
            resources.ApplyResources(this.TunnelSelectControl, "TunnelSelectControl");
            this.TunnelSelectControl.Name = "TunnelSelectControl";
            this.TunnelSelectControl.SelectedIndex = 0;
            // 
            // TunnelSelectSheet
            // 
            this.TunnelSelectSheet.Controls.Add(this.TunnelTypeGroup);
            resources.ApplyResources(this.TunnelSelectSheet, "TunnelSelectSheet");
            this.TunnelSelectSheet.Name = "TunnelSelectSheet";
            this.TunnelSelectSheet.UseVisualStyleBackColor = true;
            // 
            // TunnelTypeGroup
            // 
            resources.ApplyResources(this.TunnelTypeGroup, "TunnelTypeGroup");
            this.TunnelTypeGroup.Name = "TunnelTypeGroup";
            // 
            // FCfgTunnelSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.TunnelSelectControl);
            this.Name = "FCfgTunnelSelectionForm";
            this.TunnelSelectControl.ResumeLayout(false);
            this.TunnelSelectSheet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
