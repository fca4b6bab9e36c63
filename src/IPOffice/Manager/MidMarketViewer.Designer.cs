namespace Galdevia.IPOffice.Manager
{
    partial class MidMarketViewer
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MidMarketViewer));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbSummary = new System.Windows.Forms.Label();
            this.lbOpen = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.picWebControl = new System.Windows.Forms.PictureBox();
            this.lnkWebMgmt = new System.Windows.Forms.LinkLabel();
            this.picWebMgmt = new System.Windows.Forms.PictureBox();
            this.lnkVoicemailPro = new System.Windows.Forms.LinkLabel();
            this.lnkSystemMonitor = new System.Windows.Forms.LinkLabel();
            this.lnkSystemStatus = new System.Windows.Forms.LinkLabel();
            this.picConfig = new System.Windows.Forms.PictureBox();
            this.picSystemStatus = new System.Windows.Forms.PictureBox();
            this.picSystemMonitor = new System.Windows.Forms.PictureBox();
            this.picVoicemailPro = new System.Windows.Forms.PictureBox();
            this.lnkConfig = new System.Windows.Forms.LinkLabel();
            this.picResilience = new System.Windows.Forms.PictureBox();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.lnkResilience = new System.Windows.Forms.LinkLabel();
            this.lnkWebControl = new System.Windows.Forms.LinkLabel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lnkAddExpansion = new System.Windows.Forms.LinkLabel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.lnkAddServer = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lnkLinkExpansion = new System.Windows.Forms.LinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.linkSetAllNodesToSubscription = new System.Windows.Forms.LinkLabel();
            this.pbSetAllNodesToSubscription = new System.Windows.Forms.PictureBox();
            this.pbSetAllNodesLicSerType = new System.Windows.Forms.PictureBox();
            this.pbSetAllNodesToGold = new System.Windows.Forms.PictureBox();
            this.linkSetAllNodesToGold = new System.Windows.Forms.LinkLabel();
            this.linkSetAllNodesLicSerType = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewEX1 = new UpgdWiz.ListViewEX();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToPrimaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToSecondaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadOfflineConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createOfflineConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadOnlineConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAdministraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchronizeConfigurationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToGoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWebControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWebMgmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVoicemailPro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResilience)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetAllNodesToSubscription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetAllNodesLicSerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetAllNodesToGold)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel4);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Controls.Add(this.lbSummary, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbOpen, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbDescription, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel7, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel8, 4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbSummary
            // 
            resources.ApplyResources(this.lbSummary, "lbSummary");
            this.lbSummary.ForeColor = System.Drawing.Color.DimGray;
            this.lbSummary.Name = "lbSummary";
            // 
            // lbOpen
            // 
            resources.ApplyResources(this.lbOpen, "lbOpen");
            this.lbOpen.ForeColor = System.Drawing.Color.DimGray;
            this.lbOpen.Name = "lbOpen";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lbDescription
            // 
            resources.ApplyResources(this.lbDescription, "lbDescription");
            this.lbDescription.ForeColor = System.Drawing.Color.DimGray;
            this.lbDescription.Name = "lbDescription";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.picWebControl, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lnkWebMgmt, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.picWebMgmt, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lnkVoicemailPro, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lnkSystemMonitor, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lnkSystemStatus, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.picConfig, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.picSystemStatus, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.picSystemMonitor, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.picVoicemailPro, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lnkConfig, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.picResilience, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.picHelp, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.lnkResilience, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lnkWebControl, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lnkHelp, 1, 8);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel2_MouseMove);
            // 
            // picWebControl
            // 
            resources.ApplyResources(this.picWebControl, "picWebControl");
            this.picWebControl.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Line_Setup;
            this.picWebControl.Name = "picWebControl";
            this.picWebControl.TabStop = false;
            // 
            // lnkWebMgmt
            // 
            resources.ApplyResources(this.lnkWebMgmt, "lnkWebMgmt");
            this.lnkWebMgmt.LinkColor = System.Drawing.Color.DimGray;
            this.lnkWebMgmt.Name = "lnkWebMgmt";
            this.lnkWebMgmt.TabStop = true;
            this.lnkWebMgmt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebMgmt_LinkClicked);
            // 
            // picWebMgmt
            // 
            resources.ApplyResources(this.picWebMgmt, "picWebMgmt");
            this.picWebMgmt.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.System_Setup;
            this.picWebMgmt.Name = "picWebMgmt";
            this.picWebMgmt.TabStop = false;
            // 
            // lnkVoicemailPro
            // 
            resources.ApplyResources(this.lnkVoicemailPro, "lnkVoicemailPro");
            this.lnkVoicemailPro.LinkColor = System.Drawing.Color.DimGray;
            this.lnkVoicemailPro.Name = "lnkVoicemailPro";
            this.lnkVoicemailPro.TabStop = true;
            this.lnkVoicemailPro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVoicemailPro_LinkClicked);
            // 
            // lnkSystemMonitor
            // 
            resources.ApplyResources(this.lnkSystemMonitor, "lnkSystemMonitor");
            this.lnkSystemMonitor.LinkColor = System.Drawing.Color.DimGray;
            this.lnkSystemMonitor.Name = "lnkSystemMonitor";
            this.lnkSystemMonitor.TabStop = true;
            this.lnkSystemMonitor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSystemMonitor_LinkClicked);
            // 
            // lnkSystemStatus
            // 
            resources.ApplyResources(this.lnkSystemStatus, "lnkSystemStatus");
            this.lnkSystemStatus.LinkColor = System.Drawing.Color.DimGray;
            this.lnkSystemStatus.Name = "lnkSystemStatus";
            this.lnkSystemStatus.TabStop = true;
            this.lnkSystemStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSystemStatus_LinkClicked);
            // 
            // picConfig
            // 
            resources.ApplyResources(this.picConfig, "picConfig");
            this.picConfig.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Advance_View_24by24;
            this.picConfig.Name = "picConfig";
            this.picConfig.TabStop = false;
            // 
            // picSystemStatus
            // 
            resources.ApplyResources(this.picSystemStatus, "picSystemStatus");
            this.picSystemStatus.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.SSA;
            this.picSystemStatus.Name = "picSystemStatus";
            this.picSystemStatus.TabStop = false;
            // 
            // picSystemMonitor
            // 
            resources.ApplyResources(this.picSystemMonitor, "picSystemMonitor");
            this.picSystemMonitor.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.mon32;
            this.picSystemMonitor.Name = "picSystemMonitor";
            this.picSystemMonitor.TabStop = false;
            // 
            // picVoicemailPro
            // 
            resources.ApplyResources(this.picVoicemailPro, "picVoicemailPro");
            this.picVoicemailPro.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.VMPro;
            this.picVoicemailPro.Name = "picVoicemailPro";
            this.picVoicemailPro.TabStop = false;
            // 
            // lnkConfig
            // 
            resources.ApplyResources(this.lnkConfig, "lnkConfig");
            this.lnkConfig.LinkColor = System.Drawing.Color.DimGray;
            this.lnkConfig.Name = "lnkConfig";
            this.lnkConfig.TabStop = true;
            this.lnkConfig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkConfig_LinkClicked);
            // 
            // picResilience
            // 
            resources.ApplyResources(this.picResilience, "picResilience");
            this.picResilience.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Adv_Parameters_Setup;
            this.picResilience.Name = "picResilience";
            this.picResilience.TabStop = false;
            // 
            // picHelp
            // 
            this.picHelp.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Help_Image;
            resources.ApplyResources(this.picHelp, "picHelp");
            this.picHelp.Name = "picHelp";
            this.picHelp.TabStop = false;
            // 
            // lnkResilience
            // 
            resources.ApplyResources(this.lnkResilience, "lnkResilience");
            this.lnkResilience.LinkColor = System.Drawing.Color.DimGray;
            this.lnkResilience.Name = "lnkResilience";
            this.lnkResilience.TabStop = true;
            this.lnkResilience.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResilience_LinkClicked);
            // 
            // lnkWebControl
            // 
            resources.ApplyResources(this.lnkWebControl, "lnkWebControl");
            this.lnkWebControl.LinkColor = System.Drawing.Color.DimGray;
            this.lnkWebControl.Name = "lnkWebControl";
            this.lnkWebControl.TabStop = true;
            this.lnkWebControl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebControl_LinkClicked);
            // 
            // lnkHelp
            // 
            resources.ApplyResources(this.lnkHelp, "lnkHelp");
            this.lnkHelp.LinkColor = System.Drawing.Color.DimGray;
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.TabStop = true;
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Name = "label1";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.lnkAddExpansion, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox11, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox12, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lnkAddServer, 1, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lnkAddExpansion
            // 
            resources.ApplyResources(this.lnkAddExpansion, "lnkAddExpansion");
            this.lnkAddExpansion.LinkColor = System.Drawing.Color.DimGray;
            this.lnkAddExpansion.Name = "lnkAddExpansion";
            this.lnkAddExpansion.TabStop = true;
            this.lnkAddExpansion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddExpansion_LinkClicked);
            // 
            // pictureBox11
            // 
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // lnkAddServer
            // 
            resources.ApplyResources(this.lnkAddServer, "lnkAddServer");
            this.lnkAddServer.LinkColor = System.Drawing.Color.DimGray;
            this.lnkAddServer.Name = "lnkAddServer";
            this.lnkAddServer.TabStop = true;
            this.lnkAddServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddServer_LinkClicked);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Name = "panel1";
            this.tableLayoutPanel1.SetRowSpan(this.panel1, 7);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Name = "label2";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.Controls.Add(this.lnkLinkExpansion, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.pictureBox3, 0, 1);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // lnkLinkExpansion
            // 
            resources.ApplyResources(this.lnkLinkExpansion, "lnkLinkExpansion");
            this.lnkLinkExpansion.LinkColor = System.Drawing.Color.DimGray;
            this.lnkLinkExpansion.Name = "lnkLinkExpansion";
            this.lnkLinkExpansion.TabStop = true;
            this.lnkLinkExpansion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLinkExpansion_LinkClicked);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel8.Controls.Add(this.linkSetAllNodesToSubscription, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.pbSetAllNodesToSubscription, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.pbSetAllNodesLicSerType, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.pbSetAllNodesToGold, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.linkSetAllNodesToGold, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.linkSetAllNodesLicSerType, 1, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // linkSetAllNodesToSubscription
            // 
            resources.ApplyResources(this.linkSetAllNodesToSubscription, "linkSetAllNodesToSubscription");
            this.linkSetAllNodesToSubscription.LinkColor = System.Drawing.Color.DimGray;
            this.linkSetAllNodesToSubscription.Name = "linkSetAllNodesToSubscription";
            this.linkSetAllNodesToSubscription.TabStop = true;
            this.linkSetAllNodesToSubscription.UseCompatibleTextRendering = true;
            this.linkSetAllNodesToSubscription.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetAllNodesToSubscription_LinkClicked);
            // 
            // pbSetAllNodesToSubscription
            // 
            resources.ApplyResources(this.pbSetAllNodesToSubscription, "pbSetAllNodesToSubscription");
            this.pbSetAllNodesToSubscription.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.pbSetAllNodesToSubscription.Name = "pbSetAllNodesToSubscription";
            this.pbSetAllNodesToSubscription.TabStop = false;
            // 
            // pbSetAllNodesLicSerType
            // 
            resources.ApplyResources(this.pbSetAllNodesLicSerType, "pbSetAllNodesLicSerType");
            this.pbSetAllNodesLicSerType.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.pbSetAllNodesLicSerType.Name = "pbSetAllNodesLicSerType";
            this.pbSetAllNodesLicSerType.TabStop = false;
            // 
            // pbSetAllNodesToGold
            // 
            resources.ApplyResources(this.pbSetAllNodesToGold, "pbSetAllNodesToGold");
            this.pbSetAllNodesToGold.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.AdministrationTasks;
            this.pbSetAllNodesToGold.Name = "pbSetAllNodesToGold";
            this.pbSetAllNodesToGold.TabStop = false;
            // 
            // linkSetAllNodesToGold
            // 
            resources.ApplyResources(this.linkSetAllNodesToGold, "linkSetAllNodesToGold");
            this.linkSetAllNodesToGold.LinkColor = System.Drawing.Color.DimGray;
            this.linkSetAllNodesToGold.Name = "linkSetAllNodesToGold";
            this.linkSetAllNodesToGold.TabStop = true;
            this.linkSetAllNodesToGold.UseCompatibleTextRendering = true;
            this.linkSetAllNodesToGold.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkSetAllNodesLicSerType
            // 
            resources.ApplyResources(this.linkSetAllNodesLicSerType, "linkSetAllNodesLicSerType");
            this.linkSetAllNodesLicSerType.LinkColor = System.Drawing.Color.DimGray;
            this.linkSetAllNodesLicSerType.Name = "linkSetAllNodesLicSerType";
            this.linkSetAllNodesLicSerType.TabStop = true;
            this.linkSetAllNodesLicSerType.UseCompatibleTextRendering = true;
            this.linkSetAllNodesLicSerType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetAllNodesLicSerType_LinkClicked);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.listViewEX1, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // listViewEX1
            // 
            this.listViewEX1.BackColor = System.Drawing.SystemColors.Window;
            this.listViewEX1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewEX1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.listViewEX1, "listViewEX1");
            this.listViewEX1.FillLastColumn = false;
            this.listViewEX1.FullRowSelect = true;
            this.listViewEX1.GridLines = true;
            this.listViewEX1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEX1.HideSelection = false;
            this.listViewEX1.LargeImageList = this.imageList1;
            this.listViewEX1.MultiSelect = false;
            this.listViewEX1.Name = "listViewEX1";
            this.listViewEX1.OwnerDraw = true;
            this.listViewEX1.ShowGroups = false;
            this.listViewEX1.SmallImageList = this.imageList1;
            this.listViewEX1.UseCompatibleStateImageBehavior = false;
            this.listViewEX1.View = System.Windows.Forms.View.Details;
            this.listViewEX1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewEX1_DrawColumnHeader);
            this.listViewEX1.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewEX1_DrawItem);
            this.listViewEX1.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listViewEX1_ItemMouseHover);
            this.listViewEX1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewEX1_ItemSelectionChanged);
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
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem,
            this.connectToPrimaryToolStripMenuItem,
            this.connectToSecondaryToolStripMenuItem,
            this.loadOfflineConfigurationToolStripMenuItem,
            this.createOfflineConfigurationToolStripMenuItem,
            this.loadOnlineConfigurationToolStripMenuItem,
            this.viewAdministraToolStripMenuItem,
            this.synchronizeConfigurationsToolStripMenuItem,
            this.convertToGoldToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.delete_Menu;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // connectToPrimaryToolStripMenuItem
            // 
            this.connectToPrimaryToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.ConnectTo;
            this.connectToPrimaryToolStripMenuItem.Name = "connectToPrimaryToolStripMenuItem";
            resources.ApplyResources(this.connectToPrimaryToolStripMenuItem, "connectToPrimaryToolStripMenuItem");
            this.connectToPrimaryToolStripMenuItem.Click += new System.EventHandler(this.connectToPrimaryToolStripMenuItem_Click);
            // 
            // connectToSecondaryToolStripMenuItem
            // 
            this.connectToSecondaryToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.ConnectTo;
            this.connectToSecondaryToolStripMenuItem.Name = "connectToSecondaryToolStripMenuItem";
            resources.ApplyResources(this.connectToSecondaryToolStripMenuItem, "connectToSecondaryToolStripMenuItem");
            this.connectToSecondaryToolStripMenuItem.Click += new System.EventHandler(this.connectToSecondaryToolStripMenuItem_Click);
            // 
            // loadOfflineConfigurationToolStripMenuItem
            // 
            this.loadOfflineConfigurationToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.LoadConfig;
            this.loadOfflineConfigurationToolStripMenuItem.Name = "loadOfflineConfigurationToolStripMenuItem";
            resources.ApplyResources(this.loadOfflineConfigurationToolStripMenuItem, "loadOfflineConfigurationToolStripMenuItem");
            this.loadOfflineConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadOfflineConfigurationToolStripMenuItem_Click);
            // 
            // createOfflineConfigurationToolStripMenuItem
            // 
            this.createOfflineConfigurationToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.newipoffice;
            this.createOfflineConfigurationToolStripMenuItem.Name = "createOfflineConfigurationToolStripMenuItem";
            resources.ApplyResources(this.createOfflineConfigurationToolStripMenuItem, "createOfflineConfigurationToolStripMenuItem");
            this.createOfflineConfigurationToolStripMenuItem.Click += new System.EventHandler(this.createOfflineConfigurationToolStripMenuItem_Click);
            // 
            // loadOnlineConfigurationToolStripMenuItem
            // 
            this.loadOnlineConfigurationToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.LoadConfig;
            this.loadOnlineConfigurationToolStripMenuItem.Name = "loadOnlineConfigurationToolStripMenuItem";
            resources.ApplyResources(this.loadOnlineConfigurationToolStripMenuItem, "loadOnlineConfigurationToolStripMenuItem");
            this.loadOnlineConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadOnlineConfigurationToolStripMenuItem_Click);
            // 
            // viewAdministraToolStripMenuItem
            // 
            this.viewAdministraToolStripMenuItem.Name = "viewAdministraToolStripMenuItem";
            resources.ApplyResources(this.viewAdministraToolStripMenuItem, "viewAdministraToolStripMenuItem");
            this.viewAdministraToolStripMenuItem.Click += new System.EventHandler(this.viewAdministraToolStripMenuItem_Click);
            // 
            // synchronizeConfigurationsToolStripMenuItem
            // 
            this.synchronizeConfigurationsToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.photo_time_profile;
            this.synchronizeConfigurationsToolStripMenuItem.Name = "synchronizeConfigurationsToolStripMenuItem";
            resources.ApplyResources(this.synchronizeConfigurationsToolStripMenuItem, "synchronizeConfigurationsToolStripMenuItem");
            this.synchronizeConfigurationsToolStripMenuItem.Click += new System.EventHandler(this.synchronizeConfigurationsToolStripMenuItem_Click);
            // 
            // convertToGoldToolStripMenuItem
            // 
            this.convertToGoldToolStripMenuItem.Name = "convertToGoldToolStripMenuItem";
            resources.ApplyResources(this.convertToGoldToolStripMenuItem, "convertToGoldToolStripMenuItem");
            this.convertToGoldToolStripMenuItem.Click += new System.EventHandler(this.convertToGoldToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Error");
            this.imageList1.Images.SetKeyName(1, "Information");
            this.imageList1.Images.SetKeyName(2, "warning");
            this.imageList1.Images.SetKeyName(3, "BLACK_LED.png");
            this.imageList1.Images.SetKeyName(4, "GREEN_LED.png");
            this.imageList1.Images.SetKeyName(5, "AMBER_LED.png");
            this.imageList1.Images.SetKeyName(6, "RED_LED.png");
            this.imageList1.Images.SetKeyName(7, "photo security general.png");
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MidMarketViewer";
            this.Load += new System.EventHandler(this.MidMarketViewer_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWebControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWebMgmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVoicemailPro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResilience)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetAllNodesToSubscription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetAllNodesLicSerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetAllNodesToGold)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
