using System.Windows.Forms;


namespace Galdevia.IPOffice.Manager
{
    partial class ALSSequenceProgramming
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALSSequenceProgramming));
            this.txtBoxALSSequence = new System.Windows.Forms.TextBox();
            this.btnClearALS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtBoxALSSequence
            // 
            this.txtBoxALSSequence.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtBoxALSSequence, "txtBoxALSSequence");
            this.txtBoxALSSequence.Name = "txtBoxALSSequence";
            this.txtBoxALSSequence.ReadOnly = true;
            this.txtBoxALSSequence.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBoxALSSequence_MouseDown);
            // 
            // btnClearALS
            // 
            resources.ApplyResources(this.btnClearALS, "btnClearALS");
            this.btnClearALS.Name = "btnClearALS";
            this.btnClearALS.UseVisualStyleBackColor = true;
            this.btnClearALS.Click += new System.EventHandler(this.btnClearALS_Click);
            // 
            // ALSSequenceProgramming
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClearALS);
            this.Controls.Add(this.txtBoxALSSequence);
            this.Name = "ALSSequenceProgramming";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox txtBoxALSSequence;
        private Button btnClearALS;
    }
}
