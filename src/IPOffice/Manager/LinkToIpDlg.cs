/*
 * Asks which IP address to use on the primary server and on the secondary server when a new node
 * is linked. The constructor fills each combo from the LAN whose address matches the node. It
 * shows a combo only when there is more than one address to choose from, and preselects one based
 * on the new node's type. Each selection change is copied into a field. The caller reads these
 * fields through PrimIpSelected and SecIpSelected after OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public class LinkToIpDlg : Form
    {
        private string _primIpSelected;
        private string _secIpSelected;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpPanel1;
        private System.Windows.Forms.Label lblPrimaryIP;
        private System.Windows.Forms.ComboBox cmbPrimaryIp;
        private System.Windows.Forms.Label lblSecondaryIP;
        private System.Windows.Forms.ComboBox cmbSecondaryIp;
        private System.Windows.Forms.Button btnOK;

        /// <summary>
        /// The combos are filled and preselected during construction, so the properties already
        /// hold values before the dialog is shown.
        /// </summary>
        public LinkToIpDlg(SCNNode primary, SCNNode newnode)
        {
            InitializeComponent();
            PopulateComboForIPAddress(primary, newnode);
        }

        public string PrimIpSelected
        {
            get
            {
                return _primIpSelected;
            }
        }

        public string SecIpSelected
        {
            get
            {
                return _secIpSelected;
            }
        }

        private void PopulateComboForIPAddress(SCNNode primary, SCNNode newnode)
        {
            bool primaryIpInLan1 = true;
            bool secondaryIpInLan1 = true;
            SCNNode secNode = null;
            // Both flags start as true because FillComboItems can only clear them.
            FillComboItems(primary, cmbPrimaryIp, ref primaryIpInLan1);
            // The secondary server may be the new node itself or one found in the first SCN. If
            // there is none, the secondary combo stays empty and its property stays null.
            secNode = GetSecondaryNode(newnode);
            if (secNode != null)
            {
                FillComboItems(secNode, cmbSecondaryIp, ref secondaryIpInLan1);
            }

            // With one address or none there is nothing to choose, so the label and combo are
            // hidden. A single address is still selected below.
            lblPrimaryIP.Visible = cmbPrimaryIp.Visible = cmbPrimaryIp.Items.Count > 1;
            lblSecondaryIP.Visible = cmbSecondaryIp.Visible = cmbSecondaryIp.Items.Count > 1;
            // When the new node is a secondary server, the private address of the matching LAN is
            // preselected. For an IP1000 expansion the public address is preselected. Setting
            // SelectedItem raises cmbPrimaryIp_SelectedIndexChanged, which records the choice.
            if (cmbPrimaryIp.Items.Count > 1 && newnode.AttachedSystem != null)
            {
                if (newnode.AttachedSystem.IsSecondaryServer)
                {
                    if (primaryIpInLan1)
                    {
                        cmbPrimaryIp.SelectedItem = primary.AttachedSystem.Lan1.IPAddress.ToString();
                    }
                    else
                    {
                        cmbPrimaryIp.SelectedItem = primary.AttachedSystem.Lan2.IPAddress.ToString();
                    }
                }
                else if (newnode.AttachedSystem.IsIP1000Expansion)
                {
                    if (primaryIpInLan1)
                    {
                        cmbPrimaryIp.SelectedItem = primary.AttachedSystem.Lan1.PublicIPAddr.ToString();
                    }
                    else
                    {
                        cmbPrimaryIp.SelectedItem = primary.AttachedSystem.Lan2.PublicIPAddr.ToString();
                    }
                }
            }
            else if (cmbPrimaryIp.Items.Count == 1)
            {
                // Selects the only entry so that PrimIpSelected is set even though the combo is
                // hidden.
                cmbPrimaryIp.SelectedIndex = 0;
            }
            // Same preselection rule as for the primary, applied to the secondary server's LAN.
            if (cmbSecondaryIp.Items.Count > 1)
            {
                if (newnode.AttachedSystem.IsSecondaryServer)
                {
                    if (secondaryIpInLan1)
                    {
                        cmbSecondaryIp.SelectedItem = secNode.AttachedSystem.Lan1.IPAddress.ToString();
                    }
                    else
                    {
                        cmbSecondaryIp.SelectedItem = secNode.AttachedSystem.Lan2.IPAddress.ToString();
                    }
                }
                else if (newnode.AttachedSystem.IsIP1000Expansion)
                {
                    if (secondaryIpInLan1)
                    {
                        cmbSecondaryIp.SelectedItem = secNode.AttachedSystem.Lan1.PublicIPAddr.ToString();
                    }
                    else
                    {
                        cmbSecondaryIp.SelectedItem = secNode.AttachedSystem.Lan2.PublicIPAddr.ToString();
                    }
                }
            }
            else if (cmbSecondaryIp.Items.Count == 1)
            {
                cmbSecondaryIp.SelectedIndex = 0;
            }
        }

        private void FillComboItems(SCNNode node, ComboBox cmbBox, ref bool isLan1)
        {
            cmbBox.Items.Clear();
            if (node.IPAddress.Equals(node.AttachedSystem.Lan1.IPAddress.ToString()) ||
                node.IPAddress.Equals(node.AttachedSystem.Lan1.PublicIPAddr.ToString()))
            {
                cmbBox.Items.Add(node.AttachedSystem.Lan1.IPAddress.ToString());
                if (node.AttachedSystem.Lan1.PublicIPAddr.ToString() != "0.0.0.0")
                {
                    cmbBox.Items.Add(node.AttachedSystem.Lan1.PublicIPAddr.ToString());
                }
            }
            else if (node.IPAddress.Equals(node.AttachedSystem.Lan2.IPAddress.ToString()) ||
                     node.IPAddress.Equals(node.AttachedSystem.Lan2.PublicIPAddr.ToString()))
            {
                // The flag is only ever set to false here, so the caller's initial true stands for
                // Lan1.
                isLan1 = false;
                cmbBox.Items.Add(node.AttachedSystem.Lan2.IPAddress.ToString());
                if (node.AttachedSystem.Lan2.PublicIPAddr.ToString() != "0.0.0.0")
                {
                    cmbBox.Items.Add(node.AttachedSystem.Lan2.PublicIPAddr.ToString());
                }
            }
        }

        /// <summary>
        /// Returns the new node itself if it is the secondary server. Otherwise it returns the
        /// first secondary server in the first SCN of the main form's list. It returns null if the
        /// new node has no attached system or no secondary server exists.
        /// </summary>
        private SCNNode GetSecondaryNode(SCNNode newnode)
        {
            SCNNode secondaryNode = null;

            if (newnode.AttachedSystem != null)
            {
                if (newnode.AttachedSystem.IsSecondaryServer)
                {
                    secondaryNode = newnode;
                }
                else
                {
                    if (MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.GetFirstSCN() != null)
                    {
                        foreach (SCNNode sn in MainForm.Instance.SCNList.GetFirstSCN().SCNElements)
                        {
                            if (sn.AttachedSystem != null && sn.AttachedSystem.IsSecondaryServer)
                            {
                                secondaryNode = sn;
                                break;
                            }
                        }
                    }
                }
            }

            return secondaryNode;
        }

        /// <summary>
        /// The selected addresses were already recorded by the combo handlers, so OK only closes
        /// the dialog.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmbPrimaryIp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copied on each change so the value survives after the dialog closes.
            _primIpSelected = cmbPrimaryIp.SelectedItem.ToString();
        }

        private void cmbSecondaryIp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _secIpSelected = cmbSecondaryIp.SelectedItem.ToString();
        }

        #region Standard generated code for form and controls.

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkToIpDlg));
            this.tlpPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrimaryIP = new System.Windows.Forms.Label();
            this.cmbPrimaryIp = new System.Windows.Forms.ComboBox();
            this.lblSecondaryIP = new System.Windows.Forms.Label();
            this.cmbSecondaryIp = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.tlpPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPanel1
            // 
            resources.ApplyResources(this.tlpPanel1, "tlpPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpPanel1.BackColor = System.Drawing.Color.White;
            this.tlpPanel1.Controls.Add(this.lblPrimaryIP, 0, 1);
            this.tlpPanel1.Controls.Add(this.cmbPrimaryIp, 1, 1);
            this.tlpPanel1.Controls.Add(this.btnOK, 1, 3);
            this.tlpPanel1.Controls.Add(this.lblSecondaryIP, 0, 2);
            this.tlpPanel1.Controls.Add(this.cmbSecondaryIp, 1, 2);
            this.tlpPanel1.Name = "tlpPanel1";
            // 
            // lblPrimaryIP
            // 
            resources.ApplyResources(this.lblPrimaryIP, "lblPrimaryIP");
            this.lblPrimaryIP.Name = "lblPrimaryIP";
            // 
            // cmbPrimaryIp
            // 
            this.cmbPrimaryIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrimaryIp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrimaryIp, "cmbPrimaryIp");
            this.cmbPrimaryIp.Name = "cmbPrimaryIp";
            this.cmbPrimaryIp.SelectedIndexChanged += new System.EventHandler(this.cmbPrimaryIp_SelectedIndexChanged);
            // 
            // lblSecondaryIP
            // 
            resources.ApplyResources(this.lblSecondaryIP, "lblSecondaryIP");
            this.lblSecondaryIP.Name = "lblSecondaryIP";
            // 
            // cmbSecondaryIp
            // 
            this.cmbSecondaryIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecondaryIp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSecondaryIp, "cmbSecondaryIp");
            this.cmbSecondaryIp.Name = "cmbSecondaryIp";
            this.cmbSecondaryIp.SelectedIndexChanged += new System.EventHandler(this.cmbSecondaryIp_SelectedIndexChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.tlpPanel1.SetColumnSpan(this.btnOK, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // LinkToIpDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tlpPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkToIpDlg";
            this.ShowInTaskbar = false;
            this.tlpPanel1.ResumeLayout(false);
            this.tlpPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
