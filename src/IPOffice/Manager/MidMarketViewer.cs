using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The mid-market network page: the nodes of the network, and links to open and connect them.
    /// </summary>
    public partial class MidMarketViewer : DetailsPaneControl
    {
        public MidMarketViewer()
        {
            InitializeComponent();
        }

        private static SCN Network
        {
            get { return MainForm.Instance.SCNList != null ? MainForm.Instance.SCNList.GetFirstSCN() : null; }
        }

        private SCNNode SelectedNode
        {
            get { return listViewEX1.SelectedItems.Count == 1 ? listViewEX1.SelectedItems[0].Tag as SCNNode : null; }
        }

        /// <summary>
        /// Lists the network's nodes: name, address, role and whether a configuration is loaded.
        /// </summary>
        public void PopulateNodes()
        {
            listViewEX1.Items.Clear();
            SCN scn = Network;
            if (scn == null)
            {
                return;
            }
            foreach (SCNNode node in scn.SCNElements)
            {
                ManagedCfgSystem system = node.AttachedSystem ?? node.OfflineSystem;
                string role = node.IPAddress == scn.PrimaryAddress ? "Primary" : node.IPAddress == scn.SecondaryAddress ? "Secondary" : "Expansion";
                ListViewItem item = new ListViewItem(new string[] { system != null ? system.Name : scn.GetSystemNameFromAddress(node.IPAddress), node.IPAddress, role, node.AttachedSystem != null ? "Online" : node.OfflineSystem != null ? "Offline" : string.Empty });
                item.Tag = node;
                listViewEX1.Items.Add(item);
            }
        }

        private void MidMarketViewer_Load(object sender, EventArgs e)
        {
            PopulateNodes();
        }

        /// <summary>
        /// Reads a node's configuration from its unit.
        /// </summary>
        private static void Connect(SCNNode node)
        {
            if (node != null)
            {
                Utilities.FetchConfig(node.GraphicalNode ?? new Node(node.IPAddress, node), true);
            }
        }

        private static void Connect(string address)
        {
            SCN scn = Network;
            if (scn != null && !string.IsNullOrEmpty(address))
            {
                Connect(scn.GetSCNNodeByIPAddress(address));
            }
        }

        private static void OpenWebPage(string address)
        {
            if (!string.IsNullOrEmpty(address))
            {
                try
                {
                    Process.Start("https://" + address);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
        }

        private void lnkConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Connect(SelectedNode ?? (Network != null ? Network.GetSCNNodeByIPAddress(Network.PrimaryAddress) : null));
        }

        private void lnkWebMgmt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPage(SelectedNode != null ? SelectedNode.IPAddress : Network != null ? Network.PrimaryAddress : null);
        }

        private void lnkWebControl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lnkWebMgmt_LinkClicked(sender, e);
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.SCN_Addition);
        }

        private void lnkVoicemailPro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.VMProToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// System Monitor is a separate application, started as Voicemail Pro is.
        /// </summary>
        private void lnkSystemMonitor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.StartTool("SysMonitor.exe");
        }

        private void lnkSystemStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.systemStatusToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Makes the servers back up the expansions: the SCN lines of each expansion system back
        /// up its phones, hunt groups and voicemail.
        /// </summary>
        private void lnkResilience_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SCN scn = Network;
            if (scn == null)
            {
                return;
            }
            bool servers = scn.PrimarySystem != null || scn.SecondarySystem != null;
            string result = servers ? Properties.Resources.RESILIENCE_DISABLED_NO_EXPANSIONS : Properties.Resources.RESILIENCE_DISABLED_NO_SERVER;
            foreach (SCNNode node in scn.SCNElements)
            {
                if (servers && node.AttachedSystem != null && node.AttachedSystem.IsIP1000Expansion)
                {
                    foreach (ManagedCfgLine line in node.AttachedSystem.Lines())
                    {
                        if (line is ManagedCfgIPOLine && ((ManagedCfgIPOLine)line).CanProvideBackup())
                        {
                            line.VoipFields.BackupPhones = line.VoipFields.BackupHuntgroups = line.VoipFields.BackupVoicemail = true;
                            node.AttachedSystem.AnyModifications = true;
                        }
                    }
                    result = Properties.Resources.RESILIENCE_UPDATED;
                }
            }
            if (result == Properties.Resources.RESILIENCE_UPDATED)
            {
                MainForm.Instance.EnableSave();
            }
            UpgradeWiz.ShowMessageBox(this, result, Properties.Resources.MIDMARKET_VIEWER_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void lnkAddExpansion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNode(false);
        }

        private void lnkAddServer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNode(true);
        }

        /// <summary>
        /// Adds the expansion system or secondary server at the address the user gives: its
        /// configuration is read (SCN.AddToSCN) and the network is made again with it.
        /// </summary>
        private void AddNode(bool secondary)
        {
            SCN scn = Network;
            if (scn == null)
            {
                return;
            }
            using (AddNodeDlg dialog = new AddNodeDlg(secondary))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK && scn.AddToSCN(new SCNNode(dialog.IPAddress)))
                {
                    MainForm.Instance.StandardView.SetSystems(MainForm.Instance.Systems);
                    PopulateNodes();
                }
            }
        }

        /// <summary>
        /// Links two expansion systems of the network with a pair of IP Office lines (LinkExpansions).
        /// </summary>
        private void lnkLinkExpansion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Network != null)
            {
                using (LinkExpansions dialog = new LinkExpansions(Network))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        MainForm.Instance.EnableSave();
                    }
                }
            }
        }

        /// <summary>
        /// Puts the given nodes' systems (all when node is null) in Gold or subscription mode.
        /// </summary>
        private void SetNodesMode(SCNNode only, bool gold)
        {
            SCN scn = Network;
            if (scn == null)
            {
                return;
            }
            foreach (SCNNode node in scn.SCNElements)
            {
                if ((only == null || node == only) && node.AttachedSystem != null)
                {
                    node.AttachedSystem.IsGold = gold;
                    node.AttachedSystem.IsSubscriptionMode = !gold;
                    node.AttachedSystem.AnyModifications = true;
                    MainForm.Instance.EnableSave();
                }
            }
        }

        private void linkSetAllNodesToSubscription_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetNodesMode(null, false);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetNodesMode(null, true);
        }

        /// <summary>
        /// Gives every node the licence server (WebLM) settings of the primary server.
        /// </summary>
        private void linkSetAllNodesLicSerType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SCN scn = Network;
            ManagedCfgSystem primary = scn != null ? scn.PrimarySystem : null;
            if (primary == null)
            {
                return;
            }
            foreach (SCNNode node in scn.SCNElements)
            {
                if (node.AttachedSystem != null && node.AttachedSystem != primary)
                {
                    ManagedCfgNetworkServices services = node.AttachedSystem.Network;
                    services.WebLMEnabled = primary.Network.WebLMEnabled;
                    services.WebLMURL = primary.Network.WebLMURL;
                    services.WebLMSecondaryURL = primary.Network.WebLMSecondaryURL;
                    services.WebLMPort = primary.Network.WebLMPort;
                    services.WebLMURN = primary.Network.WebLMURN;
                    node.AttachedSystem.AnyModifications = true;
                    MainForm.Instance.EnableSave();
                }
            }
        }

        private void tableLayoutPanel2_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void listViewEX1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void listViewEX1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void listViewEX1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            e.Item.ToolTipText = e.Item.SubItems.Count > 1 ? e.Item.SubItems[1].Text : e.Item.Text;
        }

        private void listViewEX1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            lnkConfig.Enabled = lnkWebMgmt.Enabled = SelectedNode != null || Network != null;
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            SCNNode node = SelectedNode;
            SCN scn = Network;
            e.Cancel = node == null || scn == null;
            if (!e.Cancel)
            {
                connectToSecondaryToolStripMenuItem.Enabled = !string.IsNullOrEmpty(scn.SecondaryAddress);
                loadOfflineConfigurationToolStripMenuItem.Enabled = node.OfflineSystem != null && node.AttachedSystem != null;
            }
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SCNNode node = SelectedNode;
            if (node != null && Network != null)
            {
                Network.SCNElements.Remove(node);
                PopulateNodes();
            }
        }

        private void connectToPrimaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Connect(Network != null ? Network.PrimaryAddress : null);
        }

        private void connectToSecondaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Connect(Network != null ? Network.SecondaryAddress : null);
        }

        private void loadOnlineConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Connect(SelectedNode);
        }

        /// <summary>
        /// Puts the node's offline copy of its configuration in place of the one read online.
        /// </summary>
        private void loadOfflineConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedNode != null && Network != null)
            {
                Network.LoadOfflineSystem(SelectedNode, true);
                PopulateNodes();
            }
        }

        /// <summary>
        /// Keeps an offline copy of the node's configuration, which Load offline configuration puts back.
        /// </summary>
        private void createOfflineConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SCNNode node = SelectedNode;
            if (node != null && node.AttachedSystem != null)
            {
                node.OfflineSystem = node.AttachedSystem.Clone() as ManagedCfgSystem;
                PopulateNodes();
            }
        }

        /// <summary>
        /// The administration report: the nodes saved elsewhere since their offline copy, whose
        /// online configuration is kept (Retain) or replaced by the offline one (Replace).
        /// </summary>
        private void viewAdministraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AdministrationReportDlg report = new AdministrationReportDlg())
            {
                report.ShowDialog(this);
            }
            PopulateNodes();
        }

        private void synchronizeConfigurationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewEX1.Items)
            {
                Connect(item.Tag as SCNNode);
            }
        }

        private void convertToGoldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedNode != null)
            {
                SetNodesMode(SelectedNode, true);
            }
        }
    
        /// <summary>The page needs no setup beyond its designer once it is made.</summary>
        public override void CreateInit()
        {
        }
    }
}
