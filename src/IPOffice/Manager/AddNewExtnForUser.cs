/*
 * Declares the dialog's controls and state fields and builds its layout. InitializeComponent
 * creates the extension-type radio buttons, the password group with two SecTextBox fields and the
 * OK button, and nests them in table layouts sized from resources. It wires every radio button to
 * one CheckedChanged handler and the password box to its TextChanged, KeyPress and Validating
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Galdevia.IPOffice.Manager.Properties;


namespace Galdevia.IPOffice.Manager
{
        
    public partial class AddNewExtnForUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the ErrorProvider, which is created with this container, so disposing it also
        /// disposes the provider.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.Windows.Forms.TableLayoutPanel tableLayoutpanel;
        private System.Windows.Forms.Label AskNewVoipExtn_label;
        private System.Windows.Forms.RadioButton EXTNH323_rb;
        private System.Windows.Forms.RadioButton EXTNSIP_rb;
        private System.Windows.Forms.RadioButton NONE_rb;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;	
        private System.Windows.Forms.RadioButton EXTND100_rb;
        private System.Windows.Forms.RadioButton EXTNADMM_rb;
        /// <summary>
        /// Set in the constructor and read by the handlers for version checks and extension counts.
        /// </summary>
        private ManagedCfgSystem _mySystem;
        /// <summary>
        /// Passed on to the password complexity check.
        /// </summary>
        private string _extn;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewExtnForUser));
            this.tableLayoutpanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.EXTNADMM_rb = new System.Windows.Forms.RadioButton();
            this.EXTND100_rb = new System.Windows.Forms.RadioButton();
            this.NONE_rb = new System.Windows.Forms.RadioButton();
            this.EXTNSIP_rb = new System.Windows.Forms.RadioButton();
            this.EXTNH323_rb = new System.Windows.Forms.RadioButton();
            this.AskNewVoipExtn_label = new System.Windows.Forms.Label();
            this.grpPassword = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtPhonePassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.txtConfirmPhonePassword = new Galdevia.IPOffice.SecurityManager.SecTextBox();
            this.OKBtn = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutpanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPassword.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutpanel
            // 
            resources.ApplyResources(this.tableLayoutpanel, "tableLayoutpanel", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutpanel.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutpanel.Controls.Add(this.AskNewVoipExtn_label, 0, 0);
            this.tableLayoutpanel.Controls.Add(this.grpPassword, 0, 3);
            this.tableLayoutpanel.Controls.Add(this.OKBtn, 0, 4);
            this.tableLayoutpanel.Name = "tableLayoutpanel";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.EXTNADMM_rb, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.EXTND100_rb, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.NONE_rb, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.EXTNSIP_rb, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.EXTNH323_rb, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // EXTNADMM_rb
            // 
            resources.ApplyResources(this.EXTNADMM_rb, "EXTNADMM_rb");
            this.EXTNADMM_rb.Name = "EXTNADMM_rb";
            this.EXTNADMM_rb.TabStop = true;
            this.EXTNADMM_rb.UseVisualStyleBackColor = true;
            this.EXTNADMM_rb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // EXTND100_rb
            // 
            resources.ApplyResources(this.EXTND100_rb, "EXTND100_rb");
            this.EXTND100_rb.Name = "EXTND100_rb";
            this.EXTND100_rb.TabStop = true;
            this.EXTND100_rb.UseVisualStyleBackColor = true;
            this.EXTND100_rb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // NONE_rb
            // 
            resources.ApplyResources(this.NONE_rb, "NONE_rb");
            this.NONE_rb.Name = "NONE_rb";
            this.NONE_rb.TabStop = true;
            this.NONE_rb.UseVisualStyleBackColor = true;
            this.NONE_rb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // EXTNSIP_rb
            // 
            resources.ApplyResources(this.EXTNSIP_rb, "EXTNSIP_rb");
            this.EXTNSIP_rb.Name = "EXTNSIP_rb";
            this.EXTNSIP_rb.TabStop = true;
            this.EXTNSIP_rb.UseVisualStyleBackColor = true;
            this.EXTNSIP_rb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // EXTNH323_rb
            // 
            resources.ApplyResources(this.EXTNH323_rb, "EXTNH323_rb");
            this.EXTNH323_rb.Name = "EXTNH323_rb";
            this.EXTNH323_rb.TabStop = true;
            this.EXTNH323_rb.UseVisualStyleBackColor = true;
            this.EXTNH323_rb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // AskNewVoipExtn_label
            // 
            resources.ApplyResources(this.AskNewVoipExtn_label, "AskNewVoipExtn_label");
            this.AskNewVoipExtn_label.Name = "AskNewVoipExtn_label";
            // 
            // grpPassword
            // 
            this.grpPassword.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.grpPassword, "grpPassword");
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.lblPassword, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblConfirmPassword, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtPhonePassword, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtConfirmPhonePassword, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblConfirmPassword
            // 
            resources.ApplyResources(this.lblConfirmPassword, "lblConfirmPassword");
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            // 
            // txtPhonePassword
            // 
            resources.ApplyResources(this.txtPhonePassword, "txtPhonePassword");
            this.txtPhonePassword.Name = "txtPhonePassword";
            this.txtPhonePassword.UseSystemPasswordChar = true;
            this.txtPhonePassword.TextChanged += new System.EventHandler(this.txtPhonePassword_TextChanged);
            this.txtPhonePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhonePassword_KeyPress);
            this.txtPhonePassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPhonePassword_Validating);
            // 
            // txtConfirmPhonePassword
            // 
            resources.ApplyResources(this.txtConfirmPhonePassword, "txtConfirmPhonePassword");
            this.txtConfirmPhonePassword.Name = "txtConfirmPhonePassword";
            this.txtConfirmPhonePassword.UseSystemPasswordChar = true;
            // 
            // OKBtn
            // 
            resources.ApplyResources(this.OKBtn, "OKBtn");
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AddNewExtnForUser
            // 
            this.AcceptButton = this.OKBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutpanel);
            this.Name = "AddNewExtnForUser";
            this.TopMost = true;
            this.tableLayoutpanel.ResumeLayout(false);
            this.tableLayoutpanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpPassword.ResumeLayout(false);
            this.grpPassword.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Extn Passwords controls

        #region EXTN Passwords
        /// <summary>
        /// Shown only when SIP, H323 or D100 is selected on version 11 or higher.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblConfirmPassword;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtPhonePassword;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtConfirmPhonePassword;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
        #endregion
    }
}
