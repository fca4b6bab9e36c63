namespace Galdevia.IPOffice.Manager
{
    partial class ListViewFirewallEntryEdit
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewFirewallEntryEdit));
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbNotes = new System.Windows.Forms.Label();
            this.lbMatchLen = new System.Windows.Forms.Label();
            this.lbMatchOffset = new System.Windows.Forms.Label();
            this.lbIpProtocol = new System.Windows.Forms.Label();
            this.lbLocalIpMask = new System.Windows.Forms.Label();
            this.lbLocalIpAddr = new System.Windows.Forms.Label();
            this.lbRemIpMask = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.managedCfgFirewallEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ipAddrRemIpAddr = new WindowsControlLibrary.IPAddressControl();
            this.ipAddrLocalIpAddr = new WindowsControlLibrary.IPAddressControl();
            this.ipAddrLocalIpMask = new WindowsControlLibrary.IPAddressControl();
            this.tbIpProtocol = new System.Windows.Forms.TextBox();
            this.ipAddrRemMask = new WindowsControlLibrary.IPAddressControl();
            this.gbDirection = new System.Windows.Forms.GroupBox();
            this.rbBothway = new System.Windows.Forms.RadioButton();
            this.rbOut = new System.Windows.Forms.RadioButton();
            this.rbIn = new System.Windows.Forms.RadioButton();
            this.rbDrop = new System.Windows.Forms.RadioButton();
            this.lbMatchData = new System.Windows.Forms.Label();
            this.lbMatchMask = new System.Windows.Forms.Label();
            this.tbMatchData = new System.Windows.Forms.TextBox();
            this.tbMatchMask = new System.Windows.Forms.TextBox();
            this.tbMatchOffset = new System.Windows.Forms.TextBox();
            this.lbRemIpAddr = new System.Windows.Forms.Label();
            this.NUDMatchLength = new System.Windows.Forms.NumericUpDown();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgFirewallEntryBindingSource)).BeginInit();
            this.gbDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDMatchLength)).BeginInit();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // EditPanelGroupBox
            // 
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.lbNotes, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbMatchLen, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.lbMatchOffset, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.lbIpProtocol, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lbLocalIpMask, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.lbLocalIpAddr, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lbRemIpMask, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tbNotes, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.ipAddrRemIpAddr, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ipAddrLocalIpAddr, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.ipAddrLocalIpMask, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.tbIpProtocol, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.ipAddrRemMask, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.gbDirection, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbMatchData, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.lbMatchMask, 3, 6);
            this.tableLayoutPanel4.Controls.Add(this.tbMatchData, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.tbMatchMask, 3, 7);
            this.tableLayoutPanel4.Controls.Add(this.tbMatchOffset, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.lbRemIpAddr, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.NUDMatchLength, 1, 7);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // lbNotes
            // 
            resources.ApplyResources(this.lbNotes, "lbNotes");
            this.lbNotes.Name = "lbNotes";
            // 
            // lbMatchLen
            // 
            resources.ApplyResources(this.lbMatchLen, "lbMatchLen");
            this.lbMatchLen.Name = "lbMatchLen";
            // 
            // lbMatchOffset
            // 
            resources.ApplyResources(this.lbMatchOffset, "lbMatchOffset");
            this.lbMatchOffset.Name = "lbMatchOffset";
            // 
            // lbIpProtocol
            // 
            resources.ApplyResources(this.lbIpProtocol, "lbIpProtocol");
            this.lbIpProtocol.Name = "lbIpProtocol";
            // 
            // lbLocalIpMask
            // 
            resources.ApplyResources(this.lbLocalIpMask, "lbLocalIpMask");
            this.lbLocalIpMask.Name = "lbLocalIpMask";
            // 
            // lbLocalIpAddr
            // 
            resources.ApplyResources(this.lbLocalIpAddr, "lbLocalIpAddr");
            this.lbLocalIpAddr.Name = "lbLocalIpAddr";
            // 
            // lbRemIpMask
            // 
            resources.ApplyResources(this.lbRemIpMask, "lbRemIpMask");
            this.lbRemIpMask.Name = "lbRemIpMask";
            // 
            // tbNotes
            // 
            resources.ApplyResources(this.tbNotes, "tbNotes");
            this.tbNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgFirewallEntryBindingSource, "Notes", true));
            this.tbNotes.Name = "tbNotes";
            // 
            // managedCfgFirewallEntryBindingSource
            // 
            this.managedCfgFirewallEntryBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgFirewallEntry);
            // 
            // ipAddrRemIpAddr
            // 
            this.ipAddrRemIpAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddrRemIpAddr, "ipAddrRemIpAddr");
            this.ipAddrRemIpAddr.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddrRemIpAddr.DataBindings.Add(new System.Windows.Forms.Binding("IPAddress", this.managedCfgFirewallEntryBindingSource, "RemoteIpAddress", true));
            this.ipAddrRemIpAddr.DrawBorder = true;
            this.ipAddrRemIpAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddrRemIpAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddrRemIpAddr.IPAddress")));
            this.ipAddrRemIpAddr.Name = "ipAddrRemIpAddr";
            this.ipAddrRemIpAddr.ReadOnly = false;
            // 
            // ipAddrLocalIpAddr
            // 
            this.ipAddrLocalIpAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddrLocalIpAddr, "ipAddrLocalIpAddr");
            this.ipAddrLocalIpAddr.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddrLocalIpAddr.DataBindings.Add(new System.Windows.Forms.Binding("IPAddress", this.managedCfgFirewallEntryBindingSource, "LocaleIpAddress", true));
            this.ipAddrLocalIpAddr.DrawBorder = true;
            this.ipAddrLocalIpAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddrLocalIpAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddrLocalIpAddr.IPAddress")));
            this.ipAddrLocalIpAddr.Name = "ipAddrLocalIpAddr";
            this.ipAddrLocalIpAddr.ReadOnly = false;
            // 
            // ipAddrLocalIpMask
            // 
            this.ipAddrLocalIpMask.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddrLocalIpMask, "ipAddrLocalIpMask");
            this.ipAddrLocalIpMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddrLocalIpMask.DataBindings.Add(new System.Windows.Forms.Binding("IPAddress", this.managedCfgFirewallEntryBindingSource, "LocaleIpMask", true));
            this.ipAddrLocalIpMask.DrawBorder = true;
            this.ipAddrLocalIpMask.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddrLocalIpMask.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddrLocalIpMask.IPAddress")));
            this.ipAddrLocalIpMask.Name = "ipAddrLocalIpMask";
            this.ipAddrLocalIpMask.ReadOnly = false;
            // 
            // tbIpProtocol
            // 
            resources.ApplyResources(this.tbIpProtocol, "tbIpProtocol");
            this.tbIpProtocol.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgFirewallEntryBindingSource, "IPProtocol", true));
            this.tbIpProtocol.Name = "tbIpProtocol";
            // 
            // ipAddrRemMask
            // 
            this.ipAddrRemMask.AllowNetmaskInput = false;
            resources.ApplyResources(this.ipAddrRemMask, "ipAddrRemMask");
            this.ipAddrRemMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddrRemMask.DataBindings.Add(new System.Windows.Forms.Binding("IPAddress", this.managedCfgFirewallEntryBindingSource, "RemoteIpMask", true));
            this.ipAddrRemMask.DrawBorder = true;
            this.ipAddrRemMask.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipAddrRemMask.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipAddrRemMask.IPAddress")));
            this.ipAddrRemMask.Name = "ipAddrRemMask";
            this.ipAddrRemMask.ReadOnly = false;
            // 
            // gbDirection
            // 
            resources.ApplyResources(this.gbDirection, "gbDirection");
            this.gbDirection.Controls.Add(this.rbBothway);
            this.gbDirection.Controls.Add(this.rbOut);
            this.gbDirection.Controls.Add(this.rbIn);
            this.gbDirection.Controls.Add(this.rbDrop);
            this.gbDirection.Name = "gbDirection";
            this.tableLayoutPanel4.SetRowSpan(this.gbDirection, 4);
            this.gbDirection.TabStop = false;
            // 
            // rbBothway
            // 
            resources.ApplyResources(this.rbBothway, "rbBothway");
            this.rbBothway.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgFirewallEntryBindingSource, "IsDirectionBothway", true));
            this.rbBothway.Name = "rbBothway";
            this.rbBothway.TabStop = true;
            this.rbBothway.UseVisualStyleBackColor = true;
            // 
            // rbOut
            // 
            resources.ApplyResources(this.rbOut, "rbOut");
            this.rbOut.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgFirewallEntryBindingSource, "IsDirectionOut", true));
            this.rbOut.Name = "rbOut";
            this.rbOut.TabStop = true;
            this.rbOut.UseVisualStyleBackColor = true;
            // 
            // rbIn
            // 
            resources.ApplyResources(this.rbIn, "rbIn");
            this.rbIn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgFirewallEntryBindingSource, "IsDirectionIn", true));
            this.rbIn.Name = "rbIn";
            this.rbIn.TabStop = true;
            this.rbIn.UseVisualStyleBackColor = true;
            // 
            // rbDrop
            // 
            resources.ApplyResources(this.rbDrop, "rbDrop");
            this.rbDrop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgFirewallEntryBindingSource, "IsDirectionDrop", true));
            this.rbDrop.Name = "rbDrop";
            this.rbDrop.TabStop = true;
            this.rbDrop.UseVisualStyleBackColor = true;
            // 
            // lbMatchData
            // 
            resources.ApplyResources(this.lbMatchData, "lbMatchData");
            this.lbMatchData.Name = "lbMatchData";
            // 
            // lbMatchMask
            // 
            resources.ApplyResources(this.lbMatchMask, "lbMatchMask");
            this.lbMatchMask.Name = "lbMatchMask";
            // 
            // tbMatchData
            // 
            resources.ApplyResources(this.tbMatchData, "tbMatchData");
            this.tbMatchData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgFirewallEntryBindingSource, "MatchData", true));
            this.tbMatchData.Name = "tbMatchData";
            this.tbMatchData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxForHex_KeyPress);
            // 
            // tbMatchMask
            // 
            resources.ApplyResources(this.tbMatchMask, "tbMatchMask");
            this.tbMatchMask.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgFirewallEntryBindingSource, "MatchMask", true));
            this.tbMatchMask.Name = "tbMatchMask";
            this.tbMatchMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxForHex_KeyPress);
            // 
            // tbMatchOffset
            // 
            resources.ApplyResources(this.tbMatchOffset, "tbMatchOffset");
            this.tbMatchOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgFirewallEntryBindingSource, "MatchOffset", true));
            this.tbMatchOffset.Name = "tbMatchOffset";
            // 
            // lbRemIpAddr
            // 
            resources.ApplyResources(this.lbRemIpAddr, "lbRemIpAddr");
            this.lbRemIpAddr.Name = "lbRemIpAddr";
            // 
            // NUDMatchLength
            // 
            this.NUDMatchLength.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgFirewallEntryBindingSource, "MatchLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0"));
            resources.ApplyResources(this.NUDMatchLength, "NUDMatchLength");
            this.NUDMatchLength.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.NUDMatchLength.Name = "NUDMatchLength";
            // 
            // ListViewFirewallEntryEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListViewFirewallEntryEdit";
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgFirewallEntryBindingSource)).EndInit();
            this.gbDirection.ResumeLayout(false);
            this.gbDirection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDMatchLength)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lbNotes;
        private System.Windows.Forms.Label lbMatchLen;
        private System.Windows.Forms.Label lbMatchOffset;
        private System.Windows.Forms.Label lbIpProtocol;
        private System.Windows.Forms.Label lbLocalIpMask;
        private System.Windows.Forms.Label lbLocalIpAddr;
        private System.Windows.Forms.Label lbRemIpAddr;
        private System.Windows.Forms.Label lbRemIpMask;
        private System.Windows.Forms.TextBox tbNotes;
        private WindowsControlLibrary.IPAddressControl ipAddrRemIpAddr;
        private WindowsControlLibrary.IPAddressControl ipAddrLocalIpAddr;
        private WindowsControlLibrary.IPAddressControl ipAddrLocalIpMask;
        private System.Windows.Forms.TextBox tbIpProtocol;
        private WindowsControlLibrary.IPAddressControl ipAddrRemMask;
        private System.Windows.Forms.GroupBox gbDirection;
        private System.Windows.Forms.RadioButton rbBothway;
        private System.Windows.Forms.RadioButton rbOut;
        private System.Windows.Forms.RadioButton rbIn;
        private System.Windows.Forms.RadioButton rbDrop;
        private System.Windows.Forms.Label lbMatchData;
        private System.Windows.Forms.Label lbMatchMask;
        private System.Windows.Forms.TextBox tbMatchData;
        private System.Windows.Forms.TextBox tbMatchMask;
        private System.Windows.Forms.TextBox tbMatchOffset;
        private System.Windows.Forms.BindingSource managedCfgFirewallEntryBindingSource;
        private System.Windows.Forms.NumericUpDown NUDMatchLength;
    }
}
