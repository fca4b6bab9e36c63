namespace Galdevia.IPOffice.Manager.UserControls
{
    using System.Windows.Forms;

    partial class ListViewBasicChannelEdit
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewBasicChannelEdit));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblChannels = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbChannels = new System.Windows.Forms.TextBox();
            this.tbIncomingGroupId = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbOutGoingGroupId = new System.Windows.Forms.TextBox();
            this.tbLineAppearanceId = new System.Windows.Forms.TextBox();
            EditPanel.SuspendLayout();
            EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            resources.ApplyResources(EditPanelGroupBox, "EditPanelGroupBox");
            EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lblChannels, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbChannels, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbIncomingGroupId, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbOutGoingGroupId, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbLineAppearanceId, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this.lblChannels, "lblChannels");
            this.lblChannels.Name = "lblChannels";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.tbChannels, "tbChannels");
            this.tbChannels.Name = "tbChannels";
            resources.ApplyResources(this.tbIncomingGroupId, "tbIncomingGroupId");
            this.tbIncomingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLineGroupIDLen", true));
            this.tbIncomingGroupId.Name = "tbIncomingGroupId";
            this.tbIncomingGroupId.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(ControlLimits);
            resources.ApplyResources(this.tbOutGoingGroupId, "tbOutGoingGroupId");
            this.tbOutGoingGroupId.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxLineGroupIDLen", true));
            this.tbOutGoingGroupId.Name = "tbOutGoingGroupId";
            this.tbOutGoingGroupId.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            // 
            // tbLineAppearanceId
            // 
            resources.ApplyResources(this.tbLineAppearanceId, "tbLineAppearanceId");
            this.tableLayoutPanel1.SetColumnSpan(this.tbLineAppearanceId, 2);
            this.tbLineAppearanceId.Name = "tbLineAppearanceId";
            this.tbLineAppearanceId.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
            // 
            // ListViewBasicChannelEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListViewBasicChannelEdit";
            this.Load += new System.EventHandler(this.ListViewBasicChannelEdit_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




    }
}
