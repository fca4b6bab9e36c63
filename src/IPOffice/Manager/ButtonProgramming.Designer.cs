namespace Galdevia.IPOffice.Manager
{
    partial class ButtonProgramming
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonProgramming));
            this.panelUserAndPhoneConnected = new System.Windows.Forms.Panel();
            this.cmbBoxPhoneConnected = new System.Windows.Forms.ComboBox();
            this.lblPhoneConnected = new System.Windows.Forms.Label();
            this.cmbBoxUser = new System.Windows.Forms.ComboBox();
            this.lblSelectUser = new System.Windows.Forms.Label();
            this.panelAvailableUsers = new System.Windows.Forms.Panel();
            this.ListAvailableUsers = new System.Windows.Forms.ListView();
            this.btnPrintLabelsForSelectedExtensions = new System.Windows.Forms.Button();
            this.btnCopyButtontoUsers = new System.Windows.Forms.Button();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.tlpContainer = new System.Windows.Forms.TableLayoutPanel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.userControlButtonProgramming = new UserControlButtonProgramming();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkBoxEnableALS = new System.Windows.Forms.CheckBox();
            this.btnPrintLabelsForThisExtension = new System.Windows.Forms.Button();
            this.alsSequenceProgramming = new ALSSequenceProgramming();
            this.grpBoxUserButtons = new System.Windows.Forms.GroupBox();
            this.grpBoxCopyandPrint = new System.Windows.Forms.GroupBox();
            this.panelUserAndPhoneConnected.SuspendLayout();
            this.panelAvailableUsers.SuspendLayout();
            this.tlpContainer.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.panel1.SuspendLayout();
            this.grpBoxUserButtons.SuspendLayout();
            this.grpBoxCopyandPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUserAndPhoneConnected
            // 
            resources.ApplyResources(this.panelUserAndPhoneConnected, "panelUserAndPhoneConnected");
            this.panelUserAndPhoneConnected.Controls.Add(this.cmbBoxPhoneConnected);
            this.panelUserAndPhoneConnected.Controls.Add(this.lblPhoneConnected);
            this.panelUserAndPhoneConnected.Controls.Add(this.cmbBoxUser);
            this.panelUserAndPhoneConnected.Controls.Add(this.lblSelectUser);
            this.panelUserAndPhoneConnected.Name = "panelUserAndPhoneConnected";
            // 
            // cmbBoxPhoneConnected
            // 
            this.cmbBoxPhoneConnected.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxPhoneConnected.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBoxPhoneConnected, "cmbBoxPhoneConnected");
            this.cmbBoxPhoneConnected.Name = "cmbBoxPhoneConnected";
            this.cmbBoxPhoneConnected.SelectedIndexChanged += new System.EventHandler(this.cmbBoxPhoneConnected_SelectedIndexChanged);
            // 
            // lblPhoneConnected
            // 
            resources.ApplyResources(this.lblPhoneConnected, "lblPhoneConnected");
            this.lblPhoneConnected.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoneConnected.Name = "lblPhoneConnected";
            // 
            // cmbBoxUser
            // 
            this.cmbBoxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxUser.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBoxUser, "cmbBoxUser");
            this.cmbBoxUser.Name = "cmbBoxUser";
            this.cmbBoxUser.SelectedIndexChanged += new System.EventHandler(this.cmbBoxUser_SelectedIndexChanged);
            // 
            // lblSelectUser
            // 
            resources.ApplyResources(this.lblSelectUser, "lblSelectUser");
            this.lblSelectUser.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectUser.Name = "lblSelectUser";
            // 
            // panelAvailableUsers
            // 
            resources.ApplyResources(this.panelAvailableUsers, "panelAvailableUsers");
            this.panelAvailableUsers.Controls.Add(this.ListAvailableUsers);
            this.panelAvailableUsers.Controls.Add(this.btnPrintLabelsForSelectedExtensions);
            this.panelAvailableUsers.Controls.Add(this.btnCopyButtontoUsers);
            this.panelAvailableUsers.Controls.Add(this.chkSelectAll);
            this.panelAvailableUsers.Name = "panelAvailableUsers";
            // 
            // ListAvailableUsers
            // 
            this.ListAvailableUsers.CheckBoxes = true;
            resources.ApplyResources(this.ListAvailableUsers, "ListAvailableUsers");
            this.ListAvailableUsers.Name = "ListAvailableUsers";
            this.ListAvailableUsers.UseCompatibleStateImageBehavior = false;
            this.ListAvailableUsers.View = System.Windows.Forms.View.Details;
            this.ListAvailableUsers.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListAvailableUsers_ItemChecked);
            // 
            // btnPrintLabelsForSelectedExtensions
            // 
            resources.ApplyResources(this.btnPrintLabelsForSelectedExtensions, "btnPrintLabelsForSelectedExtensions");
            this.btnPrintLabelsForSelectedExtensions.Name = "btnPrintLabelsForSelectedExtensions";
            this.btnPrintLabelsForSelectedExtensions.UseVisualStyleBackColor = true;
            this.btnPrintLabelsForSelectedExtensions.Click += new System.EventHandler(this.btnPrintLabelsForSelectedExtensions_Click);
            // 
            // btnCopyButtontoUsers
            // 
            resources.ApplyResources(this.btnCopyButtontoUsers, "btnCopyButtontoUsers");
            this.btnCopyButtontoUsers.Name = "btnCopyButtontoUsers";
            this.btnCopyButtontoUsers.UseVisualStyleBackColor = true;
            this.btnCopyButtontoUsers.Click += new System.EventHandler(this.btnCopyButtontoUsers_Click);
            // 
            // chkSelectAll
            // 
            resources.ApplyResources(this.chkSelectAll, "chkSelectAll");
            this.chkSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.UseVisualStyleBackColor = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // tlpContainer
            // 
            resources.ApplyResources(this.tlpContainer, "tlpContainer", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpContainer.Controls.Add(this.plHelper, 0, 2);
            this.tlpContainer.Controls.Add(this.userControlButtonProgramming, 1, 0);
            this.tlpContainer.Controls.Add(this.panel1, 1, 3);
            this.tlpContainer.Controls.Add(this.grpBoxUserButtons, 0, 0);
            this.tlpContainer.Controls.Add(this.grpBoxCopyandPrint, 0, 1);
            this.tlpContainer.Name = "tlpContainer";
            // 
            // plHelper
            // 
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.plHelper.Name = "plHelper";
            this.tlpContainer.SetRowSpan(this.plHelper, 2);
            // 
            // tlpHelper
            // 
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpHelper, "tlpHelper");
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
            // userControlButtonProgramming
            // 
            this.userControlButtonProgramming.ALSEnabled = false;
            resources.ApplyResources(this.userControlButtonProgramming, "userControlButtonProgramming");
            this.userControlButtonProgramming.DSSKeys = ((System.Collections.ArrayList)(resources.GetObject("userControlButtonProgramming.DSSKeys")));
            this.userControlButtonProgramming.IsFirstUser = false;
            this.userControlButtonProgramming.Name = "userControlButtonProgramming";
            this.userControlButtonProgramming.parent = null;
            this.tlpContainer.SetRowSpan(this.userControlButtonProgramming, 3);
            this.userControlButtonProgramming.TheSystem = null;
            this.userControlButtonProgramming.User = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkBoxEnableALS);
            this.panel1.Controls.Add(this.btnPrintLabelsForThisExtension);
            this.panel1.Controls.Add(this.alsSequenceProgramming);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // chkBoxEnableALS
            // 
            resources.ApplyResources(this.chkBoxEnableALS, "chkBoxEnableALS");
            this.chkBoxEnableALS.Name = "chkBoxEnableALS";
            this.chkBoxEnableALS.UseVisualStyleBackColor = true;
            this.chkBoxEnableALS.CheckedChanged += new System.EventHandler(this.chkBoxEnableALS_CheckedChanged);
            // 
            // btnPrintLabelsForThisExtension
            // 
            resources.ApplyResources(this.btnPrintLabelsForThisExtension, "btnPrintLabelsForThisExtension");
            this.btnPrintLabelsForThisExtension.Name = "btnPrintLabelsForThisExtension";
            this.btnPrintLabelsForThisExtension.UseVisualStyleBackColor = true;
            this.btnPrintLabelsForThisExtension.Click += new System.EventHandler(this.btnPrintLabelsForThisExtension_Click);
            // 
            // alsSequenceProgramming
            // 
            resources.ApplyResources(this.alsSequenceProgramming, "alsSequenceProgramming");
            this.alsSequenceProgramming.Name = "alsSequenceProgramming";
            this.alsSequenceProgramming.parent = null;
            // 
            // grpBoxUserButtons
            // 
            resources.ApplyResources(this.grpBoxUserButtons, "grpBoxUserButtons");
            this.grpBoxUserButtons.Controls.Add(this.panelUserAndPhoneConnected);
            this.grpBoxUserButtons.Name = "grpBoxUserButtons";
            this.grpBoxUserButtons.TabStop = false;
            // 
            // grpBoxCopyandPrint
            // 
            resources.ApplyResources(this.grpBoxCopyandPrint, "grpBoxCopyandPrint");
            this.grpBoxCopyandPrint.Controls.Add(this.panelAvailableUsers);
            this.grpBoxCopyandPrint.Name = "grpBoxCopyandPrint";
            this.grpBoxCopyandPrint.TabStop = false;
            // 
            // ButtonProgramming
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContainer);
            this.Name = "ButtonProgramming";
            this.panelUserAndPhoneConnected.ResumeLayout(false);
            this.panelUserAndPhoneConnected.PerformLayout();
            this.panelAvailableUsers.ResumeLayout(false);
            this.panelAvailableUsers.PerformLayout();
            this.tlpContainer.ResumeLayout(false);
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpBoxUserButtons.ResumeLayout(false);
            this.grpBoxCopyandPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelUserAndPhoneConnected;
        private System.Windows.Forms.Panel panelAvailableUsers;
        private System.Windows.Forms.ComboBox cmbBoxPhoneConnected;
        private System.Windows.Forms.Label lblPhoneConnected;
        private System.Windows.Forms.ComboBox cmbBoxUser;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnCopyButtontoUsers;
        private System.Windows.Forms.TableLayoutPanel tlpContainer;
        private UserControlButtonProgramming userControlButtonProgramming;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkBoxEnableALS;
        private ALSSequenceProgramming alsSequenceProgramming;
        private System.Windows.Forms.Label lblSelectUser;
        private System.Windows.Forms.Button btnPrintLabelsForSelectedExtensions;
        private System.Windows.Forms.Button btnPrintLabelsForThisExtension;
        private System.Windows.Forms.ListView ListAvailableUsers;
        private System.Windows.Forms.GroupBox grpBoxUserButtons;
        private System.Windows.Forms.GroupBox grpBoxCopyandPrint;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
    }
}
