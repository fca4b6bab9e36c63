namespace Galdevia.IPOffice.Manager
{
    partial class DoNotDisturbExceptionList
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

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvSettings;
        private System.Windows.Forms.BindingSource managedPartnerCfgUserbindingSource;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Panel panel1;        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUserAdvSettings;
        private System.Windows.Forms.ComboBox comboBoxSelectUser;
        private System.Windows.Forms.Label lblSelectUser;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;        
        private System.Windows.Forms.Label label6;  
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridView dgvDnDExceptionList;
        private CustomContainer customContainerDndExceptions;
        private System.Windows.Forms.GroupBox groupBoxDND;
        private System.Windows.Forms.CheckBox chkBoxDnD;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelephoneNumber;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoNotDisturbExceptionList));
            this.tableLayoutPanelAdvSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelUserAdvSettings = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDND = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxSelectUser = new System.Windows.Forms.ComboBox();
            this.customContainerDndExceptions = new Galdevia.IPOffice.Manager.CustomContainer();
            this.dgvDnDExceptionList = new System.Windows.Forms.DataGridView();
            this.colTelephoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkBoxDnD = new System.Windows.Forms.CheckBox();
            this.lblSelectUser = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.managedPartnerCfgUserbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanelAdvSettings.SuspendLayout();
            this.tableLayoutPanelUserAdvSettings.SuspendLayout();
            this.groupBoxDND.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDnDExceptionList)).BeginInit();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedPartnerCfgUserbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAdvSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvSettings, "tableLayoutPanelAdvSettings", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.tableLayoutPanel10, 0, 2);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.tableLayoutPanelUserAdvSettings, 1, 1);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelAdvSettings.Controls.Add(this.plHelper, 0, 3);
            this.tableLayoutPanelAdvSettings.Name = "tableLayoutPanelAdvSettings";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // tableLayoutPanelUserAdvSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelUserAdvSettings, "tableLayoutPanelUserAdvSettings", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanelUserAdvSettings.Controls.Add(this.groupBoxDND, 0, 0);
            this.tableLayoutPanelUserAdvSettings.Name = "tableLayoutPanelUserAdvSettings";
            this.tableLayoutPanelAdvSettings.SetRowSpan(this.tableLayoutPanelUserAdvSettings, 3);
            // 
            // groupBoxDND
            // 
            resources.ApplyResources(this.groupBoxDND, "groupBoxDND");
            this.groupBoxDND.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxDND.Name = "groupBoxDND";
            this.groupBoxDND.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSelectUser, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.customContainerDndExceptions, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkBoxDnD, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelectUser, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // comboBoxSelectUser
            // 
            resources.ApplyResources(this.comboBoxSelectUser, "comboBoxSelectUser");
            this.comboBoxSelectUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectUser.FormattingEnabled = true;
            this.comboBoxSelectUser.Name = "comboBoxSelectUser";
            this.comboBoxSelectUser.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectUser_SelectedIndexChanged);
            // 
            // customContainerDndExceptions
            // 
            this.customContainerDndExceptions.AdvanceLink = "";
            this.customContainerDndExceptions.Caption = "DND Exception List";
            this.tableLayoutPanel1.SetColumnSpan(this.customContainerDndExceptions, 2);
            this.customContainerDndExceptions.ControlToWrap = this.dgvDnDExceptionList;
            resources.ApplyResources(this.customContainerDndExceptions, "customContainerDndExceptions");
            this.customContainerDndExceptions.EnableAdd = true;
            this.customContainerDndExceptions.EnableAdvanceLink = true;
            this.customContainerDndExceptions.EnableCopy = false;
            this.customContainerDndExceptions.EnableDelete = true;
            this.customContainerDndExceptions.EnableHelp = true;
            this.customContainerDndExceptions.EnablePaste = true;
            this.customContainerDndExceptions.FootNote = "";
            this.customContainerDndExceptions.Name = "customContainerDndExceptions";
            this.customContainerDndExceptions.ShortCutKey = '\0';
            this.customContainerDndExceptions.ShowAdd = true;
            this.customContainerDndExceptions.ShowCopy = false;
            this.customContainerDndExceptions.ShowCRUPOperations = true;
            this.customContainerDndExceptions.ShowDelete = true;
            this.customContainerDndExceptions.ShowFootNote = true;
            this.customContainerDndExceptions.ShowHelp = true;
            this.customContainerDndExceptions.ShowPaste = false;
            // 
            // dgvDnDExceptionList
            // 
            this.dgvDnDExceptionList.AllowUserToDeleteRows = false;
            this.dgvDnDExceptionList.AllowUserToResizeColumns = false;
            this.dgvDnDExceptionList.AllowUserToResizeRows = false;
            this.dgvDnDExceptionList.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgvDnDExceptionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDnDExceptionList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTelephoneNumber});
            resources.ApplyResources(this.dgvDnDExceptionList, "dgvDnDExceptionList");
            this.dgvDnDExceptionList.Name = "dgvDnDExceptionList";
            this.dgvDnDExceptionList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDnDExceptionList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDnDExceptionList_EditingControlShowing);
            this.dgvDnDExceptionList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDnDExceptionList_CurrentCellDirtyStateChanged);
            this.dgvDnDExceptionList.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDnDExceptionList_RowHeaderMouseClick);
            this.dgvDnDExceptionList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvDnDExceptionList_KeyUp);
            // 
            // colTelephoneNumber
            // 
            this.colTelephoneNumber.DataPropertyName = "TelephoneNumber";
            resources.ApplyResources(this.colTelephoneNumber, "colTelephoneNumber");
            this.colTelephoneNumber.Name = "colTelephoneNumber";
            // 
            // chkBoxDnD
            // 
            resources.ApplyResources(this.chkBoxDnD, "chkBoxDnD");
            this.chkBoxDnD.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxDnD.Name = "chkBoxDnD";
            this.chkBoxDnD.UseVisualStyleBackColor = false;
            this.chkBoxDnD.CheckedChanged += new System.EventHandler(this.chkBoxDnD_CheckedChanged);
            // 
            // lblSelectUser
            // 
            resources.ApplyResources(this.lblSelectUser, "lblSelectUser");
            this.lblSelectUser.Name = "lblSelectUser";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // plHelper
            // 
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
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
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // managedPartnerCfgUserbindingSource
            // 
            this.managedPartnerCfgUserbindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedPartnerCfgUser);
            // 
            // DoNotDisturbExceptionList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelAdvSettings);
            this.Name = "DoNotDisturbExceptionList";
            this.tableLayoutPanelAdvSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvSettings.PerformLayout();
            this.tableLayoutPanelUserAdvSettings.ResumeLayout(false);
            this.groupBoxDND.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDnDExceptionList)).EndInit();
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedPartnerCfgUserbindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        
    }
}
