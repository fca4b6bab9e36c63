namespace Galdevia.IPOffice.Manager
{
    partial class SelectDirectoryDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDirectoryDlg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWorkDirBrowse = new System.Windows.Forms.Button();
            this.tbWorkDir = new System.Windows.Forms.TextBox();
            this.appDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BtnBinDirBrowse = new System.Windows.Forms.Button();
            this.tbBinDir = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appDataBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWorkDirBrowse);
            this.groupBox1.Controls.Add(this.tbWorkDir);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnWorkDirBrowse
            // 
            resources.ApplyResources(this.btnWorkDirBrowse, "btnWorkDirBrowse");
            this.btnWorkDirBrowse.Name = "btnWorkDirBrowse";
            this.btnWorkDirBrowse.UseVisualStyleBackColor = true;
            this.btnWorkDirBrowse.Click += new System.EventHandler(this.btnWorkDirBrowse_Click);
            // 
            // tbWorkDir
            // 
            this.tbWorkDir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbWorkDir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.tbWorkDir.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.appDataBindingSource, "WorkingDirectory", true));
            resources.ApplyResources(this.tbWorkDir, "tbWorkDir");
            this.tbWorkDir.Name = "tbWorkDir";
            // 
            // appDataBindingSource
            // 
            this.appDataBindingSource.DataSource = typeof(Galdevia.IPOffice.SecurityManager.AppData);
            // 
            // BtnBinDirBrowse
            // 
            resources.ApplyResources(this.BtnBinDirBrowse, "BtnBinDirBrowse");
            this.BtnBinDirBrowse.Name = "BtnBinDirBrowse";
            this.BtnBinDirBrowse.UseVisualStyleBackColor = true;
            this.BtnBinDirBrowse.Click += new System.EventHandler(this.BtnBinDirBrowse_Click);
            // 
            // tbBinDir
            // 
            this.tbBinDir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbBinDir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.tbBinDir.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.appDataBindingSource, "BinaryDirectory", true));
            resources.ApplyResources(this.tbBinDir, "tbBinDir");
            this.tbBinDir.Name = "tbBinDir";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtnBinDirBrowse);
            this.groupBox2.Controls.Add(this.tbBinDir);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Desktop;
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // SelectDirectoryDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SelectDirectoryDlg";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appDataBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnWorkDirBrowse;
        private System.Windows.Forms.TextBox tbWorkDir;
        private System.Windows.Forms.Button BtnBinDirBrowse;
        private System.Windows.Forms.TextBox tbBinDir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.BindingSource appDataBindingSource;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
