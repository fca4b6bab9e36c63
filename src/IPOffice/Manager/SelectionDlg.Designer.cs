using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    partial class SelectionDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionDlg));
            this.SelectionTabControl = new System.Windows.Forms.TabControl();
            this.SelectionPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvSrc = new UpgdWiz.ListViewEX();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lvDestination = new UpgdWiz.ListViewEX();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SelectionTabControl.SuspendLayout();
            this.SelectionPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectionTabControl
            // 
            resources.ApplyResources(this.SelectionTabControl, "SelectionTabControl");
            this.SelectionTabControl.Controls.Add(this.SelectionPage);
            this.SelectionTabControl.Name = "SelectionTabControl";
            this.SelectionTabControl.SelectedIndex = 0;
            // 
            // SelectionPage
            // 
            this.SelectionPage.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.SelectionPage, "SelectionPage");
            this.SelectionPage.Name = "SelectionPage";
            this.SelectionPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lvSrc, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lvDestination, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRemove, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lvSrc
            // 
            this.lvSrc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            resources.ApplyResources(this.lvSrc, "lvSrc");
            this.lvSrc.FillLastColumn = false;
            this.lvSrc.HideSelection = false;
            this.lvSrc.Name = "lvSrc";
            this.tableLayoutPanel1.SetRowSpan(this.lvSrc, 4);
            this.lvSrc.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSrc.UseCompatibleStateImageBehavior = false;
            this.lvSrc.View = System.Windows.Forms.View.Details;
            this.lvSrc.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.lvSrc.DoubleClick += new System.EventHandler(this.OnMouseDoubleClick);
            this.lvSrc.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ColumnClick);
            // 
            // lvDestination
            // 
            this.lvDestination.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            resources.ApplyResources(this.lvDestination, "lvDestination");
            this.lvDestination.FillLastColumn = false;
            this.lvDestination.HideSelection = false;
            this.lvDestination.Name = "lvDestination";
            this.tableLayoutPanel1.SetRowSpan(this.lvDestination, 4);
            this.lvDestination.UseCompatibleStateImageBehavior = false;
            this.lvDestination.View = System.Windows.Forms.View.Details;
            this.lvDestination.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.lvDestination.DoubleClick += new System.EventHandler(this.OnMouseDoubleClick);
            this.lvDestination.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ColumnClick);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SelectionDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.SelectionTabControl);
            this.Name = "SelectionDlg";
            this.SelectionTabControl.ResumeLayout(false);
            this.SelectionPage.ResumeLayout(false);
            this.SelectionPage.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private TabControl SelectionTabControl;
        private TabPage SelectionPage;
        private Button btnOK;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel1;
        private UpgdWiz.ListViewEX lvSrc;
        private ColumnHeader columnHeader1;
        private UpgdWiz.ListViewEX lvDestination;
        private ColumnHeader columnHeader2;
        private Button btnRemove;
        private Button btnAdd;
    }
}
