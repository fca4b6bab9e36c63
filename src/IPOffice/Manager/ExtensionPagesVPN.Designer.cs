namespace Galdevia.IPOffice.Manager
{
    using Galdevia.IPOffice.Manager.UserControls;

    partial class ExtensionPagesVPN
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabPage Voip_TAB;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionPagesVPN));
            this.managedCfgVoIPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgExtnVPNBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Voip_TAB = new System.Windows.Forms.TabPage();
            this.voipControl = new Galdevia.IPOffice.Manager.UserControls.VoipControl();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).BeginInit();
            this.ExtensionBaseTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnVPNBindingSource)).BeginInit();
            this.Voip_TAB.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExtensionPageDS
            // 
            resources.ApplyResources(this.ExtensionPageDS, "ExtensionPageDS");
            // 
            // ExtensionBaseTabControl
            // 
            this.ExtensionBaseTabControl.Controls.Add(this.Voip_TAB);
            resources.ApplyResources(this.ExtensionBaseTabControl, "ExtensionBaseTabControl");
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.Voip_TAB, 0);
            this.ExtensionBaseTabControl.Controls.SetChildIndex(this.ExtensionPageDS, 0);
            // 
            // managedCfgVoIPBindingSource
            // 
            this.managedCfgVoIPBindingSource.DataSource = typeof(ManagedCfgVoIP);
            // 
            // Voip_TAB
            // 
            resources.ApplyResources(this.Voip_TAB, "Voip_TAB");
            this.Voip_TAB.Controls.Add(this.voipControl);
            this.Voip_TAB.Name = "Voip_TAB";
            this.Voip_TAB.Tag = "8192";
            this.Voip_TAB.UseVisualStyleBackColor = true;
            // 
            // voipControl
            // 
            resources.ApplyResources(this.voipControl, "voipControl");
            this.voipControl.DataRecord = null;
            this.voipControl.Name = "voipControl";
            this.voipControl.VoIP = null;
            this.voipControl.Load += new System.EventHandler(this.voipControl_Load);
            // 
            // ExtensionPagesVPN
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExtensionPagesVPN";
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnDSBindingSource)).EndInit();
            this.ExtensionBaseTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgVoIPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgExtnVPNBindingSource)).EndInit();
            this.Voip_TAB.ResumeLayout(false);
            this.Voip_TAB.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource managedCfgVoIPBindingSource;
        private System.Windows.Forms.BindingSource managedCfgExtnVPNBindingSource;
        private VoipControl voipControl;
    }
}
