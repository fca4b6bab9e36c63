namespace Galdevia.IPOffice.Manager.UserControls
{
    using System.Windows.Forms;
    partial class ListViewBaseStationEdit
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewBaseStationEdit));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.macAddressControl1 = new WindowsControlLibrary.MacAddressControl();
            EditPanel.SuspendLayout();
            EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(EditPanel, "EditPanel");
            EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(EditPanelGroupBox, "EditPanelGroupBox");
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.macAddressControl1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(macAddressControl1, "macAddressControl1");
            this.macAddressControl1.BackColor = System.Drawing.SystemColors.Window;
            this.macAddressControl1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.macAddressControl1.MacAddress = "000000000000";
            this.macAddressControl1.Name = "macAddressControl1";
            this.macAddressControl1.ReadOnly = false;

            resources.ApplyResources(this, "$this");
            this.Name = "ListViewBaseStationEdit";
            this.Load += new System.EventHandler(this.ListViewBaseStationEdit_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion




    }
}
