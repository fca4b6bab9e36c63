using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The admin tasks page shown while no configuration is open (the unit search was left):
    /// links to open a configuration from a unit or a file, or to create one offline.
    /// </summary>
    public class DiscoveryWizardCancelPage : TaskControl
    {
        private FlowLayoutPanel links;

        public DiscoveryWizardCancelPage()
        {
            links = new FlowLayoutPanel();
            links.Dock = DockStyle.Fill;
            links.FlowDirection = FlowDirection.TopDown;
            AddLink(Properties.Resources.sOpenConfigFile, delegate { MainForm.Instance.openToolStripMenuItem_Click_1(this, EventArgs.Empty); });
            AddLink(Properties.Resources.OPEN_FROM_FILE_TOOLSTRIPMENUITEM, delegate { MainForm.Instance.openToolStripMenuItem_Click(this, EventArgs.Empty); });
            AddLink(Properties.Resources.CREATE_CONFIG_WIZARD, delegate { MainForm.Instance.createNewToolStripMenuItem_Click(this, EventArgs.Empty); });
            Controls.Add(links);
        }

        private void AddLink(string text, LinkLabelLinkClickedEventHandler click)
        {
            LinkLabel link = new LinkLabel();
            link.Text = text;
            link.AutoSize = true;
            link.LinkClicked += click;
            links.Controls.Add(link);
        }

        public void EnableLinks(bool enable)
        {
            links.Enabled = enable;
        }
    }
}
