namespace Galdevia.IPOffice.Manager
{
    partial class AdministrationReportDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationReportDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._cancelButton = new System.Windows.Forms.Button();
            this._retainButton = new System.Windows.Forms.Button();
            this._replaceButton = new System.Windows.Forms.Button();
            this.lbAddress = new System.Windows.Forms.Label();
            this.listViewEX1 = new UpgdWiz.ListViewEX();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this._cancelButton, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this._retainButton, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this._replaceButton, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listViewEX1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AdministrationReportDlg_MouseMove);
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._cancelButton, "btnCancel");
            this._cancelButton.Name = "btnCancel";
            this._cancelButton.UseVisualStyleBackColor = true;
            this._cancelButton.Click += new System.EventHandler(this.OnCancelClick);
            this._cancelButton.MouseLeave += new System.EventHandler(this.OnCancelButtonMouseLeave);
            this._cancelButton.MouseHover += new System.EventHandler(this.OnCancelButtonMouseHover);
            // 
            // _retainButton
            // 
            resources.ApplyResources(this._retainButton, "btnRetain");
            this._retainButton.Name = "btnRetain";
            this._retainButton.UseVisualStyleBackColor = true;
            this._retainButton.Click += new System.EventHandler(this.OnRetainClick);
            this._retainButton.MouseLeave += new System.EventHandler(this.OnRetainButtonMouseLeave);
            this._retainButton.MouseHover += new System.EventHandler(this.OnRetainButtonMouseHover);
            // 
            // _replaceButton
            // 
            resources.ApplyResources(this._replaceButton, "btnReplace");
            this._replaceButton.Name = "btnReplace";
            this._replaceButton.UseVisualStyleBackColor = true;
            this._replaceButton.Click += new System.EventHandler(this.OnReplaceClick);
            this._replaceButton.MouseLeave += new System.EventHandler(this.OnReplaceButtonMouseLeave);
            this._replaceButton.MouseHover += new System.EventHandler(this.OnReplaceButtonMouseHover);
            // 
            // lbAddress
            // 
            resources.ApplyResources(this.lbAddress, "lbAddress");
            this.tableLayoutPanel1.SetColumnSpan(this.lbAddress, 4);
            this.lbAddress.Name = "lbAddress";
            // 
            // listViewEX1
            // 
            this.listViewEX1.CheckBoxes = true;
            this.listViewEX1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.tableLayoutPanel1.SetColumnSpan(this.listViewEX1, 4);
            resources.ApplyResources(this.listViewEX1, "listViewEX1");
            this.listViewEX1.FillLastColumn = false;
            this.listViewEX1.FullRowSelect = true;
            this.listViewEX1.GridLines = true;
            this.listViewEX1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEX1.MultiSelect = false;
            this.listViewEX1.Name = "listViewEX1";
            this.listViewEX1.OwnerDraw = true;
            this.listViewEX1.ShowGroups = false;
            this.listViewEX1.UseCompatibleStateImageBehavior = false;
            this.listViewEX1.View = System.Windows.Forms.View.Details;
            this.listViewEX1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewEX1_DrawColumnHeader);
            this.listViewEX1.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewEX1_DrawItem);
            this.listViewEX1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEX1_ItemChecked);
            this.listViewEX1.Resize += new System.EventHandler(this.listViewEX1_Resize);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // AdministrationReportDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this._cancelButton;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdministrationReportDlg";
            this.Load += new System.EventHandler(this.AdministrationReportDlg_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button _retainButton;
        private System.Windows.Forms.Button _cancelButton;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.Button _replaceButton;
        private UpgdWiz.ListViewEX listViewEX1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
