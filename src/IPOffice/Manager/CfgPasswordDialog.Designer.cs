namespace Galdevia.IPOffice.Manager
{
    partial class CfgPasswordDialog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgPasswordDialog));
            this.lblEnterPassword = new System.Windows.Forms.Label();
            this.txtPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelRenterPassword = new System.Windows.Forms.Label();
            this.txtReenterPassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.errorProviderMinPwdLength = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderPwdConfirm = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMinPwdLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPwdConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEnterPassword
            // 
            this.lblEnterPassword.AutoSize = true;
            this.lblEnterPassword.Location = new System.Drawing.Point(24, 59);
            this.lblEnterPassword.Name = "lblEnterPassword";
            this.lblEnterPassword.Size = new System.Drawing.Size(193, 13);
            this.lblEnterPassword.TabIndex = 1;
            this.lblEnterPassword.Text = "Enter Password (Minimum 8 characters)";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(223, 59);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(172, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(94, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelRenterPassword
            // 
            this.labelRenterPassword.AutoSize = true;
            this.labelRenterPassword.Location = new System.Drawing.Point(24, 89);
            this.labelRenterPassword.Name = "labelRenterPassword";
            this.labelRenterPassword.Size = new System.Drawing.Size(180, 13);
            this.labelRenterPassword.TabIndex = 1;
            this.labelRenterPassword.Text = "Re-enter password (For confirmation)";
            // 
            // txtReenterPassword
            // 
            this.txtReenterPassword.Location = new System.Drawing.Point(223, 86);
            this.txtReenterPassword.Name = "txtReenterPassword";
            this.txtReenterPassword.PasswordChar = '*';
            this.txtReenterPassword.Size = new System.Drawing.Size(172, 20);
            this.txtReenterPassword.TabIndex = 1;
            this.txtReenterPassword.UseSystemPasswordChar = true;
            this.txtReenterPassword.TextChanged += new System.EventHandler(this.txtReenterPassword_TextChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(256, 128);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(24, 22);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(348, 13);
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Text = "Enter a password to encrypt the file or leave empty to save unencrypted.";
            // 
            // errorProviderMinPwdLength
            // 
            this.errorProviderMinPwdLength.ContainerControl = this;
            this.errorProviderMinPwdLength.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderMinPwdLength.Icon")));
            // 
            // errorProviderPwdConfirm
            // 
            this.errorProviderPwdConfirm.ContainerControl = this;
            this.errorProviderPwdConfirm.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderPwdConfirm.Icon")));
            // 
            // CfgPasswordDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(428, 171);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtReenterPassword);
            this.Controls.Add(this.labelRenterPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblEnterPassword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(444, 209);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(444, 209);
            this.Name = "CfgPasswordDialog";
            this.Text = "Save Configuration File";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CfgPasswordDialog_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMinPwdLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPwdConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblEnterPassword;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelRenterPassword;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtReenterPassword;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ErrorProvider errorProviderMinPwdLength;
        private System.Windows.Forms.ErrorProvider errorProviderPwdConfirm;
    }
}
