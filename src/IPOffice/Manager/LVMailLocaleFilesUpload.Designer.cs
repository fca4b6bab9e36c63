namespace Galdevia.IPOffice.Manager
{
    partial class LVMailLocaleFilesUpload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LVMailLocaleFilesUpload));
            this.btnDownload = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LocaleList = new UpgdWiz.ListViewEX();
            this.chLocale = new System.Windows.Forms.ColumnHeader();
            this.chlocGrp = new System.Windows.Forms.ColumnHeader();
            this.chLocaleText = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblErrMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.LocaleList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDownload, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // LocaleList
            // 
            this.LocaleList.CheckBoxes = true;
            this.LocaleList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLocale,
            this.chlocGrp,
            this.chLocaleText});
            this.tableLayoutPanel1.SetColumnSpan(this.LocaleList, 2);
            resources.ApplyResources(this.LocaleList, "LocaleList");
            this.LocaleList.FillLastColumn = false;
            this.LocaleList.FullRowSelect = true;
            this.LocaleList.Name = "LocaleList";
            this.LocaleList.ShowItemToolTips = true;
            this.LocaleList.UseCompatibleStateImageBehavior = false;
            this.LocaleList.View = System.Windows.Forms.View.Details;
            this.LocaleList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.LocaleList_ItemCheck);
            this.LocaleList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LocaleList_ColumnClick);
            this.LocaleList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.LocaleList_ColumnWidthChanging);
            // 
            // chLocale
            // 
            this.chLocale.Text = Galdevia.IPOffice.Manager.Properties.Resources.SELECTED_GROUPS;
            resources.ApplyResources(this.chLocale, "chLocale");
            // 
            // chlocGrp
            // 
            this.chlocGrp.Text = Galdevia.IPOffice.Manager.Properties.Resources.SELECTED_GROUPS;
            resources.ApplyResources(this.chlocGrp, "chlocGrp");
            // 
            // chLocaleText
            // 
            resources.ApplyResources(this.chLocaleText, "chLocaleText");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblErrMessage, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblErrMessage
            // 
            resources.ApplyResources(this.lblErrMessage, "lblErrMessage");
            this.lblErrMessage.ForeColor = System.Drawing.Color.Red;
            this.lblErrMessage.Name = "lblErrMessage";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Red;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Name = "label1";
            // 
            // LVMailLocaleFilesUpload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LVMailLocaleFilesUpload";
            this.Load += new System.EventHandler(this.LVMailLocaleFilesUpload_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LVMailLocaleFilesUpload_KeyUp);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UpgdWiz.ListViewEX LocaleList;
        private System.Windows.Forms.ColumnHeader chLocale;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblErrMessage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader chlocGrp;
        private System.Windows.Forms.ColumnHeader chLocaleText;
    }
}
