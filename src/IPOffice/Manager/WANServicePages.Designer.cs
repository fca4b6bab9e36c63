namespace Galdevia.IPOffice.Manager
{
    using System.Windows.Forms;

    partial class WANServicePages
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WANServicePages));
            this.DialInTabPage = new System.Windows.Forms.TabPage();
            this.listViewItemEdit1 = new Galdevia.IPOffice.Manager.ListViewItemEdit();
            this.CfgServiceTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgServiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPPPBindingSource)).BeginInit();
            this.DialInTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // CfgServiceTab
            // 
            this.CfgServiceTab.Controls.Add(this.DialInTabPage);
            this.CfgServiceTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgServiceTab_DrawItem);
            this.CfgServiceTab.SelectedIndexChanged += new System.EventHandler(this.CfgServiceTab_SelectedIndexChanged);
            this.CfgServiceTab.Controls.SetChildIndex(this.DialInTabPage, 0);
            this.CfgServiceTab.Controls.SetChildIndex(this.CfgServiceForm, 0);
            // 
            // DialInTabPage
            // 
            resources.ApplyResources(this.DialInTabPage, "DialInTabPage");
            this.DialInTabPage.Controls.Add(this.listViewItemEdit1);
            this.DialInTabPage.Name = "DialInTabPage";
            this.DialInTabPage.Tag = "262144";
            this.DialInTabPage.UseVisualStyleBackColor = true;
            // 
            // listViewItemEdit1
            // 
            resources.ApplyResources(this.listViewItemEdit1, "listViewItemEdit1");
            this.listViewItemEdit1.EditEntryCaption = "Edit Telephone Number";
            this.listViewItemEdit1.Editing = false;
            this.listViewItemEdit1.EditTabItemLabel = "Telephone Number";
            this.listViewItemEdit1.EditTabItemText = global::Galdevia.IPOffice.Manager.Properties.Resources.Dele;
            this.listViewItemEdit1.ItemArray = null;
            this.listViewItemEdit1.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewItemEdit1.Name = "listViewItemEdit1";
            this.listViewItemEdit1.NewEntryCaption = "New Telephone Number";
            // 
            // WANServicePages
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WANServicePages";
            this.Load += new System.EventHandler(this.WANServicePages_Load);
            this.CfgServiceTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgServiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgPPPBindingSource)).EndInit();
            this.DialInTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage DialInTabPage;
        private ListViewItemEdit listViewItemEdit1;

    }
}
