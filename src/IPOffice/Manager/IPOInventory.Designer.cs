using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    public partial class IPOInventory
    {
        private IContainer components;
        private Label lblReview;
        private Label lblGreet;
        private TreeView treeViewInventory;
        private TableLayoutPanel tableLayoutPanel1;
        private ControlUnitAndExpansionDisplay controlUnitAndExpansionDisplay1;
        private ToolTip toolTipCompleteList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IPOInventory));
            this.treeViewInventory = new TreeView();
            this.lblReview = new Label();
            this.lblGreet = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.controlUnitAndExpansionDisplay1 = new ControlUnitAndExpansionDisplay();
            this.toolTipCompleteList = new ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewInventory
            // 
            this.treeViewInventory.BackColor = Color.FromArgb(210, 210, 210);
            resources.ApplyResources(this.treeViewInventory, "treeViewInventory");
            this.treeViewInventory.Name = "treeViewInventory";
            this.tableLayoutPanel1.SetRowSpan(this.treeViewInventory, 2);
            this.treeViewInventory.ShowLines = false;
            this.treeViewInventory.NodeMouseHover += new TreeNodeMouseHoverEventHandler(this.treeViewInventory_NodeMouseHover);
            this.treeViewInventory.MouseMove += new MouseEventHandler(this.treeViewInventory_MouseMove);
            this.treeViewInventory.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeViewInventory_NodeMouseClick);
            this.treeViewInventory.MouseLeave += new System.EventHandler(this.treeViewInventory_MouseLeave);
            // 
            // lblReview
            // 
            resources.ApplyResources(this.lblReview, "lblReview");
            this.lblReview.Name = "lblReview";
            // 
            // lblGreet
            // 
            resources.ApplyResources(this.lblGreet, "lblGreet");
            this.tableLayoutPanel1.SetColumnSpan(this.lblGreet, 3);
            this.lblGreet.ForeColor = Color.ForestGreen;
            this.lblGreet.Name = "lblGreet";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.treeViewInventory, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblGreet, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReview, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.controlUnitAndExpansionDisplay1, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // controlUnitAndExpansionDisplay1
            // 
            resources.ApplyResources(this.controlUnitAndExpansionDisplay1, "controlUnitAndExpansionDisplay1");
            this.controlUnitAndExpansionDisplay1.Name = "controlUnitAndExpansionDisplay1";
            // 
            // toolTipCompleteList
            // 
            this.toolTipCompleteList.AutoPopDelay = 10000;
            this.toolTipCompleteList.InitialDelay = 500;
            this.toolTipCompleteList.ReshowDelay = 100;
            // 
            // IPOInventory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "IPOInventory";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
