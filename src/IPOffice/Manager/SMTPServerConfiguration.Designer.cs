namespace Galdevia.IPOffice.Manager
{
    partial class SMTPServerConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMTPServerConfiguration));
            this.tlpSMTPServerConfig = new System.Windows.Forms.TableLayoutPanel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.gbSMTP = new System.Windows.Forms.GroupBox();
            this.tlpSMTPServerParameters = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseCRAMMD5 = new System.Windows.Forms.CheckBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.tbSMTPMailServerIPAddr = new WindowsControlLibrary.IPAddressControl();
            this.lblPort = new System.Windows.Forms.Label();
            this.tbSMTPPort = new System.Windows.Forms.TextBox();
            this.lblEmailFromAddr = new System.Windows.Forms.Label();
            this.tbFromEmailAddress = new System.Windows.Forms.TextBox();
            this.chkSMTPServerRequiresAuthentication = new System.Windows.Forms.CheckBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.chkUseTLS = new System.Windows.Forms.CheckBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedCfgSNMPMgmtSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlpSMTPServerConfig.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.gbSMTP.SuspendLayout();
            this.tlpSMTPServerParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPMgmtSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpSMTPServerConfig
            // 
            resources.ApplyResources(this.tlpSMTPServerConfig, "tlpSMTPServerConfig", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpSMTPServerConfig.Controls.Add(this.plHelper, 0, 1);
            this.tlpSMTPServerConfig.Controls.Add(this.gbSMTP, 1, 1);
            this.tlpSMTPServerConfig.Name = "tlpSMTPServerConfig";
            // 
            // plHelper
            // 
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.plHelper.Name = "plHelper";
            // 
            // tlpHelper
            // 
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpHelper, "tlpHelper", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpHelper.Controls.Add(this.lblHelperHeader, 1, 0);
            this.tlpHelper.Controls.Add(this.lblHelperContent, 1, 1);
            this.tlpHelper.Controls.Add(this.pbHelper, 0, 0);
            this.tlpHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.MinimumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.Name = "tlpHelper";
            // 
            // lblHelperHeader
            // 
            resources.ApplyResources(this.lblHelperHeader, "lblHelperHeader");
            this.lblHelperHeader.ForeColor = System.Drawing.Color.White;
            this.lblHelperHeader.Name = "lblHelperHeader";
            // 
            // lblHelperContent
            // 
            resources.ApplyResources(this.lblHelperContent, "lblHelperContent");
            this.lblHelperContent.Name = "lblHelperContent";
            // 
            // pbHelper
            // 
            resources.ApplyResources(this.pbHelper, "pbHelper");
            this.pbHelper.Name = "pbHelper";
            this.pbHelper.TabStop = false;
            // 
            // gbSMTP
            // 
            this.gbSMTP.Controls.Add(this.tlpSMTPServerParameters);
            resources.ApplyResources(this.gbSMTP, "gbSMTP");
            this.gbSMTP.Name = "gbSMTP";
            this.gbSMTP.TabStop = false;
            // 
            // tlpSMTPServerParameters
            // 
            resources.ApplyResources(this.tlpSMTPServerParameters, "tlpSMTPServerParameters", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpSMTPServerParameters.Controls.Add(this.chkUseCRAMMD5, 0, 7);
            this.tlpSMTPServerParameters.Controls.Add(this.lblIPAddress, 0, 0);
            this.tlpSMTPServerParameters.Controls.Add(this.tbSMTPMailServerIPAddr, 1, 0);
            this.tlpSMTPServerParameters.Controls.Add(this.lblPort, 0, 1);
            this.tlpSMTPServerParameters.Controls.Add(this.tbSMTPPort, 1, 1);
            this.tlpSMTPServerParameters.Controls.Add(this.lblEmailFromAddr, 0, 2);
            this.tlpSMTPServerParameters.Controls.Add(this.tbFromEmailAddress, 1, 2);
            this.tlpSMTPServerParameters.Controls.Add(this.chkSMTPServerRequiresAuthentication, 0, 4);
            this.tlpSMTPServerParameters.Controls.Add(this.lblUserName, 0, 5);
            this.tlpSMTPServerParameters.Controls.Add(this.lblPassword, 0, 6);
            this.tlpSMTPServerParameters.Controls.Add(this.tbUserName, 1, 5);
            this.tlpSMTPServerParameters.Controls.Add(this.tbPassword, 1, 6);
            this.tlpSMTPServerParameters.Controls.Add(this.chkUseTLS, 0, 3);
            this.tlpSMTPServerParameters.Name = "tlpSMTPServerParameters";
            // 
            // chkUseCRAMMD5
            // 
            resources.ApplyResources(this.chkUseCRAMMD5, "chkUseCRAMMD5");
            this.tlpSMTPServerParameters.SetColumnSpan(this.chkUseCRAMMD5, 2);
            this.chkUseCRAMMD5.Name = "chkUseCRAMMD5";
            this.chkUseCRAMMD5.UseVisualStyleBackColor = true;
            this.chkUseCRAMMD5.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // tbSMTPMailServerIPAddr
            // 
            this.tbSMTPMailServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.tbSMTPMailServerIPAddr, "tbSMTPMailServerIPAddr");
            this.tbSMTPMailServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.tbSMTPMailServerIPAddr.DrawBorder = true;
            this.tbSMTPMailServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tbSMTPMailServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("tbSMTPMailServerIPAddr.IPAddress")));
            this.tbSMTPMailServerIPAddr.Name = "tbSMTPMailServerIPAddr";
            this.tbSMTPMailServerIPAddr.ReadOnly = false;
            this.tbSMTPMailServerIPAddr.Validated += new System.EventHandler(this.DataChanged);
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // tbSMTPPort
            // 
            resources.ApplyResources(this.tbSMTPPort, "tbSMTPPort");
            this.tbSMTPPort.Name = "tbSMTPPort";
            this.tbSMTPPort.TextChanged += new System.EventHandler(this.DataChanged);
            this.tbSMTPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSMTPPort_KeyPress);
            // 
            // lblEmailFromAddr
            // 
            resources.ApplyResources(this.lblEmailFromAddr, "lblEmailFromAddr");
            this.lblEmailFromAddr.Name = "lblEmailFromAddr";
            // 
            // tbFromEmailAddress
            // 
            resources.ApplyResources(this.tbFromEmailAddress, "tbFromEmailAddress");
            this.tbFromEmailAddress.Name = "tbFromEmailAddress";
            this.tbFromEmailAddress.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // chkSMTPServerRequiresAuthentication
            // 
            resources.ApplyResources(this.chkSMTPServerRequiresAuthentication, "chkSMTPServerRequiresAuthentication");
            this.chkSMTPServerRequiresAuthentication.BackColor = System.Drawing.Color.Transparent;
            this.tlpSMTPServerParameters.SetColumnSpan(this.chkSMTPServerRequiresAuthentication, 2);
            this.chkSMTPServerRequiresAuthentication.Name = "chkSMTPServerRequiresAuthentication";
            this.chkSMTPServerRequiresAuthentication.UseVisualStyleBackColor = false;
            this.chkSMTPServerRequiresAuthentication.CheckedChanged += new System.EventHandler(this.chkSMTPServerRequiresAuthentication_CheckedChanged);
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // tbUserName
            // 
            resources.ApplyResources(this.tbUserName, "tbUserName");
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // chkUseTLS
            // 
            resources.ApplyResources(this.chkUseTLS, "chkUseTLS");
            this.chkUseTLS.Name = "chkUseTLS";
            this.chkUseTLS.UseVisualStyleBackColor = true;
            this.chkUseTLS.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // SMTPServerConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpSMTPServerConfig);
            this.Name = "SMTPServerConfiguration";
            this.tlpSMTPServerConfig.ResumeLayout(false);
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.gbSMTP.ResumeLayout(false);
            this.tlpSMTPServerParameters.ResumeLayout(false);
            this.tlpSMTPServerParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgSNMPMgmtSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpSMTPServerConfig;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.GroupBox gbSMTP;
        private System.Windows.Forms.TableLayoutPanel tlpSMTPServerParameters;
        private System.Windows.Forms.Label lblIPAddress;
        private WindowsControlLibrary.IPAddressControl tbSMTPMailServerIPAddr;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox tbSMTPPort;
        private System.Windows.Forms.Label lblEmailFromAddr;
        private System.Windows.Forms.TextBox tbFromEmailAddress;
        private System.Windows.Forms.CheckBox chkSMTPServerRequiresAuthentication;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.CheckBox chkUseCRAMMD5;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSNMPMgmtSettingsBindingSource;
        private System.Windows.Forms.CheckBox chkUseTLS;
    }
}
