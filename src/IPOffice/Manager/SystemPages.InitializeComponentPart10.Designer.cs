using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Net.NetworkInformation;
using Galdevia.IPOffice.Manager;
namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPages));
            this.checkBoxGaldeviaOnlyLan1.Name = "checkBoxGaldeviaOnlyLan1";
            this.checkBoxGaldeviaOnlyLan1.UseVisualStyleBackColor = true;
            // 
            // checkBoxGaldeviaOnlyLan1_label
            // 
            resources.ApplyResources(this.checkBoxGaldeviaOnlyLan1_label, "checkBoxGaldeviaOnlyLan1_label");
            this.checkBoxGaldeviaOnlyLan1_label.Name = "checkBoxGaldeviaOnlyLan1_label";
            // 
            // DNS_IPv6_label_lan1
            // 
            resources.ApplyResources(this.DNS_IPv6_label_lan1, "DNS_IPv6_label_lan1");
            this.DNS_IPv6_label_lan1.Name = "DNS_IPv6_label_lan1";
            // 
            // BACKUP_DNS_IPv6_label_lan1
            // 
            resources.ApplyResources(this.BACKUP_DNS_IPv6_label_lan1, "BACKUP_DNS_IPv6_label_lan1");
            this.BACKUP_DNS_IPv6_label_lan1.Name = "BACKUP_DNS_IPv6_label_lan1";
            // 
            // BACKUP_DNS_IPv6_lan1
            // 
            this.BACKUP_DNS_IPv6_lan1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN1SettingsBindingSource, "dhcpv6_backup_dns_server", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.BACKUP_DNS_IPv6_lan1, "BACKUP_DNS_IPv6_lan1");
            this.BACKUP_DNS_IPv6_lan1.Name = "BACKUP_DNS_IPv6_lan1";
            // 
            // DNS_IPv6_lan1
            // 
            this.DNS_IPv6_lan1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgLAN1SettingsBindingSource, "dhcpv6_dns_server", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.DNS_IPv6_lan1, "DNS_IPv6_lan1");
            this.DNS_IPv6_lan1.Name = "DNS_IPv6_lan1";
            // 
            // listViewDHCPPoolEditIPv61
            // 
            resources.ApplyResources(this.listViewDHCPPoolEditIPv61, "listViewDHCPPoolEditIPv61");
            this.listViewDHCPPoolEditIPv61.EditEntryCaption = "Edit DHCP Pool";
            this.listViewDHCPPoolEditIPv61.Editing = false;
            this.listViewDHCPPoolEditIPv61.ItemArray = null;
            this.listViewDHCPPoolEditIPv61.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewDHCPPoolEditIPv61.Name = "listViewDHCPPoolEditIPv61";
            this.listViewDHCPPoolEditIPv61.NewEntryCaption = "New DHCP Pool";
            this.listViewDHCPPoolEditIPv61.PoolList = ((System.Collections.ArrayList)(resources.GetObject("listViewDHCPPoolEditIPv61.PoolList")));
            this.listViewDHCPPoolEditIPv61.ItemChanged += new System.EventHandler(this.DhcpPoolChanged);
            // 
            // CfgSystemForm
            // 
            resources.ApplyResources(this.CfgSystemForm, "CfgSystemForm");
            this.CfgSystemForm.Controls.Add(this.tableLayoutPanel1);
            this.CfgSystemForm.Name = "CfgSystemForm";
            this.CfgSystemForm.Tag = "";
            this.CfgSystemForm.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.grpTimeConfigSettings, 0, 25);
            this.tableLayoutPanel1.Controls.Add(this.TimeOffsetNUD, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lsipaddrtxt, 0, 27);
            this.tableLayoutPanel1.Controls.Add(this.FileWriterIPAddpressTxt, 0, 26);
            this.tableLayoutPanel1.Controls.Add(this.FileWriterIPAddr, 1, 26);
            this.tableLayoutPanel1.Controls.Add(this.TimeServerIPAddr, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.TFTPServerIPAddr, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.passwdtxt, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.PasswdEdit, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.timeserviptxt, 0, 22);
            this.tableLayoutPanel1.Controls.Add(this.ConfPwdTxt, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ConfPwdEdit, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ConfMonPwdEdit, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.Label1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.TFTPSvrIPAddrTxt, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.ConfMonPwdTxt, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.monpwdtxt, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.monpwdedit, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbBranchPrefix, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbBranchPrefix, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.grpCustom, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpContact, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbLocalNumLen, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.tbLocalNumLen, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbHTTPServer, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.HTTPClientsOnly_label, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.ipHTTPServer, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.HTTPClientsOnly_checkbox, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.PhoneFileServerType_label, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.ManagerPC_IPAddress_label, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.ManagerPC_IPAddress_ipaddr, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.PhoneFileServerType_combo, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.chkEnableSoftPhoneHTTP, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.lbEnableSoftPhoneHTTP, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.lbProactive, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.lbReactive, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.numProactive, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.numReactive, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.lbTimeSettingConfigSrc, 0, 23);
            this.tableLayoutPanel1.Controls.Add(this.cmbTimeSettingConfigSrc, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.lbAutomaticBackupCommand, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.chkAutomaticBackupCommand, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.FavourRipRoutesCheck, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.lblWebLMServerAddress, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.WebLMServerAddress, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.tbProvider, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbProvider, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDeviceID, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.tbDeviceID, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblHTTPRedirection, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.cbHTTPRedirection, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.Localetxt, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.LocaleCB, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbLocation, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.NameEdit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nametxt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbLocation, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LicenseServerIPAddr, 1, 27);
            this.tableLayoutPanel1.Controls.Add(this.DongleSerialNumberHdr, 0, 28);
            this.tableLayoutPanel1.Controls.Add(this.DongleSerialNumber, 1, 28);
            this.tableLayoutPanel1.Controls.Add(this.secservtxt, 0, 30);
            this.tableLayoutPanel1.Controls.Add(this.SecurityServerIPAddr, 1, 30);
            this.tableLayoutPanel1.Controls.Add(this.LabelAVPPIPAddr, 0, 31);
            this.tableLayoutPanel1.Controls.Add(this.AVPPIPAddr, 1, 31);
            this.tableLayoutPanel1.Controls.Add(this.PowerConferencingURLtxt, 0, 37);
            this.tableLayoutPanel1.Controls.Add(this.PowerConferencingURLEdit, 1, 37);
            this.tableLayoutPanel1.Controls.Add(this.PowerConferenceIP, 0, 36);
            this.tableLayoutPanel1.Controls.Add(this.ConfCenterIPAddr, 1, 36);
            this.tableLayoutPanel1.Controls.Add(this.grpSystemOutput, 2, 26);
            this.tableLayoutPanel1.Controls.Add(this.GraceDongleSerialNumberHdr, 0, 29);
            this.tableLayoutPanel1.Controls.Add(this.GraceDongleSerialNumber, 1, 29);
            this.tableLayoutPanel1.Controls.Add(this.lblUsePreferredPhonePorts, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.chkUsePreferredPhonePorts, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.lblMessagingServer, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.cmbMessagingServer, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.lblHTTPServerURI, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.txtHTTPServerURI, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblReseller, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.txtReseller, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.lblMediaArchivalSolution, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.cmbMediaArchivalSolution, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.serverIPv6AddrHTTP, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.label132, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.label118IPv6, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.HttpIPv6Addr, 1, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // grpTimeConfigSettings
            // 
            resources.ApplyResources(this.grpTimeConfigSettings, "grpTimeConfigSettings");
            this.tableLayoutPanel1.SetColumnSpan(this.grpTimeConfigSettings, 4);
            this.grpTimeConfigSettings.Controls.Add(this.tableLayoutPanel14);
            this.grpTimeConfigSettings.Name = "grpTimeConfigSettings";
            this.grpTimeConfigSettings.TabStop = false;
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.UTCOffsetDUDN, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.TimeOffsetDUDN, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.lbTimeOffset1, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.lbTimeOffset, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.lbTimeServerAddress, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.txtTimeServerAddress, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbTimeZone, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.cmbTimeZone, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.lbClockFwdBckSettings, 0, 6);
            this.tableLayoutPanel14.Controls.Add(this.btnTimeEntryEdit, 2, 6);
            this.tableLayoutPanel14.Controls.Add(this.cmbClockFwdBack, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.lbTimeServerIPAddr, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.TimeServIPAddr, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnTimeEntryDelete, 3, 6);
            this.tableLayoutPanel14.Controls.Add(this.chkAutomaticDST, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.lbAutomaticDST, 0, 5);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // UTCOffsetDUDN
            // 
            this.UTCOffsetDUDN.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.UTCOffsetDUDN, "UTCOffsetDUDN");
            this.UTCOffsetDUDN.Name = "UTCOffsetDUDN";
            this.UTCOffsetDUDN.ReadOnly = true;
            this.UTCOffsetDUDN.SelectedItemChanged += new System.EventHandler(this.UTCOffsetDUDN_SelectedItemChanged);
            // 
            // TimeOffsetDUDN
            // 
            this.TimeOffsetDUDN.BackColor = System.Drawing.SystemColors.Window;
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items1"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items2"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items3"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items4"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items5"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items6"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items7"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items8"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items9"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items10"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items11"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items12"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items13"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items14"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items15"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items16"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items17"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items18"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items19"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items20"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items21"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items22"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items23"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items24"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items25"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items26"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items27"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items28"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items29"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items30"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items31"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items32"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items33"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items34"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items35"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items36"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items37"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items38"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items39"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items40"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items41"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items42"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items43"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items44"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items45"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items46"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items47"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items48"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items49"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items50"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items51"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items52"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items53"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items54"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items55"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items56"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items57"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items58"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items59"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items60"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items61"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items62"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items63"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items64"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items65"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items66"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items67"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items68"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items69"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items70"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items71"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items72"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items73"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items74"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items75"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items76"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items77"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items78"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items79"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items80"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items81"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items82"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items83"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items84"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items85"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items86"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items87"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items88"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items89"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items90"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items91"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items92"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items93"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items94"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items95"));
            this.TimeOffsetDUDN.Items.Add(resources.GetString("TimeOffsetDUDN.Items96"));
            resources.ApplyResources(this.TimeOffsetDUDN, "TimeOffsetDUDN");
            this.TimeOffsetDUDN.Name = "TimeOffsetDUDN";
            this.TimeOffsetDUDN.ReadOnly = true;
            this.TimeOffsetDUDN.SelectedItemChanged += new System.EventHandler(this.ItemChanged);
            this.TimeOffsetDUDN.TextChanged += new System.EventHandler(this.TimeOffsetDUDN_TextChanged);
            // 
            // lbTimeOffset1
            // 
            resources.ApplyResources(this.lbTimeOffset1, "lbTimeOffset1");
            this.lbTimeOffset1.Name = "lbTimeOffset1";
            // 
            // lbTimeOffset
            // 
            resources.ApplyResources(this.lbTimeOffset, "lbTimeOffset");
            this.lbTimeOffset.Name = "lbTimeOffset";
            // 
            // lbTimeServerAddress
            // 
            resources.ApplyResources(this.lbTimeServerAddress, "lbTimeServerAddress");
            this.lbTimeServerAddress.Name = "lbTimeServerAddress";
            // 
            // txtTimeServerAddress
            // 
            resources.ApplyResources(this.txtTimeServerAddress, "txtTimeServerAddress");
            this.txtTimeServerAddress.Name = "txtTimeServerAddress";
            this.txtTimeServerAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTimeServerAddress_KeyUp);
            // 
            // lbTimeZone
            // 
            resources.ApplyResources(this.lbTimeZone, "lbTimeZone");
            this.lbTimeZone.Name = "lbTimeZone";
            // 
            // cmbTimeZone
            // 
            this.cmbTimeZone.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTimeHandlingBindingSource, "TimeZoneString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTimeZone, "cmbTimeZone");
            this.cmbTimeZone.Name = "cmbTimeZone";
            this.cmbTimeZone.SelectedIndexChanged += new System.EventHandler(this.cmbTimeZone_SelectedIndexChanged);
            // 
            // managedCfgTimeHandlingBindingSource
            // 
            this.managedCfgTimeHandlingBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgTimeHandling);
            // 
            // lbClockFwdBckSettings
            // 
            resources.ApplyResources(this.lbClockFwdBckSettings, "lbClockFwdBckSettings");
            this.lbClockFwdBckSettings.Name = "lbClockFwdBckSettings";
            // 
            // btnTimeEntryEdit
            // 
            resources.ApplyResources(this.btnTimeEntryEdit, "btnTimeEntryEdit");
            this.btnTimeEntryEdit.Name = "btnTimeEntryEdit";
            this.btnTimeEntryEdit.UseVisualStyleBackColor = true;
            this.btnTimeEntryEdit.Click += new System.EventHandler(this.btnTimeEntryEdit_Click);
            // 
            // cmbClockFwdBack
            // 
            resources.ApplyResources(this.cmbClockFwdBack, "cmbClockFwdBack");
            this.cmbClockFwdBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClockFwdBack.FormattingEnabled = true;
            this.cmbClockFwdBack.Name = "cmbClockFwdBack";
            this.cmbClockFwdBack.SelectedIndexChanged += new System.EventHandler(this.cmbClockFwdBack_SelectedIndexChanged);
            // 
            // lbTimeServerIPAddr
            // 
            resources.ApplyResources(this.lbTimeServerIPAddr, "lbTimeServerIPAddr");
            this.lbTimeServerIPAddr.Name = "lbTimeServerIPAddr";
            // 
            // TimeServIPAddr
            // 
            this.TimeServIPAddr.AllowNetmaskInput = false;
            resources.ApplyResources(this.TimeServIPAddr, "TimeServIPAddr");
            this.TimeServIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.TimeServIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "TimeServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TimeServIPAddr.DrawBorder = true;
            this.TimeServIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.TimeServIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("TimeServIPAddr.IPAddress")));
            this.TimeServIPAddr.Name = "TimeServIPAddr";
            this.TimeServIPAddr.ReadOnly = false;
            // 
            // btnTimeEntryDelete
            // 
            resources.ApplyResources(this.btnTimeEntryDelete, "btnTimeEntryDelete");
            this.btnTimeEntryDelete.Name = "btnTimeEntryDelete";
            this.btnTimeEntryDelete.UseVisualStyleBackColor = true;
            this.btnTimeEntryDelete.Click += new System.EventHandler(this.btnTimeEntryDelete_Click);
            // 
            // chkAutomaticDST
            // 
            resources.ApplyResources(this.chkAutomaticDST, "chkAutomaticDST");
            this.chkAutomaticDST.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgTimeHandlingBindingSource, "AutoDst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutomaticDST.Name = "chkAutomaticDST";
            this.chkAutomaticDST.UseVisualStyleBackColor = true;
            this.chkAutomaticDST.CheckedChanged += new System.EventHandler(this.chkAutomaticDST_CheckedChanged);
            // 
            // lbAutomaticDST
            // 
            resources.ApplyResources(this.lbAutomaticDST, "lbAutomaticDST");
            this.lbAutomaticDST.Name = "lbAutomaticDST";
            // 
            // TimeOffsetNUD
            // 
            this.TimeOffsetNUD.BackColor = System.Drawing.SystemColors.Window;
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items1"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items2"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items3"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items4"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items5"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items6"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items7"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items8"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items9"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items10"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items11"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items12"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items13"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items14"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items15"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items16"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items17"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items18"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items19"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items20"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items21"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items22"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items23"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items24"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items25"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items26"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items27"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items28"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items29"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items30"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items31"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items32"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items33"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items34"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items35"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items36"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items37"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items38"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items39"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items40"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items41"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items42"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items43"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items44"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items45"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items46"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items47"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items48"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items49"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items50"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items51"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items52"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items53"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items54"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items55"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items56"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items57"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items58"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items59"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items60"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items61"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items62"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items63"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items64"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items65"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items66"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items67"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items68"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items69"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items70"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items71"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items72"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items73"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items74"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items75"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items76"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items77"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items78"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items79"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items80"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items81"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items82"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items83"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items84"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items85"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items86"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items87"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items88"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items89"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items90"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items91"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items92"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items93"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items94"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items95"));
            this.TimeOffsetNUD.Items.Add(resources.GetString("TimeOffsetNUD.Items96"));
            resources.ApplyResources(this.TimeOffsetNUD, "TimeOffsetNUD");
            this.TimeOffsetNUD.Name = "TimeOffsetNUD";
            this.TimeOffsetNUD.ReadOnly = true;
            this.TimeOffsetNUD.SelectedItemChanged += new System.EventHandler(this.ItemChanged);
            this.TimeOffsetNUD.TextChanged += new System.EventHandler(this.TimeOffsetNUD_TextChanged);
            // 
            // lsipaddrtxt
            // 
            resources.ApplyResources(this.lsipaddrtxt, "lsipaddrtxt");
            this.lsipaddrtxt.Name = "lsipaddrtxt";
            // 
            // FileWriterIPAddpressTxt
            // 
            resources.ApplyResources(this.FileWriterIPAddpressTxt, "FileWriterIPAddpressTxt");
            this.FileWriterIPAddpressTxt.Name = "FileWriterIPAddpressTxt";
            // 
            // FileWriterIPAddr
            // 
            this.FileWriterIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.FileWriterIPAddr, "FileWriterIPAddr");
            this.FileWriterIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.FileWriterIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "AllowTftpWriteIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FileWriterIPAddr.DrawBorder = true;
            this.FileWriterIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.FileWriterIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("FileWriterIPAddr.IPAddress")));
            this.FileWriterIPAddr.Name = "FileWriterIPAddr";
            this.FileWriterIPAddr.ReadOnly = false;
            // 
            // TimeServerIPAddr
            // 
            this.TimeServerIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.TimeServerIPAddr, "TimeServerIPAddr");
            this.TimeServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.TimeServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "TimeServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TimeServerIPAddr.DrawBorder = true;
            this.TimeServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.TimeServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("TimeServerIPAddr.IPAddress")));
            this.TimeServerIPAddr.Name = "TimeServerIPAddr";
            this.TimeServerIPAddr.ReadOnly = false;
            // 
            // TFTPServerIPAddr
            // 
            this.TFTPServerIPAddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.TFTPServerIPAddr, "TFTPServerIPAddr");
            this.TFTPServerIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.TFTPServerIPAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "TftpServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TFTPServerIPAddr.DrawBorder = true;
            this.TFTPServerIPAddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.TFTPServerIPAddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("TFTPServerIPAddr.IPAddress")));
            this.TFTPServerIPAddr.Name = "TFTPServerIPAddr";
            this.TFTPServerIPAddr.ReadOnly = false;
            // 
            // passwdtxt
            // 
            resources.ApplyResources(this.passwdtxt, "passwdtxt");
            this.passwdtxt.Name = "passwdtxt";
            // 
            // PasswdEdit
            // 
            resources.ApplyResources(this.PasswdEdit, "PasswdEdit");
            this.PasswdEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PasswdEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.PasswdEdit.Name = "PasswdEdit";
            this.PasswdEdit.UseSystemPasswordChar = true;
            this.PasswdEdit.TextChanged += new System.EventHandler(this.ItemChanged);
            // 
            // timeserviptxt
            // 
            resources.ApplyResources(this.timeserviptxt, "timeserviptxt");
            this.timeserviptxt.Name = "timeserviptxt";
            // 
            // ConfPwdTxt
            // 
            resources.ApplyResources(this.ConfPwdTxt, "ConfPwdTxt");
            this.ConfPwdTxt.Name = "ConfPwdTxt";
            // 
            // ConfPwdEdit
            // 
            resources.ApplyResources(this.ConfPwdEdit, "ConfPwdEdit");
            this.ConfPwdEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.ConfPwdEdit.Name = "ConfPwdEdit";
            this.ConfPwdEdit.UseSystemPasswordChar = true;
            this.ConfPwdEdit.TextChanged += new System.EventHandler(this.ItemChanged);
            this.ConfPwdEdit.Validating += new System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
            // 
            // ConfMonPwdEdit
            // 
            resources.ApplyResources(this.ConfMonPwdEdit, "ConfMonPwdEdit");
            this.ConfMonPwdEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.ConfMonPwdEdit.Name = "ConfMonPwdEdit";
            this.ConfMonPwdEdit.UseSystemPasswordChar = true;
            this.ConfMonPwdEdit.TextChanged += new System.EventHandler(this.ItemChanged);
            this.ConfMonPwdEdit.Validating += new System.ComponentModel.CancelEventHandler(this.confirmPassword_Validating);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // TFTPSvrIPAddrTxt
            // 
            resources.ApplyResources(this.TFTPSvrIPAddrTxt, "TFTPSvrIPAddrTxt");
            this.TFTPSvrIPAddrTxt.Name = "TFTPSvrIPAddrTxt";
            // 
            // ConfMonPwdTxt
            // 
            resources.ApplyResources(this.ConfMonPwdTxt, "ConfMonPwdTxt");
            this.ConfMonPwdTxt.Name = "ConfMonPwdTxt";
            // 
            // monpwdtxt
            // 
            resources.ApplyResources(this.monpwdtxt, "monpwdtxt");
            this.monpwdtxt.Name = "monpwdtxt";
            // 
            // monpwdedit
            // 
            resources.ApplyResources(this.monpwdedit, "monpwdedit");
            this.monpwdedit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "MonitorPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.monpwdedit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
            this.monpwdedit.Name = "monpwdedit";
            this.monpwdedit.UseSystemPasswordChar = true;
            this.monpwdedit.TextChanged += new System.EventHandler(this.ItemChanged);
            // 
            // tbBranchPrefix
            // 
            resources.ApplyResources(this.tbBranchPrefix, "tbBranchPrefix");
            this.tbBranchPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "BranchPrefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbBranchPrefix.Name = "tbBranchPrefix";
            this.tbBranchPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lbBranchPrefix
            // 
            resources.ApplyResources(this.lbBranchPrefix, "lbBranchPrefix");
            this.lbBranchPrefix.Name = "lbBranchPrefix";
            // 
            // grpCustom
            // 
            resources.ApplyResources(this.grpCustom, "grpCustom");
            this.tableLayoutPanel1.SetColumnSpan(this.grpCustom, 2);
            this.grpCustom.Controls.Add(this.tableLayoutPanel44);
            this.grpCustom.Name = "grpCustom";
            this.grpCustom.TabStop = false;
            // 
            // tableLayoutPanel44
            // 
            resources.ApplyResources(this.tableLayoutPanel44, "tableLayoutPanel44");
            this.tableLayoutPanel44.Controls.Add(this.lbCLIType, 0, 1);
            this.tableLayoutPanel44.Controls.Add(this.cbCustomTone, 1, 0);
            this.tableLayoutPanel44.Controls.Add(this.lbCustomTone, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.cbCLIType, 1, 1);
            this.tableLayoutPanel44.Controls.Add(this.BusyToneCheck, 1, 2);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            // 
            // lbCLIType
            // 
            resources.ApplyResources(this.lbCLIType, "lbCLIType");
            this.lbCLIType.Name = "lbCLIType";
            // 
            // cbCustomTone
            // 
            resources.ApplyResources(this.cbCustomTone, "cbCustomTone");
            this.cbCustomTone.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "TonePlan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCustomTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomTone.FormattingEnabled = true;
            this.cbCustomTone.Name = "cbCustomTone";
            this.cbCustomTone.Sorted = true;
            this.cbCustomTone.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // lbCustomTone
            // 
            resources.ApplyResources(this.lbCustomTone, "lbCustomTone");
            this.lbCustomTone.Name = "lbCustomTone";
            // 
            // cbCLIType
            // 
            resources.ApplyResources(this.cbCLIType, "cbCLIType");
            this.cbCLIType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "CLIType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCLIType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCLIType.DropDownWidth = 150;
            this.cbCLIType.Name = "cbCLIType";
            this.cbCLIType.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // BusyToneCheck
            // 
            resources.ApplyResources(this.BusyToneCheck, "BusyToneCheck");
            this.BusyToneCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgTelephonySettingsBindingSource, "BusyToneDetection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BusyToneCheck.Name = "BusyToneCheck";
            // 
            // grpContact
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpContact, 2);
            this.grpContact.Controls.Add(this.tableLayoutPanel28);
            resources.ApplyResources(this.grpContact, "grpContact");
            this.grpContact.Name = "grpContact";
            this.grpContact.TabStop = false;
            // 
            // tableLayoutPanel28
            // 
            resources.ApplyResources(this.tableLayoutPanel28, "tableLayoutPanel28");
            this.tableLayoutPanel28.Controls.Add(this.lbAlteration, 0, 2);
            this.tableLayoutPanel28.Controls.Add(this.lbControl, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.tbContactInfo, 0, 1);
            this.tableLayoutPanel28.Controls.Add(this.pictureBox1, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.pictureBox2, 1, 2);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            // 
            // lbAlteration
            // 
            resources.ApplyResources(this.lbAlteration, "lbAlteration");
            this.lbAlteration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAlteration.Name = "lbAlteration";
            // 
            // lbControl
            // 
            this.lbControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbControl, "lbControl");
            this.lbControl.Name = "lbControl";
            // 
            // tbContactInfo
            // 
            this.tbContactInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "ContactInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbContactInfo.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxEmailLen", true));
            resources.ApplyResources(this.tbContactInfo, "tbContactInfo");
            this.tbContactInfo.Name = "tbContactInfo";
            this.tbContactInfo.Enter += new System.EventHandler(this.tbContactInfo_Enter);
            this.tbContactInfo.Leave += new System.EventHandler(this.tbContactInfo_Leave);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // lbLocalNumLen
            // 
            resources.ApplyResources(this.lbLocalNumLen, "lbLocalNumLen");
            this.lbLocalNumLen.Name = "lbLocalNumLen";
            // 
            // tbLocalNumLen
            // 
            resources.ApplyResources(this.tbLocalNumLen, "tbLocalNumLen");
            this.tbLocalNumLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgTelephonySettingsBindingSource, "LocalNumberLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLocalNumLen.Name = "tbLocalNumLen";
            this.tbLocalNumLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lbHTTPServer
            // 
            resources.ApplyResources(this.lbHTTPServer, "lbHTTPServer");
            this.lbHTTPServer.Name = "lbHTTPServer";
            // 
            // HTTPClientsOnly_label
            // 
            resources.ApplyResources(this.HTTPClientsOnly_label, "HTTPClientsOnly_label");
            this.HTTPClientsOnly_label.LinkedCheckBox = this.HTTPClientsOnly_checkbox;
            this.HTTPClientsOnly_label.Name = "HTTPClientsOnly_label";
            this.HTTPClientsOnly_label.TabStop = true;
            // 
            // HTTPClientsOnly_checkbox
            // 
            resources.ApplyResources(this.HTTPClientsOnly_checkbox, "HTTPClientsOnly_checkbox");
            this.HTTPClientsOnly_checkbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "HTTPServerGaldeviaClientsOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HTTPClientsOnly_checkbox.Name = "HTTPClientsOnly_checkbox";
            this.HTTPClientsOnly_checkbox.UseVisualStyleBackColor = true;
            // 
            // ipHTTPServer
            // 
            this.ipHTTPServer.AllowNetmaskInput = true;
            resources.ApplyResources(this.ipHTTPServer, "ipHTTPServer");
            this.ipHTTPServer.BackColor = System.Drawing.SystemColors.Window;
            this.ipHTTPServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "HTTPServerIPAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipHTTPServer.DrawBorder = true;
            this.ipHTTPServer.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ipHTTPServer.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ipHTTPServer.IPAddress")));
            this.ipHTTPServer.Name = "ipHTTPServer";
            this.ipHTTPServer.ReadOnly = false;
            this.ipHTTPServer.Validating += new System.ComponentModel.CancelEventHandler(this.ipHTTPServer_Validating);
            // 
            // PhoneFileServerType_label
            // 
            resources.ApplyResources(this.PhoneFileServerType_label, "PhoneFileServerType_label");
            this.PhoneFileServerType_label.Name = "PhoneFileServerType_label";
            // 
            // ManagerPC_IPAddress_label
            // 
            resources.ApplyResources(this.ManagerPC_IPAddress_label, "ManagerPC_IPAddress_label");
            this.ManagerPC_IPAddress_label.Name = "ManagerPC_IPAddress_label";
            // 
            // ManagerPC_IPAddress_ipaddr
            // 
            this.ManagerPC_IPAddress_ipaddr.AllowNetmaskInput = true;
            resources.ApplyResources(this.ManagerPC_IPAddress_ipaddr, "ManagerPC_IPAddress_ipaddr");
            this.ManagerPC_IPAddress_ipaddr.BackColor = System.Drawing.SystemColors.Window;
            this.ManagerPC_IPAddress_ipaddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgNetworkServicesBindingSource, "ManagerPCIPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ManagerPC_IPAddress_ipaddr.DrawBorder = true;
            this.ManagerPC_IPAddress_ipaddr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ManagerPC_IPAddress_ipaddr.IPAddress = ((System.Net.IPAddress)(resources.GetObject("ManagerPC_IPAddress_ipaddr.IPAddress")));
            this.ManagerPC_IPAddress_ipaddr.Name = "ManagerPC_IPAddress_ipaddr";
            this.ManagerPC_IPAddress_ipaddr.ReadOnly = false;
            // 
            // PhoneFileServerType_combo
            // 
            resources.ApplyResources(this.PhoneFileServerType_combo, "PhoneFileServerType_combo");
            this.PhoneFileServerType_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFileServerType_combo.FormattingEnabled = true;
            this.PhoneFileServerType_combo.Name = "PhoneFileServerType_combo";
            this.PhoneFileServerType_combo.SelectedIndexChanged += new System.EventHandler(this.PhoneFileServerType_combo_SelectedIndexChanged);
            // 
            // chkEnableSoftPhoneHTTP
            // 
            resources.ApplyResources(this.chkEnableSoftPhoneHTTP, "chkEnableSoftPhoneHTTP");
            this.chkEnableSoftPhoneHTTP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "SoftPhoneHTTPProvisioning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEnableSoftPhoneHTTP.Name = "chkEnableSoftPhoneHTTP";
            this.chkEnableSoftPhoneHTTP.UseVisualStyleBackColor = true;
            // 
            // lbEnableSoftPhoneHTTP
            // 
            resources.ApplyResources(this.lbEnableSoftPhoneHTTP, "lbEnableSoftPhoneHTTP");
            this.lbEnableSoftPhoneHTTP.LinkedCheckBox = this.chkEnableSoftPhoneHTTP;
            this.lbEnableSoftPhoneHTTP.Name = "lbEnableSoftPhoneHTTP";
            this.lbEnableSoftPhoneHTTP.TabStop = true;
            // 
            // lbProactive
            // 
            resources.ApplyResources(this.lbProactive, "lbProactive");
            this.lbProactive.Name = "lbProactive";
            // 
            // lbReactive
            // 
            resources.ApplyResources(this.lbReactive, "lbReactive");
            this.lbReactive.Name = "lbReactive";
            // 
            // numProactive
            // 
            resources.ApplyResources(this.numProactive, "numProactive");
            this.numProactive.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ProactiveOptionsInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numProactive.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numProactive.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numProactive.Name = "numProactive";
            this.numProactive.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // numReactive
            // 
            resources.ApplyResources(this.numReactive, "numReactive");
            this.numReactive.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "ReactiveOptionsInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numReactive.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numReactive.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numReactive.Name = "numReactive";
            this.numReactive.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lbTimeSettingConfigSrc
            // 
            resources.ApplyResources(this.lbTimeSettingConfigSrc, "lbTimeSettingConfigSrc");
            this.lbTimeSettingConfigSrc.Name = "lbTimeSettingConfigSrc";
            // 
            // cmbTimeSettingConfigSrc
            // 
            this.cmbTimeSettingConfigSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeSettingConfigSrc.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTimeSettingConfigSrc, "cmbTimeSettingConfigSrc");
            this.cmbTimeSettingConfigSrc.Name = "cmbTimeSettingConfigSrc";
            this.cmbTimeSettingConfigSrc.SelectedIndexChanged += new System.EventHandler(this.cmbTimeSettingConfigSrc_SelectedIndexChanged);
            // 
            // lbAutomaticBackupCommand
            // 
            resources.ApplyResources(this.lbAutomaticBackupCommand, "lbAutomaticBackupCommand");
            this.lbAutomaticBackupCommand.LinkedCheckBox = this.chkAutomaticBackupCommand;
            this.lbAutomaticBackupCommand.Name = "lbAutomaticBackupCommand";
            this.lbAutomaticBackupCommand.TabStop = true;
            // 
            // chkAutomaticBackupCommand
            // 
            resources.ApplyResources(this.chkAutomaticBackupCommand, "chkAutomaticBackupCommand");
            this.chkAutomaticBackupCommand.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgNetworkServicesBindingSource, "AutomaticMidnightBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutomaticBackupCommand.Name = "chkAutomaticBackupCommand";
            this.chkAutomaticBackupCommand.UseVisualStyleBackColor = true;
            // 
            // FavourRipRoutesCheck
            // 
            resources.ApplyResources(this.FavourRipRoutesCheck, "FavourRipRoutesCheck");
            this.tableLayoutPanel1.SetColumnSpan(this.FavourRipRoutesCheck, 2);
            this.FavourRipRoutesCheck.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgNetworkServicesBindingSource, "RIPRoutesFavoured", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FavourRipRoutesCheck.Name = "FavourRipRoutesCheck";
            // 
            // lblWebLMServerAddress
            // 
            resources.ApplyResources(this.lblWebLMServerAddress, "lblWebLMServerAddress");
            this.lblWebLMServerAddress.Name = "lblWebLMServerAddress";
            // 
            // WebLMServerAddress
            // 
            this.WebLMServerAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.WebLMServerAddress, "WebLMServerAddress");
            this.WebLMServerAddress.BackColor = System.Drawing.SystemColors.Window;
            this.WebLMServerAddress.DrawBorder = true;
            this.WebLMServerAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.WebLMServerAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("WebLMServerAddress.IPAddress")));
            this.WebLMServerAddress.Name = "WebLMServerAddress";
            this.WebLMServerAddress.ReadOnly = false;
            // 
            // tbProvider
            // 
            resources.ApplyResources(this.tbProvider, "tbProvider");
            this.tbProvider.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Branding", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbProvider.Name = "tbProvider";
            this.tbProvider.ReadOnly = true;
            // 
            // lbProvider
            // 
            resources.ApplyResources(this.lbProvider, "lbProvider");
            this.lbProvider.Name = "lbProvider";
            // 
            // lblDeviceID
            // 
            resources.ApplyResources(this.lblDeviceID, "lblDeviceID");
            this.lblDeviceID.Name = "lblDeviceID";
            // 
            // tbDeviceID
            // 
            this.tbDeviceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "DeviceID", true));
            resources.ApplyResources(this.tbDeviceID, "tbDeviceID");
            this.tbDeviceID.Name = "tbDeviceID";
            this.tbDeviceID.ReadOnly = true;
            // 
            // lblHTTPRedirection
            // 
            resources.ApplyResources(this.lblHTTPRedirection, "lblHTTPRedirection");
            this.lblHTTPRedirection.Name = "lblHTTPRedirection";
            // 
            // cbHTTPRedirection
            // 
            resources.ApplyResources(this.cbHTTPRedirection, "cbHTTPRedirection");
            this.cbHTTPRedirection.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgNetworkServicesBindingSource, "HTTP_RedirectionType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbHTTPRedirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHTTPRedirection.FormattingEnabled = true;
            this.cbHTTPRedirection.Name = "cbHTTPRedirection";
            this.cbHTTPRedirection.SelectedIndexChanged += new System.EventHandler(this.cbHTTPRedirection_SelectedIndexChanged);
            // 
            // Localetxt
            // 
            resources.ApplyResources(this.Localetxt, "Localetxt");
            this.Localetxt.Name = "Localetxt";
            // 
            // LocaleCB
            // 
            this.LocaleCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "DisplayLocale", true));
            this.LocaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocaleCB.FormattingEnabled = true;
            resources.ApplyResources(this.LocaleCB, "LocaleCB");
            this.LocaleCB.Name = "LocaleCB";
            this.LocaleCB.Sorted = true;
            this.LocaleCB.DropDown += new System.EventHandler(this.LocaleCB_DropDown);
            this.LocaleCB.SelectedIndexChanged += new System.EventHandler(this.LocaleCB_SelectedIndexChanged);
            // 
            // lbLocation
            // 
            resources.ApplyResources(this.lbLocation, "lbLocation");
            this.lbLocation.Name = "lbLocation";
            // 
            // NameEdit
            // 
            resources.ApplyResources(this.NameEdit, "NameEdit");
            this.NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgSystemBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.TextChanged += new System.EventHandler(this.NameEdit_TextChanged);
            this.NameEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NameEdit_KeyPress);
        }
    }
}
