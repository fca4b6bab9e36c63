using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Resources;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
  public partial class SystemPages : DetailsPaneControl
  {
    private void InitializeComponentPart9()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (SystemPages));
      resources.ApplyResources((object) this.iPv6LAN1, "iPv6LAN1");
      this.iPv6LAN1.Name = "iPv6LAN1";
      resources.ApplyResources((object) this.GatewayLan1IPv6, "GatewayLan1IPv6");
      this.GatewayLan1IPv6.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgLAN1SettingsBindingSource, "GatewayV6", true, DataSourceUpdateMode.OnPropertyChanged));
      this.GatewayLan1IPv6.Name = "GatewayLan1IPv6";
      resources.ApplyResources((object) this.tableLayoutPanel86, "tableLayoutPanel86");
      this.tableLayoutPanel86.Controls.Add((Control) this.enbleIPv6LAN1, 1, 0);
      this.tableLayoutPanel86.Controls.Add((Control) this.label133, 0, 0);
      this.tableLayoutPanel86.Name = "tableLayoutPanel86";
      resources.ApplyResources((object) this.label133, "label133");
      this.label133.Name = "label133";
      resources.ApplyResources((object) this.GatekeeperPage, "GatekeeperPage");
      this.GatekeeperPage.Controls.Add((Control) this.VoipLan1_Main_TLP);
      this.GatekeeperPage.Name = "GatekeeperPage";
      this.GatekeeperPage.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.VoipLan1_Main_TLP, "VoipLan1_Main_TLP");
      this.VoipLan1_Main_TLP.Controls.Add((Control) this.VoipLan1_Gatekeeper_TLP, 0, 8);
      this.VoipLan1_Main_TLP.Controls.Add((Control) this.grpBoxH323, 0, 0);
      this.VoipLan1_Main_TLP.Controls.Add((Control) this.SIPProxyChb, 0, 2);
      this.VoipLan1_Main_TLP.Controls.Add((Control) this.grpBoxSipRegistrar, 0, 3);
      this.VoipLan1_Main_TLP.Controls.Add((Control) this.grpBoxRTP, 0, 4);
      this.VoipLan1_Main_TLP.Name = "VoipLan1_Main_TLP";
      resources.ApplyResources((object) this.VoipLan1_Gatekeeper_TLP, "VoipLan1_Gatekeeper_TLP");
      this.VoipLan1_Gatekeeper_TLP.Controls.Add((Control) this.groupBox8, 0, 0);
      this.VoipLan1_Gatekeeper_TLP.Controls.Add((Control) this.DirectRouteSigChb, 0, 4);
      this.VoipLan1_Gatekeeper_TLP.Controls.Add((Control) this.tableLayoutPanel29, 0, 7);
      this.VoipLan1_Gatekeeper_TLP.Controls.Add((Control) this.RSVPChb, 4, 4);
      this.VoipLan1_Gatekeeper_TLP.Controls.Add((Control) this.grpDHCPSettings, 0, 1);
      this.VoipLan1_Gatekeeper_TLP.Name = "VoipLan1_Gatekeeper_TLP";
      resources.ApplyResources((object) this.groupBox8, "groupBox8");
      this.VoipLan1_Gatekeeper_TLP.SetColumnSpan((Control) this.groupBox8, 6);
      this.groupBox8.Controls.Add((Control) this.tableLayoutPanel23);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.TabStop = false;
      resources.ApplyResources((object) this.tableLayoutPanel23, "tableLayoutPanel23");
      this.tableLayoutPanel23.Controls.Add((Control) this.DSCPNUDV, 2, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.DSCPHexNUD, 0, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.DSCPHexNUDV, 2, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.DiffServeLabelHex, 1, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.DiffServeLabelv, 3, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.DiffServeLabelHexV, 3, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.DSCPMaskHexNUD, 4, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.diffservmaskhexlabel, 5, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.DSCPNUD, 0, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.DiffServeLabel, 1, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.DSCPMaskNUD, 4, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.diffservmasklabel, 5, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.SigDSCPHexLabel, 7, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.SIGDSCPHexNUD, 6, 0);
      this.tableLayoutPanel23.Controls.Add((Control) this.SIGDSCPNUD, 6, 1);
      this.tableLayoutPanel23.Controls.Add((Control) this.SigDSCPLabel, 7, 1);
      this.tableLayoutPanel23.Name = "tableLayoutPanel23";
      resources.ApplyResources((object) this.DSCPNUDV, "DSCPNUDV");
      this.DSCPNUDV.Maximum = new Decimal(new int[4]
      {
        63,
        0,
        0,
        0
      });
      this.DSCPNUDV.Name = "DSCPNUDV";
      this.DSCPNUDV.ReadOnly = true;
      this.DSCPNUDV.ValueChanged += new EventHandler(this.DSCPNUDV_ValueChanged);
      resources.ApplyResources((object) this.DSCPHexNUD, "DSCPHexNUD");
      this.DSCPHexNUD.Hexadecimal = true;
      this.DSCPHexNUD.Maximum = new Decimal(new int[4]
      {
        (int) byte.MaxValue,
        0,
        0,
        0
      });
      this.DSCPHexNUD.Name = "DSCPHexNUD";
      this.DSCPHexNUD.ReadOnly = true;
      this.DSCPHexNUD.ValueChanged += new EventHandler(this.DSCPHexNUD_ValueChanged);
      resources.ApplyResources((object) this.DSCPHexNUDV, "DSCPHexNUDV");
      this.DSCPHexNUDV.Hexadecimal = true;
      this.DSCPHexNUDV.Maximum = new Decimal(new int[4]
      {
        (int) byte.MaxValue,
        0,
        0,
        0
      });
      this.DSCPHexNUDV.Name = "DSCPHexNUDV";
      this.DSCPHexNUDV.ReadOnly = true;
      this.DSCPHexNUDV.ValueChanged += new EventHandler(this.DSCPHexNUDV_ValueChanged);
      resources.ApplyResources((object) this.DiffServeLabelHex, "DiffServeLabelHex");
      this.DiffServeLabelHex.Name = "DiffServeLabelHex";
      resources.ApplyResources((object) this.DiffServeLabelv, "DiffServeLabelv");
      this.DiffServeLabelv.Name = "DiffServeLabelv";
      resources.ApplyResources((object) this.DiffServeLabelHexV, "DiffServeLabelHexV");
      this.DiffServeLabelHexV.Name = "DiffServeLabelHexV";
      resources.ApplyResources((object) this.DSCPMaskHexNUD, "DSCPMaskHexNUD");
      this.DSCPMaskHexNUD.Hexadecimal = true;
      this.DSCPMaskHexNUD.Maximum = new Decimal(new int[4]
      {
        (int) byte.MaxValue,
        0,
        0,
        0
      });
      this.DSCPMaskHexNUD.Name = "DSCPMaskHexNUD";
      this.DSCPMaskHexNUD.ReadOnly = true;
      this.DSCPMaskHexNUD.ValueChanged += new EventHandler(this.DSCPMaskHexNUD_ValueChanged);
      resources.ApplyResources((object) this.diffservmaskhexlabel, "diffservmaskhexlabel");
      this.diffservmaskhexlabel.Name = "diffservmaskhexlabel";
      resources.ApplyResources((object) this.DSCPNUD, "DSCPNUD");
      this.DSCPNUD.Maximum = new Decimal(new int[4]
      {
        63,
        0,
        0,
        0
      });
      this.DSCPNUD.Name = "DSCPNUD";
      this.DSCPNUD.ReadOnly = true;
      this.DSCPNUD.ValueChanged += new EventHandler(this.DSCPNUD_ValueChanged);
      resources.ApplyResources((object) this.DiffServeLabel, "DiffServeLabel");
      this.DiffServeLabel.Name = "DiffServeLabel";
      resources.ApplyResources((object) this.DSCPMaskNUD, "DSCPMaskNUD");
      this.DSCPMaskNUD.Maximum = new Decimal(new int[4]
      {
        63,
        0,
        0,
        0
      });
      this.DSCPMaskNUD.Name = "DSCPMaskNUD";
      this.DSCPMaskNUD.ReadOnly = true;
      this.DSCPMaskNUD.ValueChanged += new EventHandler(this.DSCPMaskNUD_ValueChanged);
      resources.ApplyResources((object) this.diffservmasklabel, "diffservmasklabel");
      this.diffservmasklabel.Name = "diffservmasklabel";
      resources.ApplyResources((object) this.SigDSCPHexLabel, "SigDSCPHexLabel");
      this.SigDSCPHexLabel.Name = "SigDSCPHexLabel";
      resources.ApplyResources((object) this.SIGDSCPHexNUD, "SIGDSCPHexNUD");
      this.SIGDSCPHexNUD.Hexadecimal = true;
      this.SIGDSCPHexNUD.Maximum = new Decimal(new int[4]
      {
        (int) byte.MaxValue,
        0,
        0,
        0
      });
      this.SIGDSCPHexNUD.Name = "SIGDSCPHexNUD";
      this.SIGDSCPHexNUD.ReadOnly = true;
      this.SIGDSCPHexNUD.ValueChanged += new EventHandler(this.SIGDSCPHexNUD_ValueChanged);
      resources.ApplyResources((object) this.SIGDSCPNUD, "SIGDSCPNUD");
      this.SIGDSCPNUD.Maximum = new Decimal(new int[4]
      {
        63,
        0,
        0,
        0
      });
      this.SIGDSCPNUD.Name = "SIGDSCPNUD";
      this.SIGDSCPNUD.ReadOnly = true;
      this.SIGDSCPNUD.ValueChanged += new EventHandler(this.SIGDSCPNUD_ValueChanged);
      resources.ApplyResources((object) this.SigDSCPLabel, "SigDSCPLabel");
      this.SigDSCPLabel.Name = "SigDSCPLabel";
      resources.ApplyResources((object) this.DirectRouteSigChb, "DirectRouteSigChb");
      this.DirectRouteSigChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "DirectRoutedSignalingEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.DirectRouteSigChb.Name = "DirectRouteSigChb";
      this.DirectRouteSigChb.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.tableLayoutPanel29, "tableLayoutPanel29");
      this.VoipLan1_Gatekeeper_TLP.SetColumnSpan((Control) this.tableLayoutPanel29, 5);
      this.tableLayoutPanel29.Controls.Add((Control) this.IPOSNetFirewallCB, 1, 0);
      this.tableLayoutPanel29.Controls.Add((Control) this.LabelGKSubtendingFirewallProfile, 0, 0);
      this.tableLayoutPanel29.Controls.Add((Control) this.LabelGKSubtendingPassword, 0, 1);
      this.tableLayoutPanel29.Controls.Add((Control) this.IPOSNetSubtendingKeyTB, 1, 1);
      this.tableLayoutPanel29.Name = "tableLayoutPanel29";
      resources.ApplyResources((object) this.IPOSNetFirewallCB, "IPOSNetFirewallCB");
      this.IPOSNetFirewallCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", (object) this.managedCfgSubtendingSettingsBindingSource, "PPPOEFirewallProfile", true, DataSourceUpdateMode.OnPropertyChanged));
      this.IPOSNetFirewallCB.DropDownStyle = ComboBoxStyle.DropDownList;
      this.IPOSNetFirewallCB.FormattingEnabled = true;
      this.IPOSNetFirewallCB.Items.AddRange(new object[18]
      {
        resources.GetString("IPOSNetFirewallCB.Items"),
        resources.GetString("IPOSNetFirewallCB.Items1"),
        resources.GetString("IPOSNetFirewallCB.Items2"),
        resources.GetString("IPOSNetFirewallCB.Items3"),
        resources.GetString("IPOSNetFirewallCB.Items4"),
        resources.GetString("IPOSNetFirewallCB.Items5"),
        resources.GetString("IPOSNetFirewallCB.Items6"),
        resources.GetString("IPOSNetFirewallCB.Items7"),
        resources.GetString("IPOSNetFirewallCB.Items8"),
        resources.GetString("IPOSNetFirewallCB.Items9"),
        resources.GetString("IPOSNetFirewallCB.Items10"),
        resources.GetString("IPOSNetFirewallCB.Items11"),
        resources.GetString("IPOSNetFirewallCB.Items12"),
        resources.GetString("IPOSNetFirewallCB.Items13"),
        resources.GetString("IPOSNetFirewallCB.Items14"),
        resources.GetString("IPOSNetFirewallCB.Items15"),
        resources.GetString("IPOSNetFirewallCB.Items16"),
        resources.GetString("IPOSNetFirewallCB.Items17")
      });
      this.IPOSNetFirewallCB.Name = "IPOSNetFirewallCB";
      this.IPOSNetFirewallCB.SelectedIndexChanged += new EventHandler(this.ItemChanged);
      resources.ApplyResources((object) this.LabelGKSubtendingFirewallProfile, "LabelGKSubtendingFirewallProfile");
      this.LabelGKSubtendingFirewallProfile.Name = "LabelGKSubtendingFirewallProfile";
      resources.ApplyResources((object) this.LabelGKSubtendingPassword, "LabelGKSubtendingPassword");
      this.LabelGKSubtendingPassword.Name = "LabelGKSubtendingPassword";
      resources.ApplyResources((object) this.IPOSNetSubtendingKeyTB, "IPOSNetSubtendingKeyTB");
      this.IPOSNetSubtendingKeyTB.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SubtendingKey", true, DataSourceUpdateMode.OnPropertyChanged));
      this.IPOSNetSubtendingKeyTB.Name = "IPOSNetSubtendingKeyTB";
      this.IPOSNetSubtendingKeyTB.UseSystemPasswordChar = true;
      resources.ApplyResources((object) this.RSVPChb, "RSVPChb");
      this.RSVPChb.ContextMenuStrip = this.ctxMOHAlt;
      this.RSVPChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", (object) this.managedCfgNetworkServicesBindingSource, "RSVPEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.RSVPChb.Name = "RSVPChb";
      this.RSVPChb.UseVisualStyleBackColor = true;
      this.ctxMOHAlt.Items.AddRange(new ToolStripItem[1]
      {
        (ToolStripItem) this.deleteToolStripMenuItem
      });
      this.ctxMOHAlt.Name = "ctxMOHAlt";
      resources.ApplyResources((object) this.ctxMOHAlt, "ctxMOHAlt");
      this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
      resources.ApplyResources((object) this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
      this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
      resources.ApplyResources((object) this.grpDHCPSettings, "grpDHCPSettings");
      this.VoipLan1_Gatekeeper_TLP.SetColumnSpan((Control) this.grpDHCPSettings, 5);
      this.grpDHCPSettings.Controls.Add((Control) this.tableLayoutPanel5);
      this.grpDHCPSettings.Name = "grpDHCPSettings";
      this.grpDHCPSettings.TabStop = false;
      resources.ApplyResources((object) this.tableLayoutPanel5, "tableLayoutPanel5");
      this.tableLayoutPanel5.Controls.Add((Control) this.SiteSpecificLabel, 0, 0);
      this.tableLayoutPanel5.Controls.Add((Control) this.lbSSON2, 0, 1);
      this.tableLayoutPanel5.Controls.Add((Control) this.SSONNUD, 1, 0);
      this.tableLayoutPanel5.Controls.Add((Control) this.numSSON2, 1, 1);
      this.tableLayoutPanel5.Controls.Add((Control) this.lbVLAN, 0, 2);
      this.tableLayoutPanel5.Controls.Add((Control) this.comboVLAN, 1, 2);
      this.tableLayoutPanel5.Controls.Add((Control) this.lbLan1VLANSSON, 0, 3);
      this.tableLayoutPanel5.Controls.Add((Control) this.lbLan1VoiceVLANIDs, 0, 4);
      this.tableLayoutPanel5.Controls.Add((Control) this.nudLan1VLANSSON, 1, 3);
      this.tableLayoutPanel5.Controls.Add((Control) this.tbLan1VoiceVLANIDs, 1, 4);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      resources.ApplyResources((object) this.SiteSpecificLabel, "SiteSpecificLabel");
      this.SiteSpecificLabel.Name = "SiteSpecificLabel";
      resources.ApplyResources((object) this.lbSSON2, "lbSSON2");
      this.lbSSON2.Name = "lbSSON2";
      resources.ApplyResources((object) this.SSONNUD, "SSONNUD");
      this.SSONNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "DHCPSSON", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SSONNUD.Maximum = new Decimal(new int[4]
      {
        254,
        0,
        0,
        0
      });
      this.SSONNUD.Minimum = new Decimal(new int[4]
      {
        128,
        0,
        0,
        0
      });
      this.SSONNUD.Name = "SSONNUD";
      this.SSONNUD.Value = new Decimal(new int[4]
      {
        128,
        0,
        0,
        0
      });
      resources.ApplyResources((object) this.numSSON2, "numSSON2");
      this.numSSON2.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SecondaryDHCPSSON", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numSSON2.Maximum = new Decimal(new int[4]
      {
        254,
        0,
        0,
        0
      });
      this.numSSON2.Minimum = new Decimal(new int[4]
      {
        128,
        0,
        0,
        0
      });
      this.numSSON2.Name = "numSSON2";
      this.numSSON2.Value = new Decimal(new int[4]{ 128, 0, 0, 0 });
      resources.ApplyResources((object) this.lbVLAN, "lbVLAN");
      this.lbVLAN.Name = "lbVLAN";
      resources.ApplyResources((object) this.comboVLAN, "comboVLAN");
      this.comboVLAN.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboVLAN.FormattingEnabled = true;
      this.comboVLAN.Items.AddRange(new object[2]
      {
        resources.GetString("comboVLAN.Items"),
        resources.GetString("comboVLAN.Items1")
      });
      this.comboVLAN.Name = "comboVLAN";
      this.comboVLAN.SelectedIndexChanged += new EventHandler(this.ItemChanged);
      this.comboVLAN.KeyDown += new KeyEventHandler(this.comboVLAN_KeyDown);
      this.comboVLAN.Leave += new EventHandler(this.comboVLAN_Leave);
      resources.ApplyResources((object) this.lbLan1VLANSSON, "lbLan1VLANSSON");
      this.lbLan1VLANSSON.Name = "lbLan1VLANSSON";
      resources.ApplyResources((object) this.lbLan1VoiceVLANIDs, "lbLan1VoiceVLANIDs");
      this.lbLan1VoiceVLANIDs.Name = "lbLan1VoiceVLANIDs";
      resources.ApplyResources((object) this.nudLan1VLANSSON, "nudLan1VLANSSON");
      this.nudLan1VLANSSON.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "NortelVLanSSon", true, DataSourceUpdateMode.OnPropertyChanged));
      this.nudLan1VLANSSON.Maximum = new Decimal(new int[4]
      {
        254,
        0,
        0,
        0
      });
      this.nudLan1VLANSSON.Minimum = new Decimal(new int[4]
      {
        128,
        0,
        0,
        0
      });
      this.nudLan1VLANSSON.Name = "nudLan1VLANSSON";
      this.nudLan1VLANSSON.Value = new Decimal(new int[4]
      {
        232,
        0,
        0,
        0
      });
      resources.ApplyResources((object) this.tbLan1VoiceVLANIDs, "tbLan1VoiceVLANIDs");
      this.tbLan1VoiceVLANIDs.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "NortelVLanIDs", true, DataSourceUpdateMode.OnPropertyChanged));
      this.tbLan1VoiceVLANIDs.Name = "tbLan1VoiceVLANIDs";
      this.tbLan1VoiceVLANIDs.TextChanged += new EventHandler(this.tbLan1VoiceVLANIDs_TextChanged);
      resources.ApplyResources((object) this.grpBoxH323, "grpBoxH323");
      this.grpBoxH323.Controls.Add((Control) this.tableLayoutPanel35);
      this.grpBoxH323.Controls.Add((Control) this.GatekeeperChb);
      this.grpBoxH323.Name = "grpBoxH323";
      this.grpBoxH323.TabStop = false;
      resources.ApplyResources((object) this.tableLayoutPanel35, "tableLayoutPanel35");
      this.tableLayoutPanel35.Controls.Add((Control) this.AutoCreateExtnChb, 0, 0);
      this.tableLayoutPanel35.Controls.Add((Control) this.AutoCreateUserChb, 1, 0);
      this.tableLayoutPanel35.Controls.Add((Control) this.cbH323RemoteExtnLAN1, 2, 0);
      this.tableLayoutPanel35.Controls.Add((Control) this.tableLayoutPanel41, 2, 1);
      this.tableLayoutPanel35.Controls.Add((Control) this.tableLayoutPanel61, 0, 1);
      this.tableLayoutPanel35.Name = "tableLayoutPanel35";
      resources.ApplyResources((object) this.AutoCreateExtnChb, "AutoCreateExtnChb");
      this.AutoCreateExtnChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "AutoCreateExtnEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.AutoCreateExtnChb.Name = "AutoCreateExtnChb";
      this.AutoCreateExtnChb.UseVisualStyleBackColor = true;
      this.AutoCreateExtnChb.CheckedChanged += new EventHandler(this.AutoCreateExtn_CheckedChanged);
      resources.ApplyResources((object) this.AutoCreateUserChb, "AutoCreateUserChb");
      this.AutoCreateUserChb.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "AutoCreateUserEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.AutoCreateUserChb.Name = "AutoCreateUserChb";
      this.AutoCreateUserChb.UseVisualStyleBackColor = true;
      this.AutoCreateUserChb.CheckedChanged += new EventHandler(this.AutoCreateExtn_CheckedChanged);
      resources.ApplyResources((object) this.cbH323RemoteExtnLAN1, "cbH323RemoteExtnLAN1");
      this.cbH323RemoteExtnLAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "H323RemoteExtnEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.cbH323RemoteExtnLAN1.Name = "cbH323RemoteExtnLAN1";
      this.cbH323RemoteExtnLAN1.UseVisualStyleBackColor = true;
      this.cbH323RemoteExtnLAN1.CheckedChanged += new EventHandler(this.cbH323RemoteExtnLAN1_CheckedChanged);
      resources.ApplyResources((object) this.tableLayoutPanel41, "tableLayoutPanel41");
      this.tableLayoutPanel41.Controls.Add((Control) this.lbH323RemoteSignalPort, 0, 0);
      this.tableLayoutPanel41.Controls.Add((Control) this.nudH323RemoteSignalPort, 1, 0);
      this.tableLayoutPanel41.Name = "tableLayoutPanel41";
      resources.ApplyResources((object) this.lbH323RemoteSignalPort, "lbH323RemoteSignalPort");
      this.lbH323RemoteSignalPort.Name = "lbH323RemoteSignalPort";
      resources.ApplyResources((object) this.nudH323RemoteSignalPort, "nudH323RemoteSignalPort");
      this.nudH323RemoteSignalPort.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "H323RemoteExtnSignallingPort", true, DataSourceUpdateMode.OnPropertyChanged));
      this.nudH323RemoteSignalPort.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.nudH323RemoteSignalPort.Name = "nudH323RemoteSignalPort";
      this.nudH323RemoteSignalPort.ValueChanged += new EventHandler(this.ItemChanged);
      resources.ApplyResources((object) this.tableLayoutPanel61, "tableLayoutPanel61");
      this.tableLayoutPanel35.SetColumnSpan((Control) this.tableLayoutPanel61, 2);
      this.tableLayoutPanel61.Controls.Add((Control) this.lblH323SignalingOverTLS1, 0, 0);
      this.tableLayoutPanel61.Controls.Add((Control) this.cmbSignalingOverTLS1, 1, 0);
      this.tableLayoutPanel61.Name = "tableLayoutPanel61";
      resources.ApplyResources((object) this.lblH323SignalingOverTLS1, "lblH323SignalingOverTLS1");
      this.lblH323SignalingOverTLS1.Name = "lblH323SignalingOverTLS1";
      this.cmbSignalingOverTLS1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "H323ClientsTlsConnection", true, DataSourceUpdateMode.OnPropertyChanged));
      this.cmbSignalingOverTLS1.FormattingEnabled = true;
      resources.ApplyResources((object) this.cmbSignalingOverTLS1, "cmbSignalingOverTLS1");
      this.cmbSignalingOverTLS1.Name = "cmbSignalingOverTLS1";
      this.cmbSignalingOverTLS1.SelectedIndexChanged += new EventHandler(this.cmbSignalingOverTLS1_SelectedIndexChanged);
      resources.ApplyResources((object) this.GatekeeperChb, "GatekeeperChb");
      this.GatekeeperChb.BackColor = SystemColors.Control;
      this.GatekeeperChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "GatekeeperEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.GatekeeperChb.Name = "GatekeeperChb";
      this.GatekeeperChb.UseVisualStyleBackColor = true;
      this.GatekeeperChb.CheckedChanged += new EventHandler(this.SetGatekeeperStatus);
      resources.ApplyResources((object) this.SIPProxyChb, "SIPProxyChb");
      this.SIPProxyChb.BackColor = SystemColors.Control;
      this.SIPProxyChb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPProxyEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SIPProxyChb.Name = "SIPProxyChb";
      this.SIPProxyChb.UseVisualStyleBackColor = false;
      this.SIPProxyChb.CheckedChanged += new EventHandler(this.SetGatekeeperStatus);
      resources.ApplyResources((object) this.grpBoxSipRegistrar, "grpBoxSipRegistrar");
      this.grpBoxSipRegistrar.Controls.Add((Control) this.SipRegEnable_cb);
      this.grpBoxSipRegistrar.Controls.Add((Control) this.tableLayoutPanelSipRegistrar);
      this.grpBoxSipRegistrar.Name = "grpBoxSipRegistrar";
      this.grpBoxSipRegistrar.TabStop = false;
      resources.ApplyResources((object) this.SipRegEnable_cb, "SipRegEnable_cb");
      this.SipRegEnable_cb.BackColor = SystemColors.Control;
      this.SipRegEnable_cb.Name = "SipRegEnable_cb";
      this.SipRegEnable_cb.UseVisualStyleBackColor = false;
      this.SipRegEnable_cb.CheckedChanged += new EventHandler(this.SipRegEnable_cb_CheckedChanged);
      resources.ApplyResources((object) this.tableLayoutPanelSipRegistrar, "tableLayoutPanelSipRegistrar");
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.chkSIPRegAutoCreateLAN1, 0, 0);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.chkSIPRemoteExtnEnableLAN1, 1, 0);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.label24, 0, 2);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.textBox1, 1, 2);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipRegTCPorUDP_label, 0, 3);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipReg_TCPorUDP_combo, 1, 3);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipReg1_PortTCP_label, 0, 4);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipReg1_PortTCP_NUD, 1, 4);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipReg1_PortUDP_label, 0, 5);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipReg1_PortUDP_NUD, 1, 5);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipRegTCPorUDP_labelBE, 0, 6);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.SipReg1_TLP_A, 1, 6);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.label72, 0, 7);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.numericUpDown9, 1, 7);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.tbLan1SIPDomainName, 1, 1);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.lblLan1SIPDomainName, 0, 1);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.lblAllowedSIPUA, 2, 0);
      this.tableLayoutPanelSipRegistrar.Controls.Add((Control) this.cmbAllowedSIPUA, 3, 0);
      this.tableLayoutPanelSipRegistrar.Name = "tableLayoutPanelSipRegistrar";
      resources.ApplyResources((object) this.chkSIPRegAutoCreateLAN1, "chkSIPRegAutoCreateLAN1");
      this.chkSIPRegAutoCreateLAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarAutoCreate", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkSIPRegAutoCreateLAN1.Name = "chkSIPRegAutoCreateLAN1";
      this.chkSIPRegAutoCreateLAN1.UseVisualStyleBackColor = true;
      this.chkSIPRegAutoCreateLAN1.CheckedChanged += new EventHandler(this.AutoCreateExtn_SIP_CheckedChanged);
      resources.ApplyResources((object) this.chkSIPRemoteExtnEnableLAN1, "chkSIPRemoteExtnEnableLAN1");
      this.chkSIPRemoteExtnEnableLAN1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRemoteExtnEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkSIPRemoteExtnEnableLAN1.Name = "chkSIPRemoteExtnEnableLAN1";
      this.chkSIPRemoteExtnEnableLAN1.UseVisualStyleBackColor = true;
      this.chkSIPRemoteExtnEnableLAN1.CheckedChanged += new EventHandler(this.chkSIPRemoteExtnEnableLAN1_CheckedChanged);
      resources.ApplyResources((object) this.label24, "label24");
      this.label24.Name = "label24";
      resources.ApplyResources((object) this.textBox1, "textBox1");
      this.tableLayoutPanelSipRegistrar.SetColumnSpan((Control) this.textBox1, 3);
      this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarDomain", true, DataSourceUpdateMode.OnPropertyChanged));
      this.textBox1.Name = "textBox1";
      resources.ApplyResources((object) this.SipRegTCPorUDP_label, "SipRegTCPorUDP_label");
      this.SipRegTCPorUDP_label.Name = "SipRegTCPorUDP_label";
      resources.ApplyResources((object) this.SipReg_TCPorUDP_combo, "SipReg_TCPorUDP_combo");
      this.SipReg_TCPorUDP_combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SipRegistrarTCPorUDP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SipReg_TCPorUDP_combo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.SipReg_TCPorUDP_combo.FormattingEnabled = true;
      this.SipReg_TCPorUDP_combo.Name = "SipReg_TCPorUDP_combo";
      resources.ApplyResources((object) this.SipReg1_PortTCP_label, "SipReg1_PortTCP_label");
      this.SipReg1_PortTCP_label.Name = "SipReg1_PortTCP_label";
      resources.ApplyResources((object) this.SipReg1_PortTCP_NUD, "SipReg1_PortTCP_NUD");
      this.SipReg1_PortTCP_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarPortTCP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SipReg1_PortTCP_NUD.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.SipReg1_PortTCP_NUD.Name = "SipReg1_PortTCP_NUD";
      resources.ApplyResources((object) this.SipReg1_PortUDP_label, "SipReg1_PortUDP_label");
      this.SipReg1_PortUDP_label.Name = "SipReg1_PortUDP_label";
      resources.ApplyResources((object) this.SipReg1_PortUDP_NUD, "SipReg1_PortUDP_NUD");
      this.SipReg1_PortUDP_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarPortUDP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SipReg1_PortUDP_NUD.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.SipReg1_PortUDP_NUD.Name = "SipReg1_PortUDP_NUD";
      resources.ApplyResources((object) this.SipRegTCPorUDP_labelBE, "SipRegTCPorUDP_labelBE");
      this.SipRegTCPorUDP_labelBE.Name = "SipRegTCPorUDP_labelBE";
      resources.ApplyResources((object) this.SipReg1_TLP_A, "SipReg1_TLP_A");
      this.tableLayoutPanelSipRegistrar.SetColumnSpan((Control) this.SipReg1_TLP_A, 3);
      this.SipReg1_TLP_A.Controls.Add((Control) this.numericUpDown3, 3, 0);
      this.SipReg1_TLP_A.Controls.Add((Control) this.numericUpDown4, 3, 1);
      this.SipReg1_TLP_A.Controls.Add((Control) this.numericUpDown5, 3, 2);
      this.SipReg1_TLP_A.Controls.Add((Control) this.checkBox2, 0, 0);
      this.SipReg1_TLP_A.Controls.Add((Control) this.checkBox3, 0, 1);
      this.SipReg1_TLP_A.Controls.Add((Control) this.checkBox4, 0, 2);
      this.SipReg1_TLP_A.Controls.Add((Control) this.label48, 2, 0);
      this.SipReg1_TLP_A.Controls.Add((Control) this.label49, 2, 1);
      this.SipReg1_TLP_A.Controls.Add((Control) this.label50, 2, 2);
      this.SipReg1_TLP_A.Controls.Add((Control) this.label51, 5, 0);
      this.SipReg1_TLP_A.Controls.Add((Control) this.label52, 5, 1);
      this.SipReg1_TLP_A.Controls.Add((Control) this.label53, 5, 2);
      this.SipReg1_TLP_A.Controls.Add((Control) this.SipReg1_RemotePortUDP_NUDBE, 6, 0);
      this.SipReg1_TLP_A.Controls.Add((Control) this.SipReg1_RemotePortTCP_NUDBE, 6, 1);
      this.SipReg1_TLP_A.Controls.Add((Control) this.SipReg1_RemotePortTLS_NUD, 6, 2);
      this.SipReg1_TLP_A.Name = "SipReg1_TLP_A";
      resources.ApplyResources((object) this.numericUpDown3, "numericUpDown3");
      this.numericUpDown3.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarPortUDP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numericUpDown3.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.numericUpDown3.Name = "numericUpDown3";
      this.numericUpDown3.ValueChanged += new EventHandler(this.LAN1OneToOneNATLocked_ValueChanged);
      resources.ApplyResources((object) this.numericUpDown4, "numericUpDown4");
      this.numericUpDown4.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarPortTCP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numericUpDown4.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.numericUpDown4.Name = "numericUpDown4";
      this.numericUpDown4.ValueChanged += new EventHandler(this.LAN1OneToOneNATLocked_ValueChanged);
      resources.ApplyResources((object) this.numericUpDown5, "numericUpDown5");
      this.numericUpDown5.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarPortTLS", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numericUpDown5.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.numericUpDown5.Name = "numericUpDown5";
      this.numericUpDown5.ValueChanged += new EventHandler(this.LAN1OneToOneNATLocked_ValueChanged);
      resources.ApplyResources((object) this.checkBox2, "checkBox2");
      this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarUDP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.checkBox2.Name = "checkBox2";
      this.checkBox2.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.checkBox3, "checkBox3");
      this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarTCP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.checkBox3.Name = "checkBox3";
      this.checkBox3.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.checkBox4, "checkBox4");
      this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarTLS", true, DataSourceUpdateMode.OnPropertyChanged));
      this.checkBox4.Name = "checkBox4";
      this.checkBox4.UseVisualStyleBackColor = true;
      this.checkBox4.CheckedChanged += new EventHandler(this.SipReg1_PortTLS_Chk_CheckedChanged);
      resources.ApplyResources((object) this.label48, "label48");
      this.label48.Name = "label48";
      resources.ApplyResources((object) this.label49, "label49");
      this.label49.Name = "label49";
      resources.ApplyResources((object) this.label50, "label50");
      this.label50.Name = "label50";
      resources.ApplyResources((object) this.label51, "label51");
      this.label51.Name = "label51";
      resources.ApplyResources((object) this.label52, "label52");
      this.label52.Name = "label52";
      resources.ApplyResources((object) this.label53, "label53");
      this.label53.Name = "label53";
      resources.ApplyResources((object) this.SipReg1_RemotePortUDP_NUDBE, "SipReg1_RemotePortUDP_NUDBE");
      this.SipReg1_RemotePortUDP_NUDBE.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarRemotePortUDP", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SipReg1_RemotePortUDP_NUDBE.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.SipReg1_RemotePortUDP_NUDBE.Name = "SipReg1_RemotePortUDP_NUDBE";
      this.SipReg1_RemotePortTCP_NUDBE.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarRemotePortTCP", true, DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources((object) this.SipReg1_RemotePortTCP_NUDBE, "SipReg1_RemotePortTCP_NUDBE");
      this.SipReg1_RemotePortTCP_NUDBE.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.SipReg1_RemotePortTCP_NUDBE.Name = "SipReg1_RemotePortTCP_NUDBE";
      resources.ApplyResources((object) this.SipReg1_RemotePortTLS_NUD, "SipReg1_RemotePortTLS_NUD");
      this.SipReg1_RemotePortTLS_NUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarRemotePortTLS", true, DataSourceUpdateMode.OnPropertyChanged));
      this.SipReg1_RemotePortTLS_NUD.Maximum = new Decimal(new int[4]
      {
        (int) ushort.MaxValue,
        0,
        0,
        0
      });
      this.SipReg1_RemotePortTLS_NUD.Name = "SipReg1_RemotePortTLS_NUD";
      resources.ApplyResources((object) this.label72, "label72");
      this.label72.Name = "label72";
      resources.ApplyResources((object) this.numericUpDown9, "numericUpDown9");
      this.numericUpDown9.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPRegistrarChallengeExpiry", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numericUpDown9.Maximum = new Decimal(new int[4]
      {
        60,
        0,
        0,
        0
      });
      this.numericUpDown9.Minimum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.numericUpDown9.Name = "numericUpDown9";
      this.numericUpDown9.Value = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.tableLayoutPanelSipRegistrar.SetColumnSpan((Control) this.tbLan1SIPDomainName, 3);
      this.tbLan1SIPDomainName.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "SIPDomainName", true, DataSourceUpdateMode.OnPropertyChanged));
      this.tbLan1SIPDomainName.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", (object) this.controlLimitsBindingSource, "MaxOriginatorNumber", true));
      resources.ApplyResources((object) this.tbLan1SIPDomainName, "tbLan1SIPDomainName");
      this.tbLan1SIPDomainName.Name = "tbLan1SIPDomainName";
      resources.ApplyResources((object) this.lblLan1SIPDomainName, "lblLan1SIPDomainName");
      this.lblLan1SIPDomainName.Name = "lblLan1SIPDomainName";
      resources.ApplyResources((object) this.lblAllowedSIPUA, "lblAllowedSIPUA");
      this.lblAllowedSIPUA.Name = "lblAllowedSIPUA";
      this.cmbAllowedSIPUA.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "AllowedSIPUAs", true, DataSourceUpdateMode.OnPropertyChanged));
      this.cmbAllowedSIPUA.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbAllowedSIPUA.FormattingEnabled = true;
      resources.ApplyResources((object) this.cmbAllowedSIPUA, "cmbAllowedSIPUA");
      this.cmbAllowedSIPUA.Name = "cmbAllowedSIPUA";
      this.cmbAllowedSIPUA.SelectedIndexChanged += new EventHandler(this.cmbAllowedSIPUA_SelectedIndexChanged);
      resources.ApplyResources((object) this.grpBoxRTP, "grpBoxRTP");
      this.grpBoxRTP.Controls.Add((Control) this.tableLayoutPanel43);
      this.grpBoxRTP.Name = "grpBoxRTP";
      this.grpBoxRTP.TabStop = false;
      resources.ApplyResources((object) this.tableLayoutPanel43, "tableLayoutPanel43");
      this.tableLayoutPanel43.Controls.Add((Control) this.ipRTCPCollectorIPAddressLAN1, 1, 4);
      this.tableLayoutPanel43.Controls.Add((Control) this.ipAddressControl2, 2, 0);
      this.tableLayoutPanel43.Controls.Add((Control) this.gbLan1RTPKeepalives, 0, 5);
      this.tableLayoutPanel43.Controls.Add((Control) this.RTPRangeGroup, 0, 0);
      this.tableLayoutPanel43.Controls.Add((Control) this.grpRTPPortRangeRemoteExtnLAN1, 0, 2);
      this.tableLayoutPanel43.Controls.Add((Control) this.EnableRTCPMonitoring_cb, 0, 3);
      this.tableLayoutPanel43.Controls.Add((Control) this.lblRTCPCollectorIPAddressLAN1, 0, 4);
      this.tableLayoutPanel43.Name = "tableLayoutPanel43";
      this.ipRTCPCollectorIPAddressLAN1.AllowNetmaskInput = false;
      resources.ApplyResources((object) this.ipRTCPCollectorIPAddressLAN1, "ipRTCPCollectorIPAddressLAN1");
      this.ipRTCPCollectorIPAddressLAN1.BackColor = SystemColors.Window;
      this.ipRTCPCollectorIPAddressLAN1.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "RTCPCollectorIPAddress", true, DataSourceUpdateMode.OnPropertyChanged));
      this.ipRTCPCollectorIPAddressLAN1.DrawBorder = true;
      this.ipRTCPCollectorIPAddressLAN1.ForeColor = SystemColors.Highlight;
      this.ipRTCPCollectorIPAddressLAN1.IPAddress = (IPAddress) resources.GetObject("ipRTCPCollectorIPAddressLAN1.IPAddress");
      this.ipRTCPCollectorIPAddressLAN1.Name = "ipRTCPCollectorIPAddressLAN1";
      this.ipRTCPCollectorIPAddressLAN1.ReadOnly = false;
      this.ipRTCPCollectorIPAddressLAN1.Validating += new System.ComponentModel.CancelEventHandler(this.ipRTCPCollectorIPAddressLAN1_Validating);
      this.ipAddressControl2.AllowNetmaskInput = false;
      resources.ApplyResources((object) this.ipAddressControl2, "ipAddressControl2");
      this.ipAddressControl2.BackColor = SystemColors.Window;
      this.ipAddressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgLAN1SettingsBindingSource, "IPAddress", true, DataSourceUpdateMode.OnPropertyChanged));
      this.ipAddressControl2.DrawBorder = true;
      this.ipAddressControl2.ForeColor = SystemColors.Highlight;
      this.ipAddressControl2.IPAddress = (IPAddress) resources.GetObject("ipAddressControl2.IPAddress");
      this.ipAddressControl2.Name = "ipAddressControl2";
      this.ipAddressControl2.ReadOnly = false;
      resources.ApplyResources((object) this.gbLan1RTPKeepalives, "gbLan1RTPKeepalives");
      this.tableLayoutPanel43.SetColumnSpan((Control) this.gbLan1RTPKeepalives, 2);
      this.gbLan1RTPKeepalives.Controls.Add((Control) this.tlpLan1RTPKeepalives);
      this.gbLan1RTPKeepalives.Name = "gbLan1RTPKeepalives";
      this.gbLan1RTPKeepalives.TabStop = false;
      resources.ApplyResources((object) this.tlpLan1RTPKeepalives, "tlpLan1RTPKeepalives");
      this.tlpLan1RTPKeepalives.Controls.Add((Control) this.lbLan1Scope, 0, 0);
      this.tlpLan1RTPKeepalives.Controls.Add((Control) this.lbLan1InitialKeepalives, 0, 1);
      this.tlpLan1RTPKeepalives.Controls.Add((Control) this.cbLan1Scope, 1, 0);
      this.tlpLan1RTPKeepalives.Controls.Add((Control) this.cbLan1InitialKeepalives, 1, 1);
      this.tlpLan1RTPKeepalives.Controls.Add((Control) this.lbLan1PeriodicTimeout, 2, 0);
      this.tlpLan1RTPKeepalives.Controls.Add((Control) this.tbLan1PeriodicTimeout, 3, 0);
      this.tlpLan1RTPKeepalives.Name = "tlpLan1RTPKeepalives";
      resources.ApplyResources((object) this.lbLan1Scope, "lbLan1Scope");
      this.lbLan1Scope.Name = "lbLan1Scope";
      resources.ApplyResources((object) this.lbLan1InitialKeepalives, "lbLan1InitialKeepalives");
      this.lbLan1InitialKeepalives.Name = "lbLan1InitialKeepalives";
      resources.ApplyResources((object) this.cbLan1Scope, "cbLan1Scope");
      this.cbLan1Scope.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbLan1Scope.FormattingEnabled = true;
      this.cbLan1Scope.Name = "cbLan1Scope";
      this.cbLan1Scope.SelectedIndexChanged += new EventHandler(this.cbLan1Scope_SelectedIndexChanged);
      resources.ApplyResources((object) this.cbLan1InitialKeepalives, "cbLan1InitialKeepalives");
      this.cbLan1InitialKeepalives.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbLan1InitialKeepalives.FormattingEnabled = true;
      this.cbLan1InitialKeepalives.Name = "cbLan1InitialKeepalives";
      this.cbLan1InitialKeepalives.SelectedIndexChanged += new EventHandler(this.cbLan1InitialKeepalives_SelectedIndexChanged);
      resources.ApplyResources((object) this.lbLan1PeriodicTimeout, "lbLan1PeriodicTimeout");
      this.lbLan1PeriodicTimeout.Name = "lbLan1PeriodicTimeout";
      resources.ApplyResources((object) this.tbLan1PeriodicTimeout, "tbLan1PeriodicTimeout");
      this.tbLan1PeriodicTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Text", (object) this.managedCfgLAN1SettingsBindingSource, "HntSendPeriodicPackets", true, DataSourceUpdateMode.OnPropertyChanged));
      this.tbLan1PeriodicTimeout.Name = "tbLan1PeriodicTimeout";
      resources.ApplyResources((object) this.RTPRangeGroup, "RTPRangeGroup");
      this.tableLayoutPanel43.SetColumnSpan((Control) this.RTPRangeGroup, 2);
      this.RTPRangeGroup.Controls.Add((Control) this.RTP_PortRange_TLP);
      this.RTPRangeGroup.Name = "RTPRangeGroup";
      this.tableLayoutPanel43.SetRowSpan((Control) this.RTPRangeGroup, 2);
      this.RTPRangeGroup.TabStop = false;
      resources.ApplyResources((object) this.RTP_PortRange_TLP, "RTP_PortRange_TLP");
      this.RTP_PortRange_TLP.Controls.Add((Control) this.numPortMinLan1, 1, 0);
      this.RTP_PortRange_TLP.Controls.Add((Control) this.label21, 0, 0);
      this.RTP_PortRange_TLP.Controls.Add((Control) this.PortRangeMaximumLabel, 3, 0);
      this.RTP_PortRange_TLP.Controls.Add((Control) this.numPortMaxLan1, 4, 0);
      this.RTP_PortRange_TLP.Name = "RTP_PortRange_TLP";
      resources.ApplyResources((object) this.numPortMinLan1, "numPortMinLan1");
      this.numPortMinLan1.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "FirstVoipPort", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numPortMinLan1.Maximum = new Decimal(new int[4]
      {
        65280,
        0,
        0,
        0
      });
      this.numPortMinLan1.Minimum = new Decimal(new int[4]
      {
        1024,
        0,
        0,
        0
      });
      this.numPortMinLan1.Name = "numPortMinLan1";
      this.numPortMinLan1.Value = new Decimal(new int[4]
      {
        1024,
        0,
        0,
        0
      });
      this.numPortMinLan1.ValueChanged += new EventHandler(this.LAN1OneToOneNATLocked_ValueChanged);
      resources.ApplyResources((object) this.label21, "label21");
      this.label21.Name = "label21";
      resources.ApplyResources((object) this.PortRangeMaximumLabel, "PortRangeMaximumLabel");
      this.PortRangeMaximumLabel.Name = "PortRangeMaximumLabel";
      resources.ApplyResources((object) this.numPortMaxLan1, "numPortMaxLan1");
      this.numPortMaxLan1.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "LastVoipPort", true, DataSourceUpdateMode.OnPropertyChanged));
      this.numPortMaxLan1.Maximum = new Decimal(new int[4]
      {
        65534,
        0,
        0,
        0
      });
      this.numPortMaxLan1.Minimum = new Decimal(new int[4]
      {
        2048,
        0,
        0,
        0
      });
      this.numPortMaxLan1.Name = "numPortMaxLan1";
      this.numPortMaxLan1.Value = new Decimal(new int[4]
      {
        2048,
        0,
        0,
        0
      });
      this.numPortMaxLan1.ValueChanged += new EventHandler(this.LAN1OneToOneNATLocked_ValueChanged);
      resources.ApplyResources((object) this.grpRTPPortRangeRemoteExtnLAN1, "grpRTPPortRangeRemoteExtnLAN1");
      this.tableLayoutPanel43.SetColumnSpan((Control) this.grpRTPPortRangeRemoteExtnLAN1, 2);
      this.grpRTPPortRangeRemoteExtnLAN1.Controls.Add((Control) this.tableLayoutPanel30);
      this.grpRTPPortRangeRemoteExtnLAN1.Name = "grpRTPPortRangeRemoteExtnLAN1";
      this.grpRTPPortRangeRemoteExtnLAN1.TabStop = false;
      resources.ApplyResources((object) this.tableLayoutPanel30, "tableLayoutPanel30");
      this.tableLayoutPanel30.Controls.Add((Control) this.label19, 0, 0);
      this.tableLayoutPanel30.Controls.Add((Control) this.updExtnPortRangeMinLAN1, 1, 0);
      this.tableLayoutPanel30.Controls.Add((Control) this.label20, 3, 0);
      this.tableLayoutPanel30.Controls.Add((Control) this.updExtnPortRangeMaxLAN1, 4, 0);
      this.tableLayoutPanel30.Name = "tableLayoutPanel30";
      resources.ApplyResources((object) this.label19, "label19");
      this.label19.Name = "label19";
      resources.ApplyResources((object) this.updExtnPortRangeMinLAN1, "updExtnPortRangeMinLAN1");
      this.updExtnPortRangeMinLAN1.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "FirstRemoteVoipPort", true, DataSourceUpdateMode.OnPropertyChanged));
      this.updExtnPortRangeMinLAN1.Maximum = new Decimal(new int[4]
      {
        64510,
        0,
        0,
        0
      });
      this.updExtnPortRangeMinLAN1.Minimum = new Decimal(new int[4]
      {
        1024,
        0,
        0,
        0
      });
      this.updExtnPortRangeMinLAN1.Name = "updExtnPortRangeMinLAN1";
      this.updExtnPortRangeMinLAN1.Value = new Decimal(new int[4]
      {
        1024,
        0,
        0,
        0
      });
      resources.ApplyResources((object) this.label20, "label20");
      this.label20.Name = "label20";
      resources.ApplyResources((object) this.updExtnPortRangeMaxLAN1, "updExtnPortRangeMaxLAN1");
      this.updExtnPortRangeMaxLAN1.DataBindings.Add(new System.Windows.Forms.Binding("Value", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "LastRemoteVoipPort", true, DataSourceUpdateMode.OnPropertyChanged));
      this.updExtnPortRangeMaxLAN1.Maximum = new Decimal(new int[4]
      {
        65534,
        0,
        0,
        0
      });
      this.updExtnPortRangeMaxLAN1.Minimum = new Decimal(new int[4]
      {
        1024,
        0,
        0,
        0
      });
      this.updExtnPortRangeMaxLAN1.Name = "updExtnPortRangeMaxLAN1";
      this.updExtnPortRangeMaxLAN1.Value = new Decimal(new int[4]
      {
        1024,
        0,
        0,
        0
      });
      this.EnableRTCPMonitoring_cb.AllowDrop = true;
      resources.ApplyResources((object) this.EnableRTCPMonitoring_cb, "EnableRTCPMonitoring_cb");
      this.tableLayoutPanel43.SetColumnSpan((Control) this.EnableRTCPMonitoring_cb, 2);
      this.EnableRTCPMonitoring_cb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgH323GatekeeperSettingsBindingSource, "EnableRTCPMonitor", true, DataSourceUpdateMode.OnPropertyChanged));
      this.EnableRTCPMonitoring_cb.Name = "EnableRTCPMonitoring_cb";
      this.EnableRTCPMonitoring_cb.UseVisualStyleBackColor = true;
      this.EnableRTCPMonitoring_cb.CheckedChanged += new EventHandler(this.EnableRTCPMonitoring_cb_CheckedChanged);
      resources.ApplyResources((object) this.lblRTCPCollectorIPAddressLAN1, "lblRTCPCollectorIPAddressLAN1");
      this.lblRTCPCollectorIPAddressLAN1.Name = "lblRTCPCollectorIPAddressLAN1";
      resources.ApplyResources((object) this.TopologyPage, "TopologyPage");
      this.TopologyPage.Controls.Add((Control) this.tableLayoutPanel40);
      this.TopologyPage.Name = "TopologyPage";
      this.TopologyPage.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.tableLayoutPanel40, "tableLayoutPanel40");
      this.tableLayoutPanel40.Controls.Add((Control) this.topologyLan1, 0, 0);
      this.tableLayoutPanel40.Name = "tableLayoutPanel40";
      resources.ApplyResources((object) this.topologyLan1, "topologyLan1");
      this.tableLayoutPanel40.SetColumnSpan((Control) this.topologyLan1, 2);
      this.topologyLan1.LanInstance = (byte) 0;
      this.topologyLan1.MainSystem = null;
      this.topologyLan1.Name = "topologyLan1";
      this.topologyLan1.Load += new EventHandler(this.topologyLan1_Load);
      resources.ApplyResources((object) this.Lan1DHCPPage, "Lan1DHCPPage");
      this.Lan1DHCPPage.Controls.Add((Control) this.tableLayoutPanel53);
      this.Lan1DHCPPage.Name = "Lan1DHCPPage";
      this.Lan1DHCPPage.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.tableLayoutPanel53, "tableLayoutPanel53");
      this.tableLayoutPanel53.Controls.Add((Control) this.chkLan1GaldeviaOnly, 0, 0);
      this.tableLayoutPanel53.Controls.Add((Control) this.listViewLan1DHCPPool, 0, 1);
      this.tableLayoutPanel53.Name = "tableLayoutPanel53";
      resources.ApplyResources((object) this.chkLan1GaldeviaOnly, "chkLan1GaldeviaOnly");
      this.tableLayoutPanel53.SetColumnSpan((Control) this.chkLan1GaldeviaOnly, 2);
      this.chkLan1GaldeviaOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgLAN1SettingsBindingSource, "DHCPGaldeviaOnly", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkLan1GaldeviaOnly.Name = "chkLan1GaldeviaOnly";
      this.chkLan1GaldeviaOnly.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.listViewLan1DHCPPool, "listViewLan1DHCPPool");
      this.tableLayoutPanel53.SetColumnSpan((Control) this.listViewLan1DHCPPool, 2);
      this.listViewLan1DHCPPool.DHCPAddresses = 0U;
      this.listViewLan1DHCPPool.EditEntryCaption = "Edit DHCP Pool";
      this.listViewLan1DHCPPool.Editing = false;
      this.listViewLan1DHCPPool.ItemArray = (System.Collections.ArrayList) null;
      this.listViewLan1DHCPPool.ListSortOrder = SortOrder.None;
      this.listViewLan1DHCPPool.Name = "listViewLan1DHCPPool";
      this.listViewLan1DHCPPool.NewEntryCaption = "New DHCP Pool";
      this.listViewLan1DHCPPool.PoolList = (ArrayList) resources.GetObject("listViewLan1DHCPPool.PoolList");
      resources.ApplyResources((object) this.Lan1DHCPPoolIPv6, "Lan1DHCPPoolIPv6");
      this.Lan1DHCPPoolIPv6.Controls.Add((Control) this.tableLayoutPanel83);
      this.Lan1DHCPPoolIPv6.Name = "Lan1DHCPPoolIPv6";
      this.Lan1DHCPPoolIPv6.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.tableLayoutPanel83, "tableLayoutPanel83");
      this.tableLayoutPanel83.Controls.Add((Control) this.tableLayoutPanel88, 0, 0);
      this.tableLayoutPanel83.Controls.Add((Control) this.listViewDHCPPoolEditIPv61, 0, 2);
      this.tableLayoutPanel83.Name = "tableLayoutPanel83";
      resources.ApplyResources((object) this.tableLayoutPanel88, "tableLayoutPanel88");
      this.tableLayoutPanel88.Controls.Add((Control) this.checkBoxGaldeviaOnlyLan1, 1, 0);
      this.tableLayoutPanel88.Controls.Add((Control) this.checkBoxGaldeviaOnlyLan1_label, 0, 0);
      this.tableLayoutPanel88.Controls.Add((Control) this.DNS_IPv6_label_lan1, 0, 1);
      this.tableLayoutPanel88.Controls.Add((Control) this.BACKUP_DNS_IPv6_label_lan1, 0, 2);
      this.tableLayoutPanel88.Controls.Add((Control) this.BACKUP_DNS_IPv6_lan1, 1, 2);
      this.tableLayoutPanel88.Controls.Add((Control) this.DNS_IPv6_lan1, 1, 1);
      this.tableLayoutPanel88.Name = "tableLayoutPanel88";
      resources.ApplyResources((object) this.checkBoxGaldeviaOnlyLan1, "checkBoxGaldeviaOnlyLan1");
      this.checkBoxGaldeviaOnlyLan1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", (object) this.managedCfgLAN1SettingsBindingSource, "DHCPGaldeviaOnlyv6", true, DataSourceUpdateMode.OnPropertyChanged));
    }
  }
}
