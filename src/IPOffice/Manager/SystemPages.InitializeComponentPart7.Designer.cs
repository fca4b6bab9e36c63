using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
	public partial class SystemPages : DetailsPaneControl
	{
         private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            resources.ApplyResources(this.tlpVoiceMailSideControls, "tlpVoiceMailSideControls");
            this.tlpVoiceMailSideControls.Controls.Add(this.chkMessagesToVV, 0, 0);
            this.tlpVoiceMailSideControls.Controls.Add(this.cbOutcallingControl, 0, 1);
            this.tlpVoiceMailSideControls.Controls.Add(this.btnAddVMLocales, 0, 2);
            this.tlpVoiceMailSideControls.Controls.Add(this.cbUseEmbeddedForAAAndAnnouncements, 0, 3);
            this.tlpVoiceMailSideControls.Controls.Add(this.tableLayoutPanel25, 0, 4);
            this.tlpVoiceMailSideControls.Name = "tlpVoiceMailSideControls";
            this.Voicemail_TLP.SetRowSpan(this.tlpVoiceMailSideControls, 5);
            // 
            // chkMessagesToVV
            // 
            resources.ApplyResources(this.chkMessagesToVV, "chkMessagesToVV");
            this.chkMessagesToVV.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "MessagesGoToVisualVoice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMessagesToVV.Name = "chkMessagesToVV";
            this.chkMessagesToVV.UseVisualStyleBackColor = true;
            // 
            // cbOutcallingControl
            // 
            resources.ApplyResources(this.cbOutcallingControl, "cbOutcallingControl");
            this.cbOutcallingControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "OutcallingControlEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbOutcallingControl.Name = "cbOutcallingControl";
            this.cbOutcallingControl.UseVisualStyleBackColor = true;
            // 
            // btnAddVMLocales
            // 
            resources.ApplyResources(this.btnAddVMLocales, "btnAddVMLocales");
            this.btnAddVMLocales.Name = "btnAddVMLocales";
            this.btnAddVMLocales.UseVisualStyleBackColor = true;
            this.btnAddVMLocales.Click += new System.EventHandler(this.btnAddVMLocales_Click);
            // 
            // cbUseEmbeddedForAAAndAnnouncements
            // 
            resources.ApplyResources(this.cbUseEmbeddedForAAAndAnnouncements, "cbUseEmbeddedForAAAndAnnouncements");
            this.cbUseEmbeddedForAAAndAnnouncements.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "VoiceMailAAOverride", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUseEmbeddedForAAAndAnnouncements.Name = "cbUseEmbeddedForAAAndAnnouncements";
            this.cbUseEmbeddedForAAAndAnnouncements.UseVisualStyleBackColor = true;
            this.cbUseEmbeddedForAAAndAnnouncements.CheckStateChanged += new System.EventHandler(this.cbUseEmbeddedForAAAndAnnouncements_CheckedChanged);
            // 
            // tableLayoutPanel25
            // 
            resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
            this.tableLayoutPanel25.Controls.Add(this.UseEmbeddedForAAAndAnnouncementsCombo, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.lbUseEmbeddedForAAAndAnnouncements, 0, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // UseEmbeddedForAAAndAnnouncementsCombo
            // 
            resources.ApplyResources(this.UseEmbeddedForAAAndAnnouncementsCombo, "UseEmbeddedForAAAndAnnouncementsCombo");
            this.UseEmbeddedForAAAndAnnouncementsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UseEmbeddedForAAAndAnnouncementsCombo.FormattingEnabled = true;
            this.UseEmbeddedForAAAndAnnouncementsCombo.Name = "UseEmbeddedForAAAndAnnouncementsCombo";
            this.UseEmbeddedForAAAndAnnouncementsCombo.SelectedIndexChanged += new System.EventHandler(this.UseEmbeddedForAAAndAnnouncementsCombo_SelectedIndexChanged);
            // 
            // lbUseEmbeddedForAAAndAnnouncements
            // 
            resources.ApplyResources(this.lbUseEmbeddedForAAAndAnnouncements, "lbUseEmbeddedForAAAndAnnouncements");
            this.lbUseEmbeddedForAAAndAnnouncements.Name = "lbUseEmbeddedForAAAndAnnouncements";
            // 
            // lbMinPasswordLen
            // 
            resources.ApplyResources(this.lbMinPasswordLen, "lbMinPasswordLen");
            this.lbMinPasswordLen.Name = "lbMinPasswordLen";
            // 
            // dudMinPasswordLen
            // 
            resources.ApplyResources(this.dudMinPasswordLen, "dudMinPasswordLen");
            this.dudMinPasswordLen.Name = "dudMinPasswordLen";
            this.dudMinPasswordLen.SelectedItemChanged += new System.EventHandler(this.dudMinPasswordLen_SelectedItemChanged);
            // 
            // chkUseLocalCallRec
            // 
            resources.ApplyResources(this.chkUseLocalCallRec, "chkUseLocalCallRec");
            this.chkUseLocalCallRec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "UseLocalCallRec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseLocalCallRec.Name = "chkUseLocalCallRec";
            this.chkUseLocalCallRec.UseVisualStyleBackColor = true;
            this.chkUseLocalCallRec.CheckedChanged += new System.EventHandler(this.chkUseLocalCallRec_CheckedChanged);
            // 
            // grpSpeechAI
            // 
            resources.ApplyResources(this.grpSpeechAI, "grpSpeechAI");
            this.Voicemail_TLP.SetColumnSpan(this.grpSpeechAI, 7);
            this.grpSpeechAI.Controls.Add(this.tableLayoutPanel76);
            this.grpSpeechAI.Name = "grpSpeechAI";
            this.grpSpeechAI.TabStop = false;
            // 
            // tableLayoutPanel76
            // 
            resources.ApplyResources(this.tableLayoutPanel76, "tableLayoutPanel76");
            this.tableLayoutPanel76.Controls.Add(this.lblGoogleSpeechAI, 0, 0);
            this.tableLayoutPanel76.Controls.Add(this.lblSpeechLangauge, 2, 0);
            this.tableLayoutPanel76.Controls.Add(this.lblSpeechVoice, 4, 0);
            this.tableLayoutPanel76.Controls.Add(this.chkGoogleSpeechAI, 1, 0);
            this.tableLayoutPanel76.Controls.Add(this.cmbSpeechLangauge, 3, 0);
            this.tableLayoutPanel76.Controls.Add(this.cmbSpeechVoice, 5, 0);
            this.tableLayoutPanel76.Name = "tableLayoutPanel76";
            // 
            // lblGoogleSpeechAI
            // 
            resources.ApplyResources(this.lblGoogleSpeechAI, "lblGoogleSpeechAI");
            this.lblGoogleSpeechAI.Name = "lblGoogleSpeechAI";
            // 
            // lblSpeechLangauge
            // 
            resources.ApplyResources(this.lblSpeechLangauge, "lblSpeechLangauge");
            this.lblSpeechLangauge.Name = "lblSpeechLangauge";
            // 
            // lblSpeechVoice
            // 
            resources.ApplyResources(this.lblSpeechVoice, "lblSpeechVoice");
            this.lblSpeechVoice.Name = "lblSpeechVoice";
            // 
            // chkGoogleSpeechAI
            // 
            resources.ApplyResources(this.chkGoogleSpeechAI, "chkGoogleSpeechAI");
            this.chkGoogleSpeechAI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgVoiceServicesBindingSource, "GoogleSpeechAPI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGoogleSpeechAI.Name = "chkGoogleSpeechAI";
            this.chkGoogleSpeechAI.UseVisualStyleBackColor = true;
            this.chkGoogleSpeechAI.CheckedChanged += new System.EventHandler(this.chkGoogleSpeechAI_CheckedChanged);
            // 
            // cmbSpeechLangauge
            // 
            this.cmbSpeechLangauge.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSpeechLangauge, "cmbSpeechLangauge");
            this.cmbSpeechLangauge.Name = "cmbSpeechLangauge";
            this.cmbSpeechLangauge.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechLangauge_SelectedIndexChanged);
            this.cmbSpeechLangauge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSpeechLangauge_KeyPress);
            // 
            // cmbSpeechVoice
            // 
            this.cmbSpeechVoice.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSpeechVoice, "cmbSpeechVoice");
            this.cmbSpeechVoice.Name = "cmbSpeechVoice";
            this.cmbSpeechVoice.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechVoice_SelectedIndexChanged);
            this.cmbSpeechVoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSpeechVoice_KeyPress);
            // 
            // CfgDNSSystem
            // 
            resources.ApplyResources(this.CfgDNSSystem, "CfgDNSSystem");
            this.CfgDNSSystem.Controls.Add(this.tableLayoutPanel4);
            this.CfgDNSSystem.Name = "CfgDNSSystem";
            this.CfgDNSSystem.Tag = "64";
            this.CfgDNSSystem.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.dnsipaddrtxt, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.WINSScopeEdit, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.BackupWINSServerIPAddr, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.LabelBackupDNS, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.WINSServerIPAddr, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.dnsdomaintxt, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.DNSDomainEdit, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.BackupDNSServerIPAddr, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.winsipaddrtxt, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.DNSServerIPAddr, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.BackupWINS, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.winsscopetxt, 0, 6);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // dnsipaddrtxt
            // 
            resources.ApplyResources(this.dnsipaddrtxt, "dnsipaddrtxt");
            this.dnsipaddrtxt.Name = "dnsipaddrtxt";
            // 
            // WINSScopeEdit
            // 
            resources.ApplyResources(this.WINSScopeEdit, "WINSScopeEdit");
            this.WINSScopeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "WINSScope", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.WINSScopeEdit.Name = "WINSScopeEdit";
            // 
            // managedCfgNetworkServicesBindingSource
            // 
            this.managedCfgNetworkServicesBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgNetworkServices);
            // 
            // BackupWINSServerIPAddr
            // 
            this.BackupWINSServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.BackupWINSServerIPAddr, "BackupWINSServerIPAddr");
            this.BackupWINSServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.BackupWINSServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "SecondaryWINSServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BackupWINSServerIPAddr.DrawBorder = true;
            this.BackupWINSServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BackupWINSServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("BackupWINSServerIPAddr.IPAddress")));
            this.BackupWINSServerIPAddr.Name = "BackupWINSServerIPAddr";
            this.BackupWINSServerIPAddr.ReadOnly = false;
            this.BackupWINSServerIPAddr.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // LabelBackupDNS
            // 
            resources.ApplyResources(this.LabelBackupDNS, "LabelBackupDNS");
            this.LabelBackupDNS.Name = "LabelBackupDNS";
            // 
            // WINSServerIPAddr
            // 
            this.WINSServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.WINSServerIPAddr, "WINSServerIPAddr");
            this.WINSServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.WINSServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "PriWINSServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.WINSServerIPAddr.DrawBorder = true;
            this.WINSServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.WINSServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("WINSServerIPAddr.IPAddress")));
            this.WINSServerIPAddr.Name = "WINSServerIPAddr";
            this.WINSServerIPAddr.ReadOnly = false;
            this.WINSServerIPAddr.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // dnsdomaintxt
            // 
            resources.ApplyResources(this.dnsdomaintxt, "dnsdomaintxt");
            this.dnsdomaintxt.Name = "dnsdomaintxt";
            // 
            // DNSDomainEdit
            // 
            resources.ApplyResources(this.DNSDomainEdit, "DNSDomainEdit");
            this.DNSDomainEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "DNSDomain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DNSDomainEdit.Name = "DNSDomainEdit";
            // 
            // BackupDNSServerIPAddr
            // 
            this.BackupDNSServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.BackupDNSServerIPAddr, "BackupDNSServerIPAddr");
            this.BackupDNSServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.BackupDNSServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "SecondaryDNSServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BackupDNSServerIPAddr.DrawBorder = true;
            this.BackupDNSServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BackupDNSServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("BackupDNSServerIPAddr.IPAddress")));
            this.BackupDNSServerIPAddr.Name = "BackupDNSServerIPAddr";
            this.BackupDNSServerIPAddr.ReadOnly = false;
            this.BackupDNSServerIPAddr.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // winsipaddrtxt
            // 
            resources.ApplyResources(this.winsipaddrtxt, "winsipaddrtxt");
            this.winsipaddrtxt.Name = "winsipaddrtxt";
            // 
            // DNSServerIPAddr
            // 
            this.DNSServerIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.DNSServerIPAddr, "DNSServerIPAddr");
            this.DNSServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.DNSServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "PriDNSServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DNSServerIPAddr.DrawBorder = true;
            this.DNSServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.DNSServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("DNSServerIPAddr.IPAddress")));
            this.DNSServerIPAddr.Name = "DNSServerIPAddr";
            this.DNSServerIPAddr.ReadOnly = false;
            this.DNSServerIPAddr.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // BackupWINS
            // 
            resources.ApplyResources(this.BackupWINS, "BackupWINS");
            this.BackupWINS.Name = "BackupWINS";
            // 
            // winsscopetxt
            // 
            resources.ApplyResources(this.winsscopetxt, "winsscopetxt");
            this.winsscopetxt.Name = "winsscopetxt";
            // 
            // CfgLAN2System
            // 
            resources.ApplyResources(this.CfgLAN2System, "CfgLAN2System");
            this.CfgLAN2System.Controls.Add(this.Lan2SubTab);
            this.CfgLAN2System.Name = "CfgLAN2System";
            this.CfgLAN2System.Tag = "32";
            this.CfgLAN2System.UseVisualStyleBackColor = true;
            // 
            // Lan2SubTab
            // 
            this.Lan2SubTab.Controls.Add(this.Lan2SettingsPage);
            this.Lan2SubTab.Controls.Add(this.Lan2SettingsIPv6);
            this.Lan2SubTab.Controls.Add(this.Lan2GatekeeperPage);
            this.Lan2SubTab.Controls.Add(this.Lan2TopologyPage);
            this.Lan2SubTab.Controls.Add(this.Lan2DHCPPage);
            this.Lan2SubTab.Controls.Add(this.Lan2DHCPPoolIPv6);
            resources.ApplyResources(this.Lan2SubTab, "Lan2SubTab");
            this.Lan2SubTab.Name = "Lan2SubTab";
            this.Lan2SubTab.SelectedIndex = 0;
            this.Lan2SubTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CfgSysTab_DrawItem);
            this.Lan2SubTab.Selected += new System.Windows.Forms.TabControlEventHandler(this.Lan2SubTab_Selected);
            // 
            // Lan2SettingsPage
            // 
            resources.ApplyResources(this.Lan2SettingsPage, "Lan2SettingsPage");
            this.Lan2SettingsPage.Controls.Add(this.tableLayoutPanel3);
            this.Lan2SettingsPage.Name = "Lan2SettingsPage";
            this.Lan2SettingsPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.Lan2EnableNAT_label, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.LAN2IPMaskIPAddr, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.LAN2PrimTransIPAddr, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.Lan2RipModeLabel, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.Lan2RipModeCB, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.LAN2EnableNATChb, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.LAN2FirewallProfileCB, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.LAN2IPAddr, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.LAN2DHCPIPAddrsNUD, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.groupBox6, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.btnAdvancedLan2, 2, 10);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // Lan2EnableNAT_label
            // 
            this.Lan2EnableNAT_label.LinkedCheckBox = this.LAN2EnableNATChb;
            resources.ApplyResources(this.Lan2EnableNAT_label, "Lan2EnableNAT_label");
            this.Lan2EnableNAT_label.Name = "Lan2EnableNAT_label";
            this.Lan2EnableNAT_label.TabStop = true;
            // 
            // LAN2EnableNATChb
            // 
            resources.ApplyResources(this.LAN2EnableNATChb, "LAN2EnableNATChb");
            this.LAN2EnableNATChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgLAN2SettingsBindingSource, "NatEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2EnableNATChb.Name = "LAN2EnableNATChb";
            // 
            // managedCfgLAN2SettingsBindingSource
            // 
            this.managedCfgLAN2SettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgLANSettings);
            // 
            // LAN2IPMaskIPAddr
            // 
            this.LAN2IPMaskIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.LAN2IPMaskIPAddr, "LAN2IPMaskIPAddr");
            this.LAN2IPMaskIPAddr.AssociatedIPAddress = null;
            this.LAN2IPMaskIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LAN2IPMaskIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "IPMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2IPMaskIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("AssociatedIPAddress", this.managedCfgLAN2SettingsBindingSource, "IPAddress", true));
            this.LAN2IPMaskIPAddr.DrawBorder = true;
            this.LAN2IPMaskIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LAN2IPMaskIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LAN2IPMaskIPAddr.IPAddress")));
            this.LAN2IPMaskIPAddr.Name = "LAN2IPMaskIPAddr";
            this.LAN2IPMaskIPAddr.ReadOnly = false;
            // 
            // LAN2PrimTransIPAddr
            // 
            this.LAN2PrimTransIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.LAN2PrimTransIPAddr, "LAN2PrimTransIPAddr");
            this.LAN2PrimTransIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LAN2PrimTransIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "PrimaryTranslationIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2PrimTransIPAddr.DrawBorder = true;
            this.LAN2PrimTransIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LAN2PrimTransIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LAN2PrimTransIPAddr.IPAddress")));
            this.LAN2PrimTransIPAddr.Name = "LAN2PrimTransIPAddr";
            this.LAN2PrimTransIPAddr.ReadOnly = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // Lan2RipModeLabel
            // 
            resources.ApplyResources(this.Lan2RipModeLabel, "Lan2RipModeLabel");
            this.Lan2RipModeLabel.Name = "Lan2RipModeLabel";
            // 
            // Lan2RipModeCB
            // 
            resources.ApplyResources(this.Lan2RipModeCB, "Lan2RipModeCB");
            this.tableLayoutPanel3.SetColumnSpan(this.Lan2RipModeCB, 2);
            this.Lan2RipModeCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgLAN2SettingsBindingSource, "RipMode", true));
            this.Lan2RipModeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lan2RipModeCB.Name = "Lan2RipModeCB";
            this.Lan2RipModeCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // LAN2FirewallProfileCB
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.LAN2FirewallProfileCB, 2);
            this.LAN2FirewallProfileCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgLAN2SettingsBindingSource, "FirewallProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2FirewallProfileCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LAN2FirewallProfileCB.FormattingEnabled = true;
            this.LAN2FirewallProfileCB.Items.AddRange(new object[] {
            resources.GetString("LAN2FirewallProfileCB.Items"),
            resources.GetString("LAN2FirewallProfileCB.Items1"),
            resources.GetString("LAN2FirewallProfileCB.Items2"),
            resources.GetString("LAN2FirewallProfileCB.Items3"),
            resources.GetString("LAN2FirewallProfileCB.Items4"),
            resources.GetString("LAN2FirewallProfileCB.Items5"),
            resources.GetString("LAN2FirewallProfileCB.Items6"),
            resources.GetString("LAN2FirewallProfileCB.Items7"),
            resources.GetString("LAN2FirewallProfileCB.Items8"),
            resources.GetString("LAN2FirewallProfileCB.Items9"),
            resources.GetString("LAN2FirewallProfileCB.Items10"),
            resources.GetString("LAN2FirewallProfileCB.Items11"),
            resources.GetString("LAN2FirewallProfileCB.Items12")});
            resources.ApplyResources(this.LAN2FirewallProfileCB, "LAN2FirewallProfileCB");
            this.LAN2FirewallProfileCB.Name = "LAN2FirewallProfileCB";
            this.LAN2FirewallProfileCB.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // LAN2IPAddr
            // 
            this.LAN2IPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.LAN2IPAddr, "LAN2IPAddr");
            this.LAN2IPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.LAN2IPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "IPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2IPAddr.DrawBorder = true;
            this.LAN2IPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LAN2IPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("LAN2IPAddr.IPAddress")));
            this.LAN2IPAddr.Name = "LAN2IPAddr";
            this.LAN2IPAddr.ReadOnly = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // LAN2DHCPIPAddrsNUD
            // 
            this.LAN2DHCPIPAddrsNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgLAN2SettingsBindingSource, "DHCPAddressNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.LAN2DHCPIPAddrsNUD, "LAN2DHCPIPAddrsNUD");
            this.LAN2DHCPIPAddrsNUD.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.LAN2DHCPIPAddrsNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LAN2DHCPIPAddrsNUD.Name = "LAN2DHCPIPAddrsNUD";
            this.LAN2DHCPIPAddrsNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.tableLayoutPanel3.SetColumnSpan(this.groupBox6, 2);
            this.groupBox6.Controls.Add(this.tableLayoutPanel17);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.LAN2DHCPServerRB, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.LAN2DHCPClientRB, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.LAN2DHCPDialinRB, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.LAN2DHCPDisabledRB, 3, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.TabStop = true;
            // 
            // LAN2DHCPServerRB
            // 
            resources.ApplyResources(this.LAN2DHCPServerRB, "LAN2DHCPServerRB");
            this.LAN2DHCPServerRB.AutoCheck = false;
            this.LAN2DHCPServerRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2DHCPServerRB.Name = "LAN2DHCPServerRB";
            this.LAN2DHCPServerRB.TabStop = true;
            this.LAN2DHCPServerRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // LAN2DHCPClientRB
            // 
            resources.ApplyResources(this.LAN2DHCPClientRB, "LAN2DHCPClientRB");
            this.LAN2DHCPClientRB.AutoCheck = false;
            this.LAN2DHCPClientRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeClient", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2DHCPClientRB.Name = "LAN2DHCPClientRB";
            this.LAN2DHCPClientRB.TabStop = true;
            this.LAN2DHCPClientRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // LAN2DHCPDialinRB
            // 
            resources.ApplyResources(this.LAN2DHCPDialinRB, "LAN2DHCPDialinRB");
            this.LAN2DHCPDialinRB.AutoCheck = false;
            this.LAN2DHCPDialinRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeDialIn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2DHCPDialinRB.Name = "LAN2DHCPDialinRB";
            this.LAN2DHCPDialinRB.TabStop = true;
            this.LAN2DHCPDialinRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // LAN2DHCPDisabledRB
            // 
            resources.ApplyResources(this.LAN2DHCPDisabledRB, "LAN2DHCPDisabledRB");
            this.LAN2DHCPDisabledRB.AutoCheck = false;
            this.LAN2DHCPDisabledRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeDisabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LAN2DHCPDisabledRB.Name = "LAN2DHCPDisabledRB";
            this.LAN2DHCPDisabledRB.TabStop = true;
            this.LAN2DHCPDisabledRB.Click += new System.EventHandler(this.RadioClicked);
            // 
            // btnAdvancedLan2
            // 
            resources.ApplyResources(this.btnAdvancedLan2, "btnAdvancedLan2");
            this.btnAdvancedLan2.Name = "btnAdvancedLan2";
            this.btnAdvancedLan2.UseVisualStyleBackColor = true;
            this.btnAdvancedLan2.Click += new System.EventHandler(this.btnAdvancedLan2_Click);
            // 
            // Lan2SettingsIPv6
            // 
            this.Lan2SettingsIPv6.Controls.Add(this.tableLayoutPanel80);
            this.Lan2SettingsIPv6.Controls.Add(this.tableLayoutPanel81);
            resources.ApplyResources(this.Lan2SettingsIPv6, "Lan2SettingsIPv6");
            this.Lan2SettingsIPv6.Name = "Lan2SettingsIPv6";
            this.Lan2SettingsIPv6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel80
            // 
            resources.ApplyResources(this.tableLayoutPanel80, "tableLayoutPanel80");
            this.tableLayoutPanel80.Controls.Add(this.AdvancedDHCPIPV6LAN2, 1, 0);
            this.tableLayoutPanel80.Controls.Add(this.groupBox11, 0, 0);
            this.tableLayoutPanel80.Name = "tableLayoutPanel80";
            // 
            // AdvancedDHCPIPV6LAN2
            // 
            resources.ApplyResources(this.AdvancedDHCPIPV6LAN2, "AdvancedDHCPIPV6LAN2");
            this.AdvancedDHCPIPV6LAN2.Name = "AdvancedDHCPIPV6LAN2";
            this.AdvancedDHCPIPV6LAN2.UseVisualStyleBackColor = true;
            this.AdvancedDHCPIPV6LAN2.Click += new System.EventHandler(this.AdvancedDHCPIPV6LAN2_Click);
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.tableLayoutPanel84);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // tableLayoutPanel84
            // 
            resources.ApplyResources(this.tableLayoutPanel84, "tableLayoutPanel84");
            this.tableLayoutPanel84.Controls.Add(this.DisabledDHCPipv6LAN2, 3, 0);
            this.tableLayoutPanel84.Controls.Add(this.SVfullDHCPipv6LAN2, 0, 0);
            this.tableLayoutPanel84.Controls.Add(this.ClientDHCPipv6LAN2, 2, 0);
            this.tableLayoutPanel84.Controls.Add(this.SVlessDHCPipv6LAN2, 1, 0);
            this.tableLayoutPanel84.Name = "tableLayoutPanel84";
            // 
            // DisabledDHCPipv6LAN2
            // 
            resources.ApplyResources(this.DisabledDHCPipv6LAN2, "DisabledDHCPipv6LAN2");
            this.DisabledDHCPipv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeDisabledv6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DisabledDHCPipv6LAN2.Name = "DisabledDHCPipv6LAN2";
            this.DisabledDHCPipv6LAN2.TabStop = true;
            this.DisabledDHCPipv6LAN2.UseVisualStyleBackColor = true;
            this.DisabledDHCPipv6LAN2.Click += new System.EventHandler(this.DisabledDHCPipv6LAN2_CheckedChanged);
            // 
            // SVfullDHCPipv6LAN2
            // 
            resources.ApplyResources(this.SVfullDHCPipv6LAN2, "SVfullDHCPipv6LAN2");
            this.SVfullDHCPipv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeV6ServerStatefull", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SVfullDHCPipv6LAN2.Name = "SVfullDHCPipv6LAN2";
            this.SVfullDHCPipv6LAN2.TabStop = true;
            this.SVfullDHCPipv6LAN2.UseVisualStyleBackColor = true;
            this.SVfullDHCPipv6LAN2.Click += new System.EventHandler(this.DisabledDHCPipv6LAN2_CheckedChanged);
            // 
            // ClientDHCPipv6LAN2
            // 
            resources.ApplyResources(this.ClientDHCPipv6LAN2, "ClientDHCPipv6LAN2");
            this.ClientDHCPipv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeV6Client", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ClientDHCPipv6LAN2.Name = "ClientDHCPipv6LAN2";
            this.ClientDHCPipv6LAN2.TabStop = true;
            this.ClientDHCPipv6LAN2.UseVisualStyleBackColor = true;
            this.ClientDHCPipv6LAN2.Click += new System.EventHandler(this.DisabledDHCPipv6LAN2_CheckedChanged);
            // 
            // SVlessDHCPipv6LAN2
            // 
            resources.ApplyResources(this.SVlessDHCPipv6LAN2, "SVlessDHCPipv6LAN2");
            this.SVlessDHCPipv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "IsDHCPModeV6ServerStateless", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SVlessDHCPipv6LAN2.Name = "SVlessDHCPipv6LAN2";
            this.SVlessDHCPipv6LAN2.TabStop = true;
            this.SVlessDHCPipv6LAN2.UseVisualStyleBackColor = true;
            this.SVlessDHCPipv6LAN2.Click += new System.EventHandler(this.DisabledDHCPipv6LAN2_CheckedChanged);
            // 
            // tableLayoutPanel81
            // 
            resources.ApplyResources(this.tableLayoutPanel81, "tableLayoutPanel81");
            this.tableLayoutPanel81.Controls.Add(this.label121, 0, 0);
            this.tableLayoutPanel81.Controls.Add(this.CheckBoxSLAACLAN2, 1, 6);
            this.tableLayoutPanel81.Controls.Add(this.label122, 0, 10);
            this.tableLayoutPanel81.Controls.Add(this.NumDHCPaddrIPv6LAN2, 1, 10);
            this.tableLayoutPanel81.Controls.Add(this.label131, 0, 6);
            this.tableLayoutPanel81.Controls.Add(this.iPv6LAN2, 1, 0);
            this.tableLayoutPanel81.Controls.Add(this.label134, 0, 1);
            this.tableLayoutPanel81.Controls.Add(this.GatewayLan2IPv6, 1, 1);
            this.tableLayoutPanel81.Controls.Add(this.tableLayoutPanel87, 2, 0);
            this.tableLayoutPanel81.Name = "tableLayoutPanel81";
            // 
            // label121
            // 
            resources.ApplyResources(this.label121, "label121");
            this.label121.Name = "label121";
            // 
            // CheckBoxSLAACLAN2
            // 
            resources.ApplyResources(this.CheckBoxSLAACLAN2, "CheckBoxSLAACLAN2");
            this.CheckBoxSLAACLAN2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgLAN2SettingsBindingSource, "ipv6_slaac", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CheckBoxSLAACLAN2.Name = "CheckBoxSLAACLAN2";
            this.CheckBoxSLAACLAN2.CheckedChanged += new System.EventHandler(this.CheckBoxSLAACLAN2_CheckedChanged);
            // 
            // label122
            // 
            resources.ApplyResources(this.label122, "label122");
            this.label122.Name = "label122";
            // 
            // NumDHCPaddrIPv6LAN2
            // 
            resources.ApplyResources(this.NumDHCPaddrIPv6LAN2, "NumDHCPaddrIPv6LAN2");
            this.NumDHCPaddrIPv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgLAN2SettingsBindingSource, "DHCPAddressNumberV6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NumDHCPaddrIPv6LAN2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NumDHCPaddrIPv6LAN2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumDHCPaddrIPv6LAN2.Name = "NumDHCPaddrIPv6LAN2";
            this.NumDHCPaddrIPv6LAN2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // managedCfgLAN1SettingsBindingSource
            // 
            this.managedCfgLAN1SettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgLANSettings);
            // 
            // label131
            // 
            resources.ApplyResources(this.label131, "label131");
            this.label131.Name = "label131";
            // 
            // iPv6LAN2
            // 
            this.iPv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "ipv6_addr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iPv6LAN2.Enabled = enbleIPv6LAN2.Checked;
            resources.ApplyResources(this.iPv6LAN2, "iPv6LAN2");
            this.iPv6LAN2.Name = "iPv6LAN2";
            // 
            // enbleIPv6LAN2
            // 
            resources.ApplyResources(this.enbleIPv6LAN2, "enbleIPv6LAN2");
            this.enbleIPv6LAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgLAN2SettingsBindingSource, "ipv6_enable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.enbleIPv6LAN2.Name = "enbleIPv6LAN2";
            this.enbleIPv6LAN2.UseVisualStyleBackColor = true;
            this.enbleIPv6LAN2.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            // 
            // GatewayLan2IPv6
            // 
            resources.ApplyResources(this.GatewayLan2IPv6, "GatewayLan2IPv6");
            this.GatewayLan2IPv6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN2SettingsBindingSource, "GatewayV6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GatewayLan2IPv6.Name = "GatewayLan2IPv6";
            // 
            // tableLayoutPanel87
            // 
            resources.ApplyResources(this.tableLayoutPanel87, "tableLayoutPanel87");
            this.tableLayoutPanel87.Controls.Add(this.enbleIPv6LAN2, 1, 0);
            this.tableLayoutPanel87.Controls.Add(this.label118, 0, 0);
            this.tableLayoutPanel87.Name = "tableLayoutPanel87";
            // 
            // label118
            // 
            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            // 
            // Lan2GatekeeperPage
            // 
            resources.ApplyResources(this.Lan2GatekeeperPage, "Lan2GatekeeperPage");
            this.Lan2GatekeeperPage.Controls.Add(this.VoIPLAN2_main_TLP);
            this.Lan2GatekeeperPage.Name = "Lan2GatekeeperPage";
            this.Lan2GatekeeperPage.UseVisualStyleBackColor = true;
            // 
            // VoIPLAN2_main_TLP
            // 
            resources.ApplyResources(this.VoIPLAN2_main_TLP, "VoIPLAN2_main_TLP");
            this.VoIPLAN2_main_TLP.Controls.Add(this.VoipLan2_Gatekeeper_TLP, 0, 8);
            this.VoIPLAN2_main_TLP.Controls.Add(this.grpBoxH323Lan2, 0, 0);
            this.VoIPLAN2_main_TLP.Controls.Add(this.SIPProxyChbLan2, 0, 1);
            this.VoIPLAN2_main_TLP.Controls.Add(this.grpBoxSipRegistrarLan2, 0, 3);
            this.VoIPLAN2_main_TLP.Controls.Add(this.grpBoxRTPLan2, 0, 4);
            this.VoIPLAN2_main_TLP.Name = "VoIPLAN2_main_TLP";
            // 
            // VoipLan2_Gatekeeper_TLP
            // 
            resources.ApplyResources(this.VoipLan2_Gatekeeper_TLP, "VoipLan2_Gatekeeper_TLP");
            this.VoipLan2_Gatekeeper_TLP.Controls.Add(this.groupBox13, 0, 5);
            this.VoipLan2_Gatekeeper_TLP.Controls.Add(this.DirectRouteSigChbLan2, 0, 9);
            this.VoipLan2_Gatekeeper_TLP.Controls.Add(this.RSVPChbLan2, 4, 9);
            this.VoipLan2_Gatekeeper_TLP.Controls.Add(this.tableLayoutPanel39, 0, 12);
            this.VoipLan2_Gatekeeper_TLP.Controls.Add(this.grpDHCPSettingsLAN2, 0, 6);
            this.VoipLan2_Gatekeeper_TLP.Name = "VoipLan2_Gatekeeper_TLP";
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.VoipLan2_Gatekeeper_TLP.SetColumnSpan(this.groupBox13, 6);
            this.groupBox13.Controls.Add(this.tableLayoutPanel37);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // tableLayoutPanel37
            // 
            resources.ApplyResources(this.tableLayoutPanel37, "tableLayoutPanel37");
            this.tableLayoutPanel37.Controls.Add(this.DSCPNUDLan2v, 2, 1);
            this.tableLayoutPanel37.Controls.Add(this.DSCPHexNUDLan2v, 2, 0);
            this.tableLayoutPanel37.Controls.Add(this.DSCPHexNUDLan2, 0, 0);
            this.tableLayoutPanel37.Controls.Add(this.label23, 3, 1);
            this.tableLayoutPanel37.Controls.Add(this.label22, 3, 0);
            this.tableLayoutPanel37.Controls.Add(this.label55, 1, 0);
            this.tableLayoutPanel37.Controls.Add(this.DSCPMaskHexNUDLan2, 4, 0);
            this.tableLayoutPanel37.Controls.Add(this.label56, 5, 0);
            this.tableLayoutPanel37.Controls.Add(this.DSCPNUDLan2, 0, 1);
            this.tableLayoutPanel37.Controls.Add(this.label57, 1, 1);
            this.tableLayoutPanel37.Controls.Add(this.DSCPMaskNUDLan2, 4, 1);
            this.tableLayoutPanel37.Controls.Add(this.label58, 5, 1);
            this.tableLayoutPanel37.Controls.Add(this.label59, 7, 0);
            this.tableLayoutPanel37.Controls.Add(this.SIGDSCPHexNUDLan2, 6, 0);
            this.tableLayoutPanel37.Controls.Add(this.SIGDSCPNUDLan2, 6, 1);
            this.tableLayoutPanel37.Controls.Add(this.label60, 7, 1);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            // 
            // DSCPNUDLan2v
            // 
            resources.ApplyResources(this.DSCPNUDLan2v, "DSCPNUDLan2v");
            this.DSCPNUDLan2v.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.DSCPNUDLan2v.Name = "DSCPNUDLan2v";
            this.DSCPNUDLan2v.ReadOnly = true;
            this.DSCPNUDLan2v.ValueChanged += new System.EventHandler(this.DSCPNUDLan2v_ValueChanged);
            // 
            // DSCPHexNUDLan2v
            // 
            resources.ApplyResources(this.DSCPHexNUDLan2v, "DSCPHexNUDLan2v");
            this.DSCPHexNUDLan2v.Hexadecimal = true;
            this.DSCPHexNUDLan2v.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPHexNUDLan2v.Name = "DSCPHexNUDLan2v";
            this.DSCPHexNUDLan2v.ReadOnly = true;
            this.DSCPHexNUDLan2v.ValueChanged += new System.EventHandler(this.DSCPHexNUDLan2v_ValueChanged);
            // 
            // DSCPHexNUDLan2
            // 
            resources.ApplyResources(this.DSCPHexNUDLan2, "DSCPHexNUDLan2");
            this.DSCPHexNUDLan2.Hexadecimal = true;
            this.DSCPHexNUDLan2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPHexNUDLan2.Name = "DSCPHexNUDLan2";
            this.DSCPHexNUDLan2.ReadOnly = true;
            this.DSCPHexNUDLan2.ValueChanged += new System.EventHandler(this.DSCPHexNUDLan2_ValueChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // DSCPMaskHexNUDLan2
            // 
            resources.ApplyResources(this.DSCPMaskHexNUDLan2, "DSCPMaskHexNUDLan2");
            this.DSCPMaskHexNUDLan2.Hexadecimal = true;
            this.DSCPMaskHexNUDLan2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPMaskHexNUDLan2.Name = "DSCPMaskHexNUDLan2";
            this.DSCPMaskHexNUDLan2.ReadOnly = true;
            this.DSCPMaskHexNUDLan2.ValueChanged += new System.EventHandler(this.DSCPMaskHexNUDLan2_ValueChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // DSCPNUDLan2
            // 
            resources.ApplyResources(this.DSCPNUDLan2, "DSCPNUDLan2");
            this.DSCPNUDLan2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.DSCPNUDLan2.Name = "DSCPNUDLan2";
            this.DSCPNUDLan2.ReadOnly = true;
            this.DSCPNUDLan2.ValueChanged += new System.EventHandler(this.DSCPNUDLan2_ValueChanged);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // DSCPMaskNUDLan2
            // 
            resources.ApplyResources(this.DSCPMaskNUDLan2, "DSCPMaskNUDLan2");
            this.DSCPMaskNUDLan2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.DSCPMaskNUDLan2.Name = "DSCPMaskNUDLan2";
            this.DSCPMaskNUDLan2.ReadOnly = true;
            this.DSCPMaskNUDLan2.ValueChanged += new System.EventHandler(this.DSCPMaskNUDLan2_ValueChanged);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // SIGDSCPHexNUDLan2
            // 
            resources.ApplyResources(this.SIGDSCPHexNUDLan2, "SIGDSCPHexNUDLan2");
            this.SIGDSCPHexNUDLan2.Hexadecimal = true;
            this.SIGDSCPHexNUDLan2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SIGDSCPHexNUDLan2.Name = "SIGDSCPHexNUDLan2";
            this.SIGDSCPHexNUDLan2.ReadOnly = true;
            this.SIGDSCPHexNUDLan2.ValueChanged += new System.EventHandler(this.SIGDSCPHexNUDLan2_ValueChanged);
            // 
            // SIGDSCPNUDLan2
            // 
            resources.ApplyResources(this.SIGDSCPNUDLan2, "SIGDSCPNUDLan2");
            this.SIGDSCPNUDLan2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.SIGDSCPNUDLan2.Name = "SIGDSCPNUDLan2";
            this.SIGDSCPNUDLan2.ReadOnly = true;
            this.SIGDSCPNUDLan2.ValueChanged += new System.EventHandler(this.SIGDSCPNUDLan2_ValueChanged);
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // DirectRouteSigChbLan2
            // 
            resources.ApplyResources(this.DirectRouteSigChbLan2, "DirectRouteSigChbLan2");
            this.DirectRouteSigChbLan2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "DirectRoutedSignalingEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DirectRouteSigChbLan2.Name = "DirectRouteSigChbLan2";
            this.DirectRouteSigChbLan2.UseVisualStyleBackColor = true;
            // 
            // managedCfgH323GatekeeperLan2SettingsBindingSource
            // 
            this.managedCfgH323GatekeeperLan2SettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgH323GatekeeperSettings);
            // 
            // RSVPChbLan2
            // 
            resources.ApplyResources(this.RSVPChbLan2, "RSVPChbLan2");
            this.RSVPChbLan2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgNetworkServicesBindingSource, "RSVPEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RSVPChbLan2.Name = "RSVPChbLan2";
            this.RSVPChbLan2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel39
            // 
            resources.ApplyResources(this.tableLayoutPanel39, "tableLayoutPanel39");
            this.VoipLan2_Gatekeeper_TLP.SetColumnSpan(this.tableLayoutPanel39, 5);
            this.tableLayoutPanel39.Controls.Add(this.label63, 0, 0);
            this.tableLayoutPanel39.Controls.Add(this.label64, 0, 1);
            this.tableLayoutPanel39.Controls.Add(this.IPOSNetFirewallCBLan2, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.IPOSNetSubtendingKeyTBLan2, 1, 1);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // IPOSNetFirewallCBLan2
            // 
            resources.ApplyResources(this.IPOSNetFirewallCBLan2, "IPOSNetFirewallCBLan2");
            this.IPOSNetFirewallCBLan2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgSubtendingSettingsBindingSource, "PPPOEFirewallProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IPOSNetFirewallCBLan2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IPOSNetFirewallCBLan2.FormattingEnabled = true;
            this.IPOSNetFirewallCBLan2.Items.AddRange(new object[] {
            resources.GetString("IPOSNetFirewallCBLan2.Items"),
            resources.GetString("IPOSNetFirewallCBLan2.Items1"),
            resources.GetString("IPOSNetFirewallCBLan2.Items2"),
            resources.GetString("IPOSNetFirewallCBLan2.Items3"),
            resources.GetString("IPOSNetFirewallCBLan2.Items4"),
            resources.GetString("IPOSNetFirewallCBLan2.Items5"),
            resources.GetString("IPOSNetFirewallCBLan2.Items6"),
            resources.GetString("IPOSNetFirewallCBLan2.Items7"),
            resources.GetString("IPOSNetFirewallCBLan2.Items8"),
            resources.GetString("IPOSNetFirewallCBLan2.Items9"),
            resources.GetString("IPOSNetFirewallCBLan2.Items10"),
            resources.GetString("IPOSNetFirewallCBLan2.Items11"),
            resources.GetString("IPOSNetFirewallCBLan2.Items12"),
            resources.GetString("IPOSNetFirewallCBLan2.Items13"),
            resources.GetString("IPOSNetFirewallCBLan2.Items14"),
            resources.GetString("IPOSNetFirewallCBLan2.Items15"),
            resources.GetString("IPOSNetFirewallCBLan2.Items16"),
            resources.GetString("IPOSNetFirewallCBLan2.Items17"),
            resources.GetString("IPOSNetFirewallCBLan2.Items18")});
            this.IPOSNetFirewallCBLan2.Name = "IPOSNetFirewallCBLan2";
            this.IPOSNetFirewallCBLan2.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // IPOSNetSubtendingKeyTBLan2
            // 
            resources.ApplyResources(this.IPOSNetSubtendingKeyTBLan2, "IPOSNetSubtendingKeyTBLan2");
            this.IPOSNetSubtendingKeyTBLan2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SubtendingKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IPOSNetSubtendingKeyTBLan2.Name = "IPOSNetSubtendingKeyTBLan2";
            this.IPOSNetSubtendingKeyTBLan2.UseSystemPasswordChar = true;
            // 
            // grpDHCPSettingsLAN2
            // 
            resources.ApplyResources(this.grpDHCPSettingsLAN2, "grpDHCPSettingsLAN2");
            this.VoipLan2_Gatekeeper_TLP.SetColumnSpan(this.grpDHCPSettingsLAN2, 5);
            this.grpDHCPSettingsLAN2.Controls.Add(this.tableLayoutPanel8);
            this.grpDHCPSettingsLAN2.Name = "grpDHCPSettingsLAN2";
            this.grpDHCPSettingsLAN2.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.lbSSON2Lan2, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.lbVLANLAN2, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.comboVLANLAN2, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.SSONNUDLan2, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.label54, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.numSSON2Lan2, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.lbLan2VLANSSON, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.lbLan2VoiceVLANIDs, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.nudLan2VLANSSON, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.tbLan2VoiceVLANIDs, 1, 4);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // lbSSON2Lan2
            // 
            resources.ApplyResources(this.lbSSON2Lan2, "lbSSON2Lan2");
            this.lbSSON2Lan2.Name = "lbSSON2Lan2";
            // 
            // lbVLANLAN2
            // 
            resources.ApplyResources(this.lbVLANLAN2, "lbVLANLAN2");
            this.lbVLANLAN2.Name = "lbVLANLAN2";
            // 
            // comboVLANLAN2
            // 
            resources.ApplyResources(this.comboVLANLAN2, "comboVLANLAN2");
            this.comboVLANLAN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVLANLAN2.FormattingEnabled = true;
            this.comboVLANLAN2.Items.AddRange(new object[] {
            resources.GetString("comboVLANLAN2.Items"),
            resources.GetString("comboVLANLAN2.Items1")});
            this.comboVLANLAN2.Name = "comboVLANLAN2";
            this.comboVLANLAN2.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            this.comboVLANLAN2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboVLAN_KeyDown);
            this.comboVLANLAN2.Leave += new System.EventHandler(this.comboVLAN_Leave);
            // 
            // SSONNUDLan2
            // 
            resources.ApplyResources(this.SSONNUDLan2, "SSONNUDLan2");
            this.SSONNUDLan2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "DHCPSSON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SSONNUDLan2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.SSONNUDLan2.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SSONNUDLan2.Name = "SSONNUDLan2";
            this.SSONNUDLan2.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // numSSON2Lan2
            // 
            resources.ApplyResources(this.numSSON2Lan2, "numSSON2Lan2");
            this.numSSON2Lan2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "SecondaryDHCPSSON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numSSON2Lan2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numSSON2Lan2.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numSSON2Lan2.Name = "numSSON2Lan2";
            this.numSSON2Lan2.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // lbLan2VLANSSON
            // 
            resources.ApplyResources(this.lbLan2VLANSSON, "lbLan2VLANSSON");
            this.lbLan2VLANSSON.Name = "lbLan2VLANSSON";
            // 
            // lbLan2VoiceVLANIDs
            // 
            resources.ApplyResources(this.lbLan2VoiceVLANIDs, "lbLan2VoiceVLANIDs");
            this.lbLan2VoiceVLANIDs.Name = "lbLan2VoiceVLANIDs";
            // 
            // nudLan2VLANSSON
            // 
            resources.ApplyResources(this.nudLan2VLANSSON, "nudLan2VLANSSON");
            this.nudLan2VLANSSON.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "NortelVLanSSon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudLan2VLANSSON.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudLan2VLANSSON.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nudLan2VLANSSON.Name = "nudLan2VLANSSON";
            this.nudLan2VLANSSON.Value = new decimal(new int[] {
            232,
            0,
            0,
            0});
            // 
            // tbLan2VoiceVLANIDs
            // 
            resources.ApplyResources(this.tbLan2VoiceVLANIDs, "tbLan2VoiceVLANIDs");
            this.tbLan2VoiceVLANIDs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "NortelVLanIDs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLan2VoiceVLANIDs.Name = "tbLan2VoiceVLANIDs";
            this.tbLan2VoiceVLANIDs.TextChanged += new System.EventHandler(this.tbLan2VoiceVLANIDs_TextChanged);
            // 
            // grpBoxH323Lan2
            // 
            resources.ApplyResources(this.grpBoxH323Lan2, "grpBoxH323Lan2");
            this.grpBoxH323Lan2.Controls.Add(this.tableLayoutPanel54);
            this.grpBoxH323Lan2.Controls.Add(this.GatekeeperChbLan2);
            this.grpBoxH323Lan2.Name = "grpBoxH323Lan2";
            this.grpBoxH323Lan2.TabStop = false;
            // 
            // tableLayoutPanel54
            // 
            resources.ApplyResources(this.tableLayoutPanel54, "tableLayoutPanel54");
            this.tableLayoutPanel54.Controls.Add(this.cbH323RemoteExtnLAN2, 2, 0);
            this.tableLayoutPanel54.Controls.Add(this.tableLayoutPanel59, 2, 1);
            this.tableLayoutPanel54.Controls.Add(this.AutoCreateUserChbLan2, 1, 0);
            this.tableLayoutPanel54.Controls.Add(this.AutoCreateExtnChbLan2, 0, 0);
            this.tableLayoutPanel54.Controls.Add(this.tableLayoutPanel60, 0, 1);
            this.tableLayoutPanel54.Name = "tableLayoutPanel54";
            // 
            // cbH323RemoteExtnLAN2
            // 
            resources.ApplyResources(this.cbH323RemoteExtnLAN2, "cbH323RemoteExtnLAN2");
            this.cbH323RemoteExtnLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "H323RemoteExtnEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbH323RemoteExtnLAN2.Name = "cbH323RemoteExtnLAN2";
            this.cbH323RemoteExtnLAN2.UseVisualStyleBackColor = true;
            this.cbH323RemoteExtnLAN2.CheckedChanged += new System.EventHandler(this.cbH323RemoteExtnLAN2_CheckedChanged);
            // 
            // tableLayoutPanel59
            // 
            resources.ApplyResources(this.tableLayoutPanel59, "tableLayoutPanel59");
            this.tableLayoutPanel59.Controls.Add(this.lbH323RemoteSignalPortLAN2, 0, 0);
            this.tableLayoutPanel59.Controls.Add(this.nudH323RemoteSignalPortLAN2, 1, 0);
            this.tableLayoutPanel59.Name = "tableLayoutPanel59";
            // 
            // lbH323RemoteSignalPortLAN2
            // 
            resources.ApplyResources(this.lbH323RemoteSignalPortLAN2, "lbH323RemoteSignalPortLAN2");
            this.lbH323RemoteSignalPortLAN2.Name = "lbH323RemoteSignalPortLAN2";
            // 
            // nudH323RemoteSignalPortLAN2
            // 
            resources.ApplyResources(this.nudH323RemoteSignalPortLAN2, "nudH323RemoteSignalPortLAN2");
            this.nudH323RemoteSignalPortLAN2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "H323RemoteExtnSignallingPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudH323RemoteSignalPortLAN2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudH323RemoteSignalPortLAN2.Name = "nudH323RemoteSignalPortLAN2";
            this.nudH323RemoteSignalPortLAN2.ValueChanged += new System.EventHandler(this.ItemChanged);
            // 
            // AutoCreateUserChbLan2
            // 
            resources.ApplyResources(this.AutoCreateUserChbLan2, "AutoCreateUserChbLan2");
            this.AutoCreateUserChbLan2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "AutoCreateUserEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoCreateUserChbLan2.Name = "AutoCreateUserChbLan2";
            this.AutoCreateUserChbLan2.UseVisualStyleBackColor = true;
            this.AutoCreateUserChbLan2.CheckedChanged += new System.EventHandler(this.AutoCreateExtn_CheckedChanged);
            // 
            // AutoCreateExtnChbLan2
            // 
            resources.ApplyResources(this.AutoCreateExtnChbLan2, "AutoCreateExtnChbLan2");
            this.AutoCreateExtnChbLan2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgH323GatekeeperLan2SettingsBindingSource, "AutoCreateExtnEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoCreateExtnChbLan2.Name = "AutoCreateExtnChbLan2";
            this.AutoCreateExtnChbLan2.UseVisualStyleBackColor = true;
            this.AutoCreateExtnChbLan2.CheckedChanged += new System.EventHandler(this.AutoCreateExtn_CheckedChanged);
            // 
            // tableLayoutPanel60
            // 
            resources.ApplyResources(this.tableLayoutPanel60, "tableLayoutPanel60");
        }
    }
}
