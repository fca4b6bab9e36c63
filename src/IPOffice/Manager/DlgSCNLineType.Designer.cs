namespace Galdevia.IPOffice.Manager
{
    partial class DlgSCNLineType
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSCNLineType));
            this.grpSupplementary = new System.Windows.Forms.GroupBox();
            this.rbSCNFallback = new System.Windows.Forms.RadioButton();
            this.rbSCN = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSupplementary.SuspendLayout();
            this.SuspendLayout();
            // grpSupplementary
            this.grpSupplementary.Controls.Add(this.rbSCNFallback);
            this.grpSupplementary.Controls.Add(this.rbSCN);
            resources.ApplyResources(this.grpSupplementary, "grpSupplementary");
            this.grpSupplementary.Name = "grpSupplementary";
            this.grpSupplementary.TabStop = false;
            // rbSCNFallback
            resources.ApplyResources(this.rbSCNFallback, "rbSCNFallback");
            this.rbSCNFallback.Name = "rbSCNFallback";
            this.rbSCNFallback.TabStop = true;
            this.rbSCNFallback.UseVisualStyleBackColor = true;
            // rbSCN
            resources.ApplyResources(this.rbSCN, "rbSCN");
            this.rbSCN.Name = "rbSCN";
            this.rbSCN.TabStop = true;
            this.rbSCN.UseVisualStyleBackColor = true;
            // btnOk
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // btnCancel
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // DlgSCNLineType
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpSupplementary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DlgSCNLineType";
            this.grpSupplementary.ResumeLayout(false);
            this.grpSupplementary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSupplementary;
        private System.Windows.Forms.RadioButton rbSCNFallback;
        private System.Windows.Forms.RadioButton rbSCN;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
