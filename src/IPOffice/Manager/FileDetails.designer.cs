using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
    partial class FileDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDetails));
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCreateRecord = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnValidate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.lblDetailsTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbUsedValue = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbRemainingValue = new System.Windows.Forms.Label();
            this.picUsageChart = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalFilesHeader = new System.Windows.Forms.Label();
            this.lblTotalFilesInFolder = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbNameValue = new System.Windows.Forms.Label();
            this.lbDateValue = new System.Windows.Forms.Label();
            this.lbSizeValue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpAnnData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbAnnLabelValue = new System.Windows.Forms.Label();
            this.lbAnnFormatValue = new System.Windows.Forms.Label();
            this.grpVoicemailData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.lbVMFormatValue = new System.Windows.Forms.Label();
            this.grpAttributes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkReadOnly = new System.Windows.Forms.CheckBox();
            this.chkArchive = new System.Windows.Forms.CheckBox();
            this.chkHidden = new System.Windows.Forms.CheckBox();
            this.chkSystem = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUsageChart)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpAnnData.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grpVoicemailData.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpAttributes.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.lblDetailsTitle);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCreateRecord,
            this.toolStripSeparator2,
            this.btnDeleteRecord,
            this.toolStripSeparator1,
            this.btnValidate,
            this.toolStripSeparator3,
            this.btnPrevious,
            this.toolStripSeparator4,
            this.btnNext});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnCreateRecord
            // 
            this.btnCreateRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCreateRecord, "btnCreateRecord");
            this.btnCreateRecord.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.new_icon;
            this.btnCreateRecord.Name = "btnCreateRecord";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnDeleteRecord, "btnDeleteRecord");
            this.btnDeleteRecord.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.delete_Icon;
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnValidate
            // 
            this.btnValidate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnValidate, "btnValidate");
            this.btnValidate.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.tick;
            this.btnValidate.Name = "btnValidate";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblDetailsTitle
            // 
            resources.ApplyResources(this.lblDetailsTitle, "lblDetailsTitle");
            this.lblDetailsTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDetailsTitle.Name = "lblDetailsTitle";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbUsedValue, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbRemainingValue, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.picUsageChart, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalFilesHeader, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalFilesInFolder, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel2.SetColumnSpan(this.label10, 2);
            this.label10.Name = "label10";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lbUsedValue
            // 
            resources.ApplyResources(this.lbUsedValue, "lbUsedValue");
            this.lbUsedValue.Name = "lbUsedValue";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lbRemainingValue
            // 
            resources.ApplyResources(this.lbRemainingValue, "lbRemainingValue");
            this.lbRemainingValue.Name = "lbRemainingValue";
            // 
            // picUsageChart
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.picUsageChart, 2);
            resources.ApplyResources(this.picUsageChart, "picUsageChart");
            this.picUsageChart.Name = "picUsageChart";
            this.picUsageChart.TabStop = false;
            this.picUsageChart.Paint += new System.Windows.Forms.PaintEventHandler(this.picUsageChart_Paint);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel2.SetColumnSpan(this.label9, 2);
            this.label9.Name = "label9";
            // 
            // lblTotalFilesHeader
            // 
            resources.ApplyResources(this.lblTotalFilesHeader, "lblTotalFilesHeader");
            this.lblTotalFilesHeader.Name = "lblTotalFilesHeader";
            // 
            // lblTotalFilesInFolder
            // 
            resources.ApplyResources(this.lblTotalFilesInFolder, "lblTotalFilesInFolder");
            this.lblTotalFilesInFolder.Name = "lblTotalFilesInFolder";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbNameValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDateValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbSizeValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpAnnData, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.grpVoicemailData, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.grpAttributes, 0, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.VisibleChanged += new System.EventHandler(this.tableLayoutPanel1_VisibleChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lbNameValue
            // 
            resources.ApplyResources(this.lbNameValue, "lbNameValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lbNameValue, 3);
            this.lbNameValue.Name = "lbNameValue";
            // 
            // lbDateValue
            // 
            resources.ApplyResources(this.lbDateValue, "lbDateValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lbDateValue, 3);
            this.lbDateValue.Name = "lbDateValue";
            // 
            // lbSizeValue
            // 
            resources.ApplyResources(this.lbSizeValue, "lbSizeValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lbSizeValue, 3);
            this.lbSizeValue.Name = "lbSizeValue";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // grpAnnData
            // 
            resources.ApplyResources(this.grpAnnData, "grpAnnData");
            this.tableLayoutPanel1.SetColumnSpan(this.grpAnnData, 2);
            this.grpAnnData.Controls.Add(this.tableLayoutPanel3);
            this.grpAnnData.Name = "grpAnnData";
            this.grpAnnData.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbAnnLabelValue, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbAnnFormatValue, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lbAnnLabelValue
            // 
            resources.ApplyResources(this.lbAnnLabelValue, "lbAnnLabelValue");
            this.lbAnnLabelValue.Name = "lbAnnLabelValue";
            // 
            // lbAnnFormatValue
            // 
            resources.ApplyResources(this.lbAnnFormatValue, "lbAnnFormatValue");
            this.lbAnnFormatValue.Name = "lbAnnFormatValue";
            // 
            // grpVoicemailData
            // 
            resources.ApplyResources(this.grpVoicemailData, "grpVoicemailData");
            this.tableLayoutPanel1.SetColumnSpan(this.grpVoicemailData, 2);
            this.grpVoicemailData.Controls.Add(this.tableLayoutPanel4);
            this.grpVoicemailData.Name = "grpVoicemailData";
            this.grpVoicemailData.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lbVMFormatValue, 1, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lbVMFormatValue
            // 
            resources.ApplyResources(this.lbVMFormatValue, "lbVMFormatValue");
            this.lbVMFormatValue.Name = "lbVMFormatValue";
            // 
            // grpAttributes
            // 
            resources.ApplyResources(this.grpAttributes, "grpAttributes");
            this.tableLayoutPanel1.SetColumnSpan(this.grpAttributes, 2);
            this.grpAttributes.Controls.Add(this.tableLayoutPanel5);
            this.grpAttributes.Name = "grpAttributes";
            this.grpAttributes.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.chkReadOnly, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkArchive, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkHidden, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkSystem, 1, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // chkReadOnly
            // 
            resources.ApplyResources(this.chkReadOnly, "chkReadOnly");
            this.chkReadOnly.AutoCheck = false;
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.UseVisualStyleBackColor = true;
            this.chkReadOnly.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkbox_MouseDown);
            // 
            // chkArchive
            // 
            resources.ApplyResources(this.chkArchive, "chkArchive");
            this.chkArchive.AutoCheck = false;
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.UseVisualStyleBackColor = true;
            this.chkArchive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkbox_MouseDown);
            // 
            // chkHidden
            // 
            resources.ApplyResources(this.chkHidden, "chkHidden");
            this.chkHidden.AutoCheck = false;
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.UseVisualStyleBackColor = true;
            this.chkHidden.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkbox_MouseDown);
            // 
            // chkSystem
            // 
            resources.ApplyResources(this.chkSystem, "chkSystem");
            this.chkSystem.AutoCheck = false;
            this.chkSystem.Name = "chkSystem";
            this.chkSystem.UseVisualStyleBackColor = true;
            this.chkSystem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkbox_MouseDown);
            // 
            // FileDetails
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "FileDetails";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUsageChart)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpAnnData.ResumeLayout(false);
            this.grpAnnData.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.grpVoicemailData.ResumeLayout(false);
            this.grpVoicemailData.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.grpAttributes.ResumeLayout(false);
            this.grpAttributes.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel2;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton btnCreateRecord;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnDeleteRecord;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnValidate;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnNext;
        private Label lblDetailsTitle;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label4;
        private Label lbUsedValue;
        private Label label5;
        private Label lbRemainingValue;
        private PictureBox picUsageChart;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label lbNameValue;
        private Label lbDateValue;
        private Label lbSizeValue;
        private Label label2;
        private Label label3;
        private GroupBox grpAnnData;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label7;
        private Label label6;
        private Label lbAnnLabelValue;
        private Label lbAnnFormatValue;
        private GroupBox grpVoicemailData;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label8;
        private Label lbVMFormatValue;
        private Label label9;
        private CheckBox chkReadOnly;
        private CheckBox chkHidden;
        private CheckBox chkArchive;
        private CheckBox chkSystem;
        private GroupBox grpAttributes;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lblTotalFilesInFolder;
        private Label lblTotalFilesHeader;
        private Label label10;
    }
}
