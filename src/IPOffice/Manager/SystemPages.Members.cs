using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.UserControls;
using Galdevia.IPOffice.SecurityManager;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages
    {
        private System.Windows.Forms.TabPage ACOPersistGatewayTab;
        private System.Windows.Forms.RadioButton ALawrb;
        private WindowsControlLibrary.IPAddressControl AVPPIPAddr;
        private Galdevia.IPOffice.Manager.UserControls.AdvancedCodecSelection AdvancedCodecSelectionCtrl;
        private System.Windows.Forms.Button AdvancedDHCPIPV6LAN1;
        private System.Windows.Forms.Button AdvancedDHCPIPV6LAN2;
        private System.Windows.Forms.CheckBox AllowOutgoingTransferCHB;
        private System.Windows.Forms.TableLayoutPanel AlogExtn_telepony_TLP;
        private System.Windows.Forms.CheckBox AnalogueTrunkVADchkbox;
        private System.Windows.Forms.TableLayoutPanel ApplicationDeploymentLayout;
        private System.Windows.Forms.TabPage ApplicationDeploymentTabSheet;
        private System.Windows.Forms.Label ApplicationDeploymentURLLabel;
        private System.Windows.Forms.TextBox ApplicationDeploymentURLTextBox;
        private System.Windows.Forms.ComboBox AutoCodecPref_combo;
        private System.Windows.Forms.Label AutoCodecPref_label;
        private System.Windows.Forms.CheckBox AutoCreateExtnChb;
        private System.Windows.Forms.CheckBox AutoCreateExtnChbLan2;
        private System.Windows.Forms.CheckBox AutoCreateUserChb;
        private System.Windows.Forms.CheckBox AutoCreateUserChbLan2;
        private System.Windows.Forms.CheckBox AutoHoldCHB;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvlblRingToneName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvlblRingToneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvlblRingToneOrignalNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvlblRingToneSource;
        private System.Windows.Forms.Label BACKUP_DNS_IPv6_label_lan1;
        private System.Windows.Forms.Label BACKUP_DNS_IPv6_label_lan2;
        private System.Windows.Forms.TextBox BACKUP_DNS_IPv6_lan1;
        private System.Windows.Forms.TextBox BACKUP_DNS_IPv6_lan2;
        private WindowsControlLibrary.IPAddressControl BackupDNSServerIPAddr;
        private System.Windows.Forms.Label BackupWINS;
        private WindowsControlLibrary.IPAddressControl BackupWINSServerIPAddr;
        private System.Windows.Forms.CheckBox BeepOnListenCheck;
        private System.Windows.Forms.TextBox BreakoutNumber1Edit;
        private System.Windows.Forms.Label BreakoutNumber1Label;
        private System.Windows.Forms.TextBox BreakoutNumber2Edit;
        private System.Windows.Forms.Label BreakoutNumber2Label;
        private System.Windows.Forms.TextBox BreakoutNumber3Edit;
        private System.Windows.Forms.Label BreakoutNumber3Label;
        private System.Windows.Forms.TextBox BusinessPartnerIDTextBox;
        private System.Windows.Forms.CheckBox BusyToneCheck;
        private System.Windows.Forms.ComboBox BusyToneDetectionModeCB;
        private System.Windows.Forms.TableLayoutPanel CDRCommTLP;
        private System.Windows.Forms.GroupBox CDRCommunicationsGB;
        private System.Windows.Forms.GroupBox CDRDateFormatGB;
        private System.Windows.Forms.RadioButton CDRDayMonth;
        private System.Windows.Forms.TableLayoutPanel CDRFormatingOptionsTLP;
        private System.Windows.Forms.GroupBox CDRFormattingGB;
        private System.Windows.Forms.GroupBox CDRGroupBox;
        private WindowsControlLibrary.IPAddressControl CDRIPAddr;
        private System.Windows.Forms.CheckBox CDRIntraSwitchChb;
        private System.Windows.Forms.RadioButton CDRMonthDay;
        private System.Windows.Forms.TextBox CDRPortTB;
        private System.Windows.Forms.ComboBox CDRRecordFormatCB;
        private System.Windows.Forms.ComboBox CDRRecordOptionsCB;
        private System.Windows.Forms.TableLayoutPanel CDRTLP;
        private System.Windows.Forms.CheckBox CDRUseUDPChb;
        private System.Windows.Forms.CheckBox CallLogLostGroupCalls_cb;
        private System.Windows.Forms.CheckBox CallLogMissedAnsAtCover_cb;
        private System.Windows.Forms.TabPage CallLogTab;
        private System.Windows.Forms.TableLayoutPanel CallLog_TLP;
        private System.Windows.Forms.CheckBox CentralisedCallLog_cb;
        private System.Windows.Forms.TabPage CfgCDRSystem;
        private System.Windows.Forms.TabPage CfgDNSSystem;
        private System.Windows.Forms.TabPage CfgLAN1System;
        private System.Windows.Forms.TabPage CfgLAN2System;
        private System.Windows.Forms.TabPage CfgLDAPSystem;
        private System.Windows.Forms.TabPage CfgSIPSystem;
        private System.Windows.Forms.TabPage CfgSOGSystem;
        private System.Windows.Forms.TabControl CfgSysTab;
        private System.Windows.Forms.TabPage CfgSystemForm;
        private System.Windows.Forms.TabPage CfgTelephonySystem;
        private System.Windows.Forms.TabPage CfgVMailSystem;
        private System.Windows.Forms.CheckBox CheckBoxSIP;
        private NoLabelCheckBox CheckBoxSLAACLAN1;
        private NoLabelCheckBox CheckBoxSLAACLAN2;
        private System.Windows.Forms.RadioButton ClientDHCPipv6LAN1;
        private System.Windows.Forms.RadioButton ClientDHCPipv6LAN2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private WindowsControlLibrary.IPAddressControl ConfCenterIPAddr;
        private Galdevia.IPOffice.SecurityManager.SecTextBox ConfMonPwdEdit;
        private System.Windows.Forms.Label ConfMonPwdTxt;
        private Galdevia.IPOffice.SecurityManager.SecTextBox ConfPwdEdit;
        private System.Windows.Forms.Label ConfPwdTxt;
        private SecTextBox ConfVMailPwdEdit;
        private System.Windows.Forms.Label ConfVMailPwdTxt;
        private Galdevia.IPOffice.SecurityManager.SecTextBox ConfirmPasswordTB;
        private System.Windows.Forms.ComboBox CurrencyCB;
        private System.Windows.Forms.CheckBox CustomMessageCheck;
        private System.Windows.Forms.GroupBox DHCPModecb;
        private System.Windows.Forms.GroupBox DHCPmodeLan1v6;
        private System.Windows.Forms.TextBox DNSDomainEdit;
        private WindowsControlLibrary.IPAddressControl DNSServerIPAddr;
        private System.Windows.Forms.Label DNS_IPv6_label_lan1;
        private System.Windows.Forms.Label DNS_IPv6_label_lan2;
        private System.Windows.Forms.TextBox DNS_IPv6_lan1;
        private System.Windows.Forms.TextBox DNS_IPv6_lan2;
        private System.Windows.Forms.NumericUpDown DSCPHexNUD;
        private System.Windows.Forms.NumericUpDown DSCPHexNUDLan2;
        private System.Windows.Forms.NumericUpDown DSCPHexNUDLan2v;
        private System.Windows.Forms.NumericUpDown DSCPHexNUDV;
        private System.Windows.Forms.NumericUpDown DSCPMaskHexNUD;
        private System.Windows.Forms.NumericUpDown DSCPMaskHexNUDLan2;
        private System.Windows.Forms.NumericUpDown DSCPMaskNUD;
        private System.Windows.Forms.NumericUpDown DSCPMaskNUDLan2;
        private System.Windows.Forms.NumericUpDown DSCPNUD;
        private System.Windows.Forms.NumericUpDown DSCPNUDLan2;
        private System.Windows.Forms.NumericUpDown DSCPNUDLan2v;
        private System.Windows.Forms.NumericUpDown DSCPNUDV;
        private System.Windows.Forms.CheckBox DSSStatusCheckb;
        private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP;
        private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_Main;
        private System.Windows.Forms.GroupBox DTMF_Breakout_gb;
        private System.Windows.Forms.ComboBox DefaultNamePriorityCB;
        private System.Windows.Forms.TextBox DestinationNoDDIEdit;
        private System.Windows.Forms.Label DestinationNoDDILabel;
        private System.Windows.Forms.NumericUpDown DialDelayCountNUD;
        private System.Windows.Forms.NumericUpDown DialDelayTimeNUD;
        private System.Windows.Forms.CheckBox DialNameCHB;
        private System.Windows.Forms.Label DiffServeLabel;
        private System.Windows.Forms.Label DiffServeLabelHex;
        private System.Windows.Forms.Label DiffServeLabelHexV;
        private System.Windows.Forms.Label DiffServeLabelv;
        private System.Windows.Forms.TabControl DirService_tabcontrol;
        private System.Windows.Forms.CheckBox DirectRouteSigChb;
        private System.Windows.Forms.CheckBox DirectRouteSigChbLan2;
        private System.Windows.Forms.CheckBox DirectRoutedSignalingEnabled_cb;
        private System.Windows.Forms.RadioButton DisabledDHCPipv6LAN1;
        private System.Windows.Forms.RadioButton DisabledDHCPipv6LAN2;
        private System.Windows.Forms.ComboBox DiscToneCB;
        private System.Windows.Forms.TextBox DongleSerialNumber;
        private System.Windows.Forms.Label DongleSerialNumberHdr;
        private System.Windows.Forms.CheckBox DropExternalOnlyConferenceCHB;
        private System.Windows.Forms.NumericUpDown DualFreqNUD1;
        private System.Windows.Forms.NumericUpDown DualFreqNUD2;
        private System.Windows.Forms.TextBox EditAudixUDPNo;
        private System.Windows.Forms.TextBox EditMaxCalls;
        private Galdevia.IPOffice.SecurityManager.SecTextBox EditPPPoEPassword;
        private System.Windows.Forms.TextBox EditSIPURL;
        private System.Windows.Forms.TextBox EditSubtendingKey;
        private WindowsControlLibrary.MacAddressControl EditSubtendingSpoofMACAddress;
        private System.Windows.Forms.CheckBox EnableRTCPMonitong_Lan2_cb;
        private System.Windows.Forms.CheckBox EnableRTCPMonitoring_cb;
        private System.Windows.Forms.ColumnHeader EndMailbox;
        private System.Windows.Forms.CheckBox FavourRipRoutesCheck;
        private System.Windows.Forms.Label FileWriterIPAddpressTxt;
        private WindowsControlLibrary.IPAddressControl FileWriterIPAddr;
        private System.Windows.Forms.TextBox FromEmailAddress;
        private System.Windows.Forms.CheckBox GatekeeperChb;
        private System.Windows.Forms.CheckBox GatekeeperChbLan2;
        private System.Windows.Forms.CheckBox GatekeeperEnabled_cb;
        private System.Windows.Forms.TabPage GatekeeperPage;
        private System.Windows.Forms.TextBox GatewayLan1IPv6;
        private System.Windows.Forms.TextBox GatewayLan2IPv6;
        private System.Windows.Forms.TextBox GatewayNameEdit;
        private System.Windows.Forms.Label GatewayNameLabel;
        private System.Windows.Forms.TextBox GraceDongleSerialNumber;
        private System.Windows.Forms.Label GraceDongleSerialNumberHdr;
        private System.Windows.Forms.GroupBox GroupBoxBTD;
        private NoLabelCheckBox HTTPClientsOnly_checkbox;
        private CheckboxLabel HTTPClientsOnly_label;
        private System.Windows.Forms.ComboBox HTTPDirType_ComboBox;
        private System.Windows.Forms.Label HTTPDirType_label;
        private System.Windows.Forms.ComboBox HTTPLineGroupId_comboBox;
        private System.Windows.Forms.ComboBox HTTPList_combo;
        private System.Windows.Forms.Label HTTPList_label;
        private System.Windows.Forms.Label HTTP_Source_label;
        private System.Windows.Forms.CheckBox HTTP_httpsEnabled_checkbox;
        private System.Windows.Forms.Label HTTP_httpsEnabled_label;
        private WindowsControlLibrary.IPAddressControl HTTP_ipAddressControl;
        private System.Windows.Forms.Label HTTP_ipAddressFqdn_label;
        private System.Windows.Forms.TextBox HTTP_ipAddressFqdn_textbox;
        private System.Windows.Forms.Label HTTP_ipAddress_label;
        private System.Windows.Forms.Label HTTP_portNumber_label;
        private System.Windows.Forms.TextBox HTTP_portNumber_textbox;
        private System.Windows.Forms.TabPage HTTP_tabPage;
        private System.Windows.Forms.CheckBox HideAutoRecordCheck;
        private System.Windows.Forms.Label HoldTimeoutLable;
        private System.Windows.Forms.NumericUpDown HoldTimeoutNUD;
        private UpgdWiz.ListViewEX HostListView;
        private System.Windows.Forms.NumericUpDown HostLookupTimeNUD;
        private System.Windows.Forms.Label HostLookupTxt;
        private System.Windows.Forms.Label HostLossTxt;
        private System.Windows.Forms.TextBox HttpIPv6Addr;
        private NoneCombo IPOSNetFirewallCB;
        private NoneCombo IPOSNetFirewallCBLan2;
        private System.Windows.Forms.TextBox IPOSNetSubtendingKeyTB;
        private System.Windows.Forms.TextBox IPOSNetSubtendingKeyTBLan2;
        private System.Windows.Forms.CheckBox InhibitOffSwitchCallsCHB;
        private System.Windows.Forms.ComboBox InsideCallSeqCB;
        private System.Windows.Forms.RadioButton LAN1DHCPClientRB;
        private System.Windows.Forms.RadioButton LAN1DHCPDialinRB;
        private System.Windows.Forms.RadioButton LAN1DHCPDisabledRB;
        private System.Windows.Forms.NumericUpDown LAN1DHCPIPAddrsNUD;
        private System.Windows.Forms.RadioButton LAN1DHCPServerRB;
        private CheckboxLabel LAN1EnableNat_label;
        private WindowsControlLibrary.IPAddressControl LAN1IPAddr;
        private WindowsControlLibrary.IPNetMaskControl LAN1IPMaskIPAddr;
        private WindowsControlLibrary.IPAddressControl LAN1PrimTransIPAddr;
        private System.Windows.Forms.RadioButton LAN2DHCPClientRB;
        private System.Windows.Forms.RadioButton LAN2DHCPDialinRB;
        private System.Windows.Forms.RadioButton LAN2DHCPDisabledRB;
        private System.Windows.Forms.NumericUpDown LAN2DHCPIPAddrsNUD;
        private System.Windows.Forms.RadioButton LAN2DHCPServerRB;
        private NoLabelCheckBox LAN2EnableNATChb;
        private NoneCombo LAN2FirewallProfileCB;
        private WindowsControlLibrary.IPAddressControl LAN2IPAddr;
        private WindowsControlLibrary.IPNetMaskControl LAN2IPMaskIPAddr;
        private WindowsControlLibrary.IPAddressControl LAN2PrimTransIPAddr;
        private System.Windows.Forms.ComboBox LDAPAuthMethodCB;
        private System.Windows.Forms.Label LDAPAuthMethodTxt;
        private Galdevia.IPOffice.SecurityManager.SecTextBox LDAPConfPwdTB;
        private System.Windows.Forms.Label LDAPConfPwdTxt;
        private System.Windows.Forms.CheckBox LDAPEnabledChb;
        private System.Windows.Forms.GroupBox LDAPGroupBox;
        private System.Windows.Forms.TextBox LDAPNumberAttributesEdit;
        private System.Windows.Forms.Label LDAPNumberAttributesTxt;
        private Galdevia.IPOffice.SecurityManager.SecTextBox LDAPPwdTB;
        private System.Windows.Forms.Label LDAPPwdTxt;
        private System.Windows.Forms.Label LDAPResyncInt_label;
        private System.Windows.Forms.NumericUpDown LDAPResyncInterval_NUD;
        private System.Windows.Forms.TextBox LDAPSearchBaseEdit;
        private System.Windows.Forms.Label LDAPSearchBaseTxt;
        private System.Windows.Forms.TextBox LDAPSearchFilterEdit;
        private System.Windows.Forms.Label LDAPSearchFilterTxt;
        private System.Windows.Forms.Label LDAPServIPAddrTxt;
        private System.Windows.Forms.TextBox LDAPServPortTB;
        private System.Windows.Forms.Label LDAPServPortTxt;
        private WindowsControlLibrary.IPAddressControl LDAPServerIPAddr;
        private System.Windows.Forms.TextBox LDAPUserNameTB;
        private System.Windows.Forms.Label LDAPUserName_label;
        private System.Windows.Forms.TabPage LDAP_tabPage;
        private System.Windows.Forms.TableLayoutPanel LDAP_tab_TLP;
        private System.Windows.Forms.TableLayoutPanel LDAP_tab_TLP1;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.Label Label17;
        private System.Windows.Forms.Label LabelAVPPIPAddr;
        private System.Windows.Forms.Label LabelAudixUDPNo;
        private System.Windows.Forms.Label LabelBackupDNS;
        private System.Windows.Forms.Label LabelGKSubtendingFirewallProfile;
        private System.Windows.Forms.Label LabelGKSubtendingPassword;
        private System.Windows.Forms.Label LabelGWPassword;
        private System.Windows.Forms.Label LabelPPPoEPassword;
        private System.Windows.Forms.Label LabelSubtendingKey;
        private System.Windows.Forms.Label LabelSubtendingSpoofMACAddress;
        private System.Windows.Forms.TabPage Lan1DHCPPage;
        private System.Windows.Forms.TabPage Lan1DHCPPoolIPv6;
        private NoLabelCheckBox Lan1NatEnabled_cb;
        private System.Windows.Forms.ComboBox Lan1RipModeCB;
        private System.Windows.Forms.Label Lan1RipModeLabel;
        private System.Windows.Forms.TabPage Lan1SettingsIPv6;
        private System.Windows.Forms.TabControl Lan1SubTab;
        private System.Windows.Forms.TabPage Lan2DHCPPage;
        private System.Windows.Forms.TabPage Lan2DHCPPageIPv6;
        private System.Windows.Forms.TabPage Lan2DHCPPoolIPv6;
        private CheckboxLabel Lan2EnableNAT_label;
        private System.Windows.Forms.TabPage Lan2GatekeeperPage;
        private System.Windows.Forms.ComboBox Lan2RipModeCB;
        private System.Windows.Forms.Label Lan2RipModeLabel;
        private System.Windows.Forms.TabPage Lan2SettingsIPv6;
        private System.Windows.Forms.TabPage Lan2SettingsPage;
        private System.Windows.Forms.TabControl Lan2SubTab;
        private System.Windows.Forms.TabPage Lan2TopologyPage;
        private System.Windows.Forms.TabPage LanSettingsPage;
        private WindowsControlLibrary.IPAddressControl LicenseServerIPAddr;
        private System.Windows.Forms.Label LineGroupIDLabel;
        private System.Windows.Forms.TableLayoutPanel Line_comp_TLP;
        private System.Windows.Forms.CheckBox LocalBusyToneCHB;
        private System.Windows.Forms.CheckBox LocalDialToneCHB;
        private System.Windows.Forms.ComboBox LocaleCB;
        private System.Windows.Forms.Label Localetxt;
        private UpgdWiz.ListViewEX MBoxMappingListView;
        private System.Windows.Forms.DataGridViewTextBoxColumn MOHOrigNumCol;
        private System.Windows.Forms.TabPage MSTeamsTab;
        private System.Windows.Forms.GroupBox MailbocMappingGB;
        private System.Windows.Forms.BindingSource ManagedCfgDirectorySettingsBindingSource;
        private WindowsControlLibrary.IPAddressControl ManagerPC_IPAddress_ipaddr;
        private System.Windows.Forms.Label ManagerPC_IPAddress_label;
        private System.Windows.Forms.ColumnHeader MapLength;
        private System.Windows.Forms.ColumnHeader MapTo;
        private System.Windows.Forms.ContextMenuStrip MappingListPopup;
        private System.Windows.Forms.ToolStripMenuItem MappingListPopupAdd;
        private System.Windows.Forms.ToolStripMenuItem MappingListPopupDelete;
        private System.Windows.Forms.ToolStripMenuItem MappingListPopupDown;
        private System.Windows.Forms.ToolStripMenuItem MappingListPopupEdit;
        private System.Windows.Forms.ToolStripMenuItem MappingListPopupUp;
        private System.Windows.Forms.NumericUpDown MaxCDRsNUD;
        private System.Windows.Forms.Label MaxCallsLebel;
        private System.Windows.Forms.NumericUpDown MaxRecordTimeNUD;
        private System.Windows.Forms.TextBox MessageTextEdit;
        private System.Windows.Forms.Label MessageTextLabel;
        private System.Windows.Forms.ComboBox ModemCDThreshold_combo;
        private System.Windows.Forms.Label ModemCdThreshold_label;
        private System.Windows.Forms.NumericUpDown ModemNoActTimeout_NUD;
        private System.Windows.Forms.Label ModemTxLevel_label;
        private System.Windows.Forms.GroupBox Modem_GB;
        private System.Windows.Forms.TextBox NameEdit;
        private System.Windows.Forms.NumericUpDown NoAnswerTimeNUD;
        private System.Windows.Forms.NumericUpDown NumDHCPaddrIPv6LAN1;
        private System.Windows.Forms.NumericUpDown NumDHCPaddrIPv6LAN2;
        private System.Windows.Forms.NumericUpDown OffWidthNUD;
        private System.Windows.Forms.NumericUpDown OnWidthNUD;
        private System.Windows.Forms.ComboBox OutsideCallSeqCB;
        private System.Windows.Forms.CheckBox PPPoEChapChb;
        private System.Windows.Forms.CheckBox PPPoEChb;
        private System.Windows.Forms.Label PPPoENameLabel;
        private System.Windows.Forms.TextBox PPPoENameTB;
        private UserControls.PageNParkDTMFBreakout PageNParkDTMFBreakout;
        private System.Windows.Forms.Label ParkTimeoutLable;
        private System.Windows.Forms.NumericUpDown ParkTimeoutNUD;
        private System.Windows.Forms.TabPage ParknPageTab;
        private System.Windows.Forms.TextBox PasswdEdit;
        private Galdevia.IPOffice.SecurityManager.SecTextBox PasswordTB;
        private System.Windows.Forms.ComboBox PhoneFileServerType_combo;
        private System.Windows.Forms.Label PhoneFileServerType_label;
        private System.Windows.Forms.Label PortRangeMaximumLabel;
        private System.Windows.Forms.Label PowerConferenceIP;
        private System.Windows.Forms.TextBox PowerConferencingURLEdit;
        private System.Windows.Forms.Label PowerConferencingURLtxt;
        private System.Windows.Forms.TabPage ProactiveDialerPage;
        private System.Windows.Forms.NumericUpDown QOS_Jitter_NUD;
        private System.Windows.Forms.Label QOS_Jitter_label;
        private DoubleNumericUpDown QOS_PacketLoss_NUD;
        private System.Windows.Forms.Label QOS_PacketLoss_label;
        private System.Windows.Forms.NumericUpDown QOS_RoundTripDelay_NUD;
        private System.Windows.Forms.Label QOS_RoundTripDelay_label;
        private System.Windows.Forms.TableLayoutPanel QOS_TLP;
        private System.Windows.Forms.GroupBox QOS_groupBox;
        private System.Windows.Forms.TextBox RASPortEdit;
        private System.Windows.Forms.Label RASTimerTxt;
        private System.Windows.Forms.CheckBox RSVPChb;
        private System.Windows.Forms.CheckBox RSVPChbLan2;
        private System.Windows.Forms.CheckBox RSVPEnabled_cb;
        private System.Windows.Forms.TextBox RTPPortEdit;
        private System.Windows.Forms.GroupBox RTPRangeGroup;
        private System.Windows.Forms.TableLayoutPanel RTP_PortRange_TLP;
        private System.Windows.Forms.Label RasUdpPortText;
        private System.Windows.Forms.CheckBox ReplaceCLICheckBox;
        private System.Windows.Forms.TextBox ReplacementCLIEdit;
        private System.Windows.Forms.ComboBox RingBackSeqCB;
        private System.Windows.Forms.Label RingDelayLabel;
        private System.Windows.Forms.NumericUpDown RingDelayUpDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn RingToneName;
        private System.Windows.Forms.DataGridViewComboBoxColumn RingTonePlanDefault;
        private System.Windows.Forms.DataGridViewComboBoxColumn RingTonePlanEnhanced;
        private System.Windows.Forms.DataGridViewTextBoxColumn RingTonePlanNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn RingTonePlanOriginalNumber;
        private System.Windows.Forms.TabPage RingTonesTab;
        private System.Windows.Forms.Label RtpUdpPortText;
        private System.Windows.Forms.TabPage SBCCPage;
        private System.Windows.Forms.NumericUpDown SIGDSCPHexNUD;
        private System.Windows.Forms.NumericUpDown SIGDSCPHexNUDLan2;
        private System.Windows.Forms.NumericUpDown SIGDSCPNUD;
        private System.Windows.Forms.NumericUpDown SIGDSCPNUDLan2;
        private System.Windows.Forms.TableLayoutPanel SIPEndpoint2_TLP_A;
        private System.Windows.Forms.CheckBox SIPProxyChb;
        private System.Windows.Forms.CheckBox SIPProxyChbLan2;
        private WindowsControlLibrary.IPAddressControl SMTPMailServerIPAddr;
        private System.Windows.Forms.TextBox SMTPPort;
        private System.Windows.Forms.CheckBox SMTPServerRequiresAuthentication;
        private System.Windows.Forms.TabPage SMTab;
        private System.Windows.Forms.CheckBox SNMPEnabledCheck;
        private System.Windows.Forms.TextBox SNMPPortEdit;
        private System.Windows.Forms.Label SNMPPorttxt;
        private SecTextBox SNMPROCommunityEdit;
        private SecTextBox SNMPRWCommunityEdit;
        private System.Windows.Forms.TabPage SNMPTabSheet;
        private System.Windows.Forms.Label SNMProcommunitytxt;
        private System.Windows.Forms.Label SNMPrwcommunitytxt;
        private System.Windows.Forms.NumericUpDown SOGHostLossTimeoutNUD;
        private System.Windows.Forms.ContextMenuStrip SOGListPopup;
        private System.Windows.Forms.ToolStripMenuItem SOGListPopupAdd;
        private System.Windows.Forms.ToolStripMenuItem SOGListPopupDelete;
        private System.Windows.Forms.ToolStripMenuItem SOGListPopupEdit;
        private System.Windows.Forms.ToolStripMenuItem SOGListPopupMoveDown;
        private System.Windows.Forms.ToolStripMenuItem SOGListPopupMoveUp;
        private System.Windows.Forms.NumericUpDown SOGRASDiscoveryTimeNUD;
        private System.Windows.Forms.CheckBox SOGVCMCheck;
        private System.Windows.Forms.NumericUpDown SSONNUD;
        private System.Windows.Forms.NumericUpDown SSONNUDLan2;
        private System.Windows.Forms.RadioButton SVfullDHCPipv6LAN1;
        private System.Windows.Forms.RadioButton SVfullDHCPipv6LAN2;
        private System.Windows.Forms.RadioButton SVlessDHCPipv6LAN1;
        private System.Windows.Forms.RadioButton SVlessDHCPipv6LAN2;
        private System.Windows.Forms.CheckBox ScilenceSuppressionCB;
        private WindowsControlLibrary.IPAddressControl SecurityServerIPAddr;
        private System.Windows.Forms.CheckBox ShowAccountCodeCHB;
        private System.Windows.Forms.Label SigDSCPHexLabel;
        private System.Windows.Forms.Label SigDSCPLabel;
        private System.Windows.Forms.NumericUpDown SingleFreqNUD;
        private System.Windows.Forms.NumericUpDown SipReg1_PortTCP_NUD;
        private System.Windows.Forms.Label SipReg1_PortTCP_label;
        private System.Windows.Forms.NumericUpDown SipReg1_PortUDP_NUD;
        private System.Windows.Forms.Label SipReg1_PortUDP_label;
        private System.Windows.Forms.NumericUpDown SipReg1_RemotePortTCP_NUDBE;
        private System.Windows.Forms.NumericUpDown SipReg1_RemotePortTLS_NUD;
        private System.Windows.Forms.NumericUpDown SipReg1_RemotePortUDP_NUDBE;
        private System.Windows.Forms.TableLayoutPanel SipReg1_TLP_A;
        private System.Windows.Forms.Label SipReg2_Domain_label;
        private System.Windows.Forms.TextBox SipReg2_Domain_text;
        private System.Windows.Forms.NumericUpDown SipReg2_Expiry_NUD;
        private System.Windows.Forms.Label SipReg2_Expiry_label;
        private System.Windows.Forms.CheckBox SipReg2_PortTCP_Chk;
        private System.Windows.Forms.NumericUpDown SipReg2_PortTCP_NUD;
        private System.Windows.Forms.NumericUpDown SipReg2_PortTCP_NUDBE;
        private System.Windows.Forms.Label SipReg2_PortTCP_label;
        private System.Windows.Forms.CheckBox SipReg2_PortTLS_Chk;
        private System.Windows.Forms.NumericUpDown SipReg2_PortTLS_NUD;
        private System.Windows.Forms.CheckBox SipReg2_PortUDP_Chk;
        private System.Windows.Forms.NumericUpDown SipReg2_PortUDP_NUD;
        private System.Windows.Forms.NumericUpDown SipReg2_PortUDP_NUDBE;
        private System.Windows.Forms.Label SipReg2_PortUDP_label;
        private System.Windows.Forms.NumericUpDown SipReg2_RemotePortTCP_NUDBE;
        private System.Windows.Forms.NumericUpDown SipReg2_RemotePortTLS_NUD;
        private System.Windows.Forms.NumericUpDown SipReg2_RemotePortUDP_NUDBE;
        private System.Windows.Forms.ComboBox SipReg2_TCPorUDP_combo;
        private System.Windows.Forms.Label SipReg2_TCPorUDP_label;
        private System.Windows.Forms.Label SipReg2_TCPorUDP_labelBE;
        private System.Windows.Forms.CheckBox SipRegEnable_cb;
        private System.Windows.Forms.CheckBox SipRegLan2Enable_cb;
        private System.Windows.Forms.Label SipRegTCPorUDP_label;
        private System.Windows.Forms.Label SipRegTCPorUDP_labelBE;
        private System.Windows.Forms.ComboBox SipReg_TCPorUDP_combo;
        private System.Windows.Forms.Label SiteSpecificLabel;
        private System.Windows.Forms.Label StaticGateway;
        private WindowsControlLibrary.IPAddressControl SubtendingCentralOfficeIPAddr;
        private System.Windows.Forms.CheckBox SubtendingCutTrombonesChb;
        private System.Windows.Forms.CheckBox SubtendingEnabledChb;
        private System.Windows.Forms.CheckBox SubtendingInternetChb;
        private System.Windows.Forms.ComboBox SubtendingLineGroupIdCB;
        private System.Windows.Forms.TabPage SubtendingSheet;
        private System.Windows.Forms.CheckBox SubtendingTelephonyChb;
        private System.Windows.Forms.TableLayoutPanel Switch_comp_TLP;
        private System.Windows.Forms.TabPage SysSMTPPage;
        private System.Windows.Forms.TabPage SystemCodecPage;
        private System.Windows.Forms.ErrorProvider SystemInfoProvider;
        private System.Windows.Forms.ErrorProvider SystemLockProvider;
        private System.Windows.Forms.TabPage SystemVoipSubTabAccessList;
        private System.Windows.Forms.TabPage SystemVoipSubTabVoip;
        private System.Windows.Forms.TabPage SystemVoipSubTabVoipSec;
        private System.Windows.Forms.TabControl SystemVoipTabControl;
        private WindowsControlLibrary.IPAddressControl TFTPServerIPAddr;
        private System.Windows.Forms.Label TFTPSvrIPAddrTxt;
        private System.Windows.Forms.TabPage TUITab;
        private System.Windows.Forms.TabPage TelSubTelPage;
        private System.Windows.Forms.TabPage TelSubTonePage;
        private System.Windows.Forms.TabControl TelephonySubTab;
        private System.Windows.Forms.TableLayoutPanel Telephony_TLP;
        private System.Windows.Forms.TableLayoutPanel Telephony_TLP_2;
        private System.Windows.Forms.GroupBox Telephony_comp_law_GB;
        private System.Windows.Forms.TableLayoutPanel Telephony_comp_law_TLP;
        private System.Windows.Forms.TableLayoutPanel Telephony_modem_TLP;
        private System.Windows.Forms.NumericUpDown TerminalRetryTimeNUD;
        private System.Windows.Forms.Label TerminalTxt;
        private System.Windows.Forms.TextBox TextClidToTwinMobile;
        private System.Windows.Forms.DomainUpDown TimeOffsetDUDN;
        private System.Windows.Forms.DomainUpDown TimeOffsetNUD;
        private WindowsControlLibrary.IPAddressControl TimeServIPAddr;
        private WindowsControlLibrary.IPAddressControl TimeServerIPAddr;
        private System.Windows.Forms.TabPage TopologyPage;
        private System.Windows.Forms.TabPage TwinningTab;
        private System.Windows.Forms.RadioButton ULawrb;
        private System.Windows.Forms.DomainUpDown UTCOffsetDUDN;
        private System.Windows.Forms.ComboBox UseEmbeddedForAAAndAnnouncementsCombo;
        private System.Windows.Forms.TextBox UserNameTB;
        private System.Windows.Forms.GroupBox VCMGroupBox;
        private System.Windows.Forms.Label VMailDestTxt;
        private SecTextBox VMailPwdEdit;
        private System.Windows.Forms.CheckBox ViewExternalBridgedCallsCHB;
        private System.Windows.Forms.Label Vmmsglenlabel;
        private System.Windows.Forms.TableLayoutPanel VoIPLAN2_main_TLP;
        private System.Windows.Forms.TableLayoutPanel VoicemailChanReserv_TLP;
        private System.Windows.Forms.ComboBox VoicemailDestinationCB;
        private WindowsControlLibrary.IPAddressControl VoicemailIPAddr;
        private UpgdWiz.ListViewEX VoicemailMapping_ListView;
        private System.Windows.Forms.ComboBox VoicemailTypeCB;
        private System.Windows.Forms.TableLayoutPanel Voicemail_TLP;
        private System.Windows.Forms.TableLayoutPanel VoipLan1_Gatekeeper_TLP;
        private System.Windows.Forms.TableLayoutPanel VoipLan1_Main_TLP;
        private System.Windows.Forms.TableLayoutPanel VoipLan2_Gatekeeper_TLP;
        private System.Windows.Forms.TextBox WINSScopeEdit;
        private WindowsControlLibrary.IPAddressControl WINSServerIPAddr;
        private System.Windows.Forms.GroupBox WarningGroupBox;
        private WindowsControlLibrary.IPAddressControl WebLMServerAddress;
        private System.Windows.Forms.Label bdtLabel8;
        private System.Windows.Forms.Label bdtLabel9;
        private System.Windows.Forms.Button btnAddVMLocales;
        private System.Windows.Forms.Button btnAdvancedLan1;
        private System.Windows.Forms.Button btnAdvancedLan2;
        private System.Windows.Forms.Button btnEditTarget;
        private System.Windows.Forms.Button btnRemoveTarget;
        private System.Windows.Forms.Button btnTimeEntryDelete;
        private System.Windows.Forms.Button btnTimeEntryEdit;
        private System.Windows.Forms.Button btnVCMDefault;
        private System.Windows.Forms.CheckBox busyToneDetectionchkBox;
        private System.Windows.Forms.CheckBox callSplitting_cb;
        private NoLabelCheckBox cbAnonymous;
        private System.Windows.Forms.ComboBox cbCLIType;
        private System.Windows.Forms.ComboBox cbCallCenterApp;
        private System.Windows.Forms.ComboBox cbComfortAttenuation;
        private System.Windows.Forms.ComboBox cbComfortCeiling;
        private System.Windows.Forms.ComboBox cbConferencingTone;
        private System.Windows.Forms.ComboBox cbConnectionPreservation;
        private System.Windows.Forms.ComboBox cbCustomTone;
        private System.Windows.Forms.ComboBox cbDisplayMode;
        private System.Windows.Forms.ComboBox cbERL;
        private System.Windows.Forms.CheckBox cbH323RemoteExtnLAN1;
        private System.Windows.Forms.CheckBox cbH323RemoteExtnLAN2;
        private System.Windows.Forms.ComboBox cbHTTPRedirection;
        private System.Windows.Forms.ComboBox cbHoldMusicSrc;
        private System.Windows.Forms.ComboBox cbLan1InitialKeepalives;
        private System.Windows.Forms.ComboBox cbLan1Scope;
        private System.Windows.Forms.ComboBox cbLan2InitialKeepalives;
        private System.Windows.Forms.ComboBox cbLan2Scope;
        private NoneCombo cbLocation;
        private System.Windows.Forms.ComboBox cbMediaSecurityH323;
        private System.Windows.Forms.ComboBox cbMediaSecuritySIP;
        private System.Windows.Forms.ComboBox cbNLP;
        private System.Windows.Forms.CheckBox cbOutcallingControl;
        private System.Windows.Forms.ComboBox cbOutput;
        private System.Windows.Forms.ComboBox cbPhoneFailback;
        private System.Windows.Forms.ComboBox cbSecurityLevelSNMPv3;
        private System.Windows.Forms.ComboBox cbShortFormDialing;
        private System.Windows.Forms.CheckBox cbStrictSIPS;
        private System.Windows.Forms.CheckBox cbStrictSIPS_VS;
        private System.Windows.Forms.ComboBox cbTonePlan;
        private System.Windows.Forms.CheckBox cbUseEmbeddedForAAAndAnnouncements;
        private System.Windows.Forms.CheckBox cbVMCodeComplexity;
        private System.Windows.Forms.CheckBox cbVMCodeComplexityEnforced;
        private System.Windows.Forms.CheckBox cbVoicemailInstruction;
        private System.Windows.Forms.ComboBox cbVoicemailMode;
        private System.Windows.Forms.TableLayoutPanel cdr_smdr_TLP;
        private System.Windows.Forms.CheckBox chbLan2Port8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBoxGaldeviaOnlyLan1;
        private System.Windows.Forms.Label checkBoxGaldeviaOnlyLan1_label;
        private System.Windows.Forms.CheckBox checkBoxGaldeviaOnlyLan2;
        private System.Windows.Forms.CheckBox checkBoxPersistGatewayEnable;
        private System.Windows.Forms.CheckBox checkUpdtService;
        private System.Windows.Forms.CheckBox chkAdvancedCallFunctions;
        private System.Windows.Forms.CheckBox chkAdvertiseCalleeStateToCaller;
        private NoLabelCheckBox chkAllowDirectMediaNAT;
        private System.Windows.Forms.CheckBox chkAutoCreateUserAnlgDs;
        private System.Windows.Forms.CheckBox chkAutoPopulateMSTeamsData;
        private NoLabelCheckBox chkAutomaticBackupCommand;
        private System.Windows.Forms.CheckBox chkAutomaticDST;
        private System.Windows.Forms.CheckBox chkBasicCallFunctions;
        private System.Windows.Forms.CheckBox chkBoxHighQualityConferencing;
        private System.Windows.Forms.CheckBox chkBoxUnSupervisedDisconnect;
        private System.Windows.Forms.CheckBox chkCentralisedManagement;
        private System.Windows.Forms.CheckBox chkConfigureCCMA;
        private System.Windows.Forms.CheckedListBox chkCryptoSuites;
        private System.Windows.Forms.CheckedListBox chkCryptoSuites_VS;
        private System.Windows.Forms.CheckBox chkDiagnosticLogsTransferToCloud;
        private System.Windows.Forms.CheckBox chkDirectoryOverridesBarring;
        private System.Windows.Forms.CheckBox chkDisableDirectMediaForSimultanousClients;
        private System.Windows.Forms.CheckBox chkDisplayName;
        private System.Windows.Forms.CheckBox chkEnableApplePushNotification;
        private System.Windows.Forms.CheckBox chkEnableGaldeviaCloudAccount;
        private System.Windows.Forms.CheckBox chkEnableSSO;
        private NoLabelCheckBox chkEnableSoftPhoneHTTP;
        private System.Windows.Forms.CheckBox chkEnableUserSync;
        private System.Windows.Forms.CheckBox chkExternalRemoteAccess;
        private System.Windows.Forms.CheckBox chkFeaturesMenu;
        private System.Windows.Forms.CheckBox chkForwarding;
        private System.Windows.Forms.CheckBox chkGoogleSpeechAI;
        private System.Windows.Forms.CheckBox chkHotDeskFunctions;
        private NoLabelCheckBox chkIgnoreDTMFMismatch;
        private System.Windows.Forms.CheckBox chkInclLocSpecInfo;
        private System.Windows.Forms.CheckBox chkInternalRingOnTransfer;
        private System.Windows.Forms.CheckBox chkLCSecurityEnforcement;
        private System.Windows.Forms.CheckBox chkLan1GaldeviaOnly;
        private System.Windows.Forms.CheckBox chkLan2GaldeviaOnly;
        private System.Windows.Forms.CheckBox chkMessagesToVV;
        private System.Windows.Forms.CheckBox chkOpusPassthrough;
        private System.Windows.Forms.CheckBox chkOriginalTwinMobileCLID;
        private System.Windows.Forms.CheckBox chkPasscodeChange;
        private System.Windows.Forms.CheckBox chkPayloadEncryption;
        private System.Windows.Forms.CheckBox chkPhoneLock;
        private System.Windows.Forms.CheckBox chkRTCP_A;
        private System.Windows.Forms.CheckBox chkRTCP_A_VS;
        private System.Windows.Forms.CheckBox chkRTCP_E;
        private System.Windows.Forms.CheckBox chkRTCP_E_VS;
        private System.Windows.Forms.CheckBox chkRTP_A;
        private System.Windows.Forms.CheckBox chkRTP_A_VS;
        private System.Windows.Forms.CheckBox chkRTP_E;
        private System.Windows.Forms.CheckBox chkRTP_E_VS;
        private System.Windows.Forms.CheckBox chkRemoteAaccess;
        private System.Windows.Forms.CheckBox chkRemoteUpgradeBackup;
        private NoLabelCheckBox chkRestrictAnlgExtnRinger;
        private System.Windows.Forms.CheckBox chkRestrictXConnect;
        private System.Windows.Forms.CheckBox chkSIPRegAutoCreateLAN1;
        private System.Windows.Forms.CheckBox chkSIPRegAutoCreateLAN2;
        private System.Windows.Forms.CheckBox chkSIPRemoteExtnEnableLAN1;
        private System.Windows.Forms.CheckBox chkSIPRemoteExtnEnableLAN2;
        private System.Windows.Forms.CheckBox chkSelfAdmin;
        private System.Windows.Forms.CheckBox chkSendRTCPToAnRTCPCollector;
        private System.Windows.Forms.CheckBox chkUnknownCodecPassthrough;
        private System.Windows.Forms.CheckBox chkUseCRAMMD5;
        private System.Windows.Forms.CheckBox chkUseLocalCallRec;
        private System.Windows.Forms.CheckBox chkUsePreferredPhonePorts;
        private System.Windows.Forms.CheckBox chkUseTLS;
        private System.Windows.Forms.CheckBox chkValidationPresentation;
        private System.Windows.Forms.CheckBox chkVoicemailCtls;
        private System.Windows.Forms.CheckBox chkWanModeOverride;
        private System.Windows.Forms.CheckBox chkZangManualSync;
        private System.Windows.Forms.CheckBox ckhLCComplexity;
        private System.Windows.Forms.ComboBox cmbAllowedSIPUA;
        private System.Windows.Forms.ComboBox cmbAllowedSIPUA_LAN2;
        private System.Windows.Forms.ComboBox cmbApplicationForVantage;
        private System.Windows.Forms.ComboBox cmbCLIType;
        private System.Windows.Forms.ComboBox cmbClockFwdBack;
        private System.Windows.Forms.ComboBox cmbColumnViewPref;
        private System.Windows.Forms.ComboBox cmbDisplayTime;
        private System.Windows.Forms.ComboBox cmbEnableSettingsFileURLSync;
        private System.Windows.Forms.ComboBox cmbIncomingCallHanling;
        private System.Windows.Forms.ComboBox cmbManualFailBack;
        private System.Windows.Forms.ComboBox cmbMediaArchivalSolution;
        private System.Windows.Forms.ComboBox cmbMediaSecurity;
        private System.Windows.Forms.ComboBox cmbMediaSecurity_VS;
        private System.Windows.Forms.ComboBox cmbMessagingServer;
        private System.Windows.Forms.ComboBox cmbQTPanelLines;
        private System.Windows.Forms.ComboBox cmbSignalingOverTLS1;
        private System.Windows.Forms.ComboBox cmbSignalingOverTLS2;
        private System.Windows.Forms.ComboBox cmbSpeechLangauge;
        private System.Windows.Forms.ComboBox cmbSpeechVoice;
        private System.Windows.Forms.ComboBox cmbSysAgentConfProtocol;
        private System.Windows.Forms.ComboBox cmbTimeSettingConfigSrc;
        private System.Windows.Forms.ComboBox cmbTimeZone;
        private System.Windows.Forms.ComboBox cmbUserShortCodeRouting;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboVLAN;
        private System.Windows.Forms.ComboBox comboVLANLAN2;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.ContextMenuStrip ctxAvlblRingTones;
        private System.Windows.Forms.ContextMenuStrip ctxMOHAlt;
        private System.Windows.Forms.ContextMenuStrip ctxRingTonePlan;
        private System.Windows.Forms.Label currLabel;
        private System.Windows.Forms.ToolStripMenuItem deleteAvlblRingToneSource;
        private System.Windows.Forms.ToolStripMenuItem deleteRingTonePlan;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvAvlblRingTones;
        private System.Windows.Forms.DataGridView dgvBNAReasonCodes;
        private System.Windows.Forms.DataGridView dgvMOHSources;
        private System.Windows.Forms.DataGridView dgvRingTonePlan;
        private System.Windows.Forms.Label dhcpaddrnumtxt;
        private System.Windows.Forms.Label dialdelaycnttxt;
        private System.Windows.Forms.Label dialdelaytimetxt;
        private System.Windows.Forms.Label diffservmaskhexlabel;
        private System.Windows.Forms.Label diffservmasklabel;
        private System.Windows.Forms.Label discLabel;
        private System.Windows.Forms.Label dnsdomaintxt;
        private System.Windows.Forms.Label dnsipaddrtxt;
        private System.Windows.Forms.DateTimePicker dtSIOEndDate;
        private System.Windows.Forms.DomainUpDown dudMinPasswordLen;
        private System.Windows.Forms.CheckBox enbleIPv6LAN1;
        private System.Windows.Forms.CheckBox enbleIPv6LAN2;
        private System.Windows.Forms.ErrorProvider errDefaultExtPassword;
        private System.Windows.Forms.GroupBox gbCallRecording;
        private System.Windows.Forms.GroupBox gbLan1RTPKeepalives;
        private System.Windows.Forms.GroupBox gbLan2RTPKeepalives;
        private System.Windows.Forms.GroupBox gbLoginCodeComplexity;
        private System.Windows.Forms.GroupBox gbSIPSettings;
        private System.Windows.Forms.GroupBox gpIPOSNet;
        private System.Windows.Forms.GroupBox gpPPPOE;
        private System.Windows.Forms.GroupBox gpVMCodeComplexity;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBoxACO;
        private System.Windows.Forms.GroupBox groupBoxRTPPortNoRange;
        private System.Windows.Forms.GroupBox grpAPNServices;
        private System.Windows.Forms.GroupBox grpAdvMedSecOptions;
        private System.Windows.Forms.GroupBox grpAdvMedSecOptions_VS;
        private System.Windows.Forms.GroupBox grpAlogExtn;
        private System.Windows.Forms.GroupBox grpBNACodes;
        private System.Windows.Forms.GroupBox grpBoxDefaultPhoneDisplay;
        private System.Windows.Forms.GroupBox grpBoxFeatures;
        private System.Windows.Forms.GroupBox grpBoxFeaturesMenu;
        private System.Windows.Forms.GroupBox grpBoxH323;
        private System.Windows.Forms.GroupBox grpBoxH323Lan2;
        private System.Windows.Forms.GroupBox grpBoxPageTarget;
        private System.Windows.Forms.GroupBox grpBoxRTP;
        private System.Windows.Forms.GroupBox grpBoxRTPLan2;
        private System.Windows.Forms.GroupBox grpBoxSipRegistrar;
        private System.Windows.Forms.GroupBox grpBoxSipRegistrarLan2;
        private System.Windows.Forms.GroupBox grpCallingNumberVerification;
        private System.Windows.Forms.GroupBox grpContact;
        private System.Windows.Forms.GroupBox grpCustom;
        private System.Windows.Forms.GroupBox grpDHCPSettings;
        private System.Windows.Forms.GroupBox grpDHCPSettingsLAN2;
        private System.Windows.Forms.GroupBox grpEnableGaldeviaCloudAccount;
        private System.Windows.Forms.GroupBox grpHoldMusic;
        private System.Windows.Forms.GroupBox grpIpWhitelist;
        private System.Windows.Forms.GroupBox grpMOHAlt;
        private System.Windows.Forms.GroupBox grpRTCPCollectorConfig;
        private System.Windows.Forms.GroupBox grpRTPPortRangeRemoteExtnLAN1;
        private System.Windows.Forms.GroupBox grpRTPPortRangeRemoteExtnLAN2;
        private System.Windows.Forms.GroupBox grpReserveChan;
        private System.Windows.Forms.GroupBox grpSMDR;
        private System.Windows.Forms.GroupBox grpSipPhoneOptions;
        private System.Windows.Forms.GroupBox grpSipUaBlacklist;
        private System.Windows.Forms.GroupBox grpSipUaWhitelist;
        private System.Windows.Forms.GroupBox grpSpeechAI;
        private System.Windows.Forms.GroupBox grpSystemOutput;
        private System.Windows.Forms.GroupBox grpTimeConfigSettings;
        private System.Windows.Forms.GroupBox grpboxAvlblRingTones;
        private System.Windows.Forms.GroupBox grpboxRingTonePlan;
        private System.Windows.Forms.NumericUpDown httpResync_NUD;
        private System.Windows.Forms.Label httpResync_label;
        private System.Windows.Forms.TextBox httpURI_textbox;
        private System.Windows.Forms.Label httpUri_labe2;
        private System.Windows.Forms.TextBox iPv6LAN1;
        private System.Windows.Forms.TextBox iPv6LAN2;
        private System.Windows.Forms.Label icstxt;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider infoICROptionRestriction;
        private WindowsControlLibrary.IPAddressControl ipAddressControl1;
        private WindowsControlLibrary.IPAddressControl ipAddressControl2;
        private WindowsControlLibrary.IPAddressControl ipBackupAddress;
        private WindowsControlLibrary.IPAddressControl ipHTTPServer;
        private WindowsControlLibrary.IPAddressControl ipRTCPCollectorIPAddressLAN1;
        private WindowsControlLibrary.IPAddressControl ipRTCPCollectorIPAddressLAN2;
        private WindowsControlLibrary.IPAddressControl ipServerAddress;
        private System.Windows.Forms.Label ipaddrtxt;
        private System.Windows.Forms.Label ipmasktxt;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label118IPv6;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label labelPersistGatewayUrl;
        private System.Windows.Forms.Label label_checkBoxGaldeviaOnlyLan2;
        private System.Windows.Forms.Label labelpollingIntervalPersistGateway;
        private System.Windows.Forms.Label lbAlteration;
        private System.Windows.Forms.Label lbAnonymous;
        private System.Windows.Forms.Label lbAutoRecordCheck;
        private CheckboxLabel lbAutomaticBackupCommand;
        private System.Windows.Forms.Label lbAutomaticDST;
        private System.Windows.Forms.Label lbBackupAddress;
        private System.Windows.Forms.Label lbBranchPrefix;
        private System.Windows.Forms.Label lbCCMAPassword;
        private System.Windows.Forms.Label lbCCMAUrl;
        private System.Windows.Forms.Label lbCCMAUsername;
        private System.Windows.Forms.Label lbCLIType;
        private System.Windows.Forms.Label lbCallCenterApp;
        private System.Windows.Forms.Label lbClockFwdBckSettings;
        private System.Windows.Forms.Label lbComfortAttenuation;
        private System.Windows.Forms.Label lbComfortCeiling;
        private System.Windows.Forms.Label lbConferencingTone;
        private System.Windows.Forms.Label lbControl;
        private System.Windows.Forms.Label lbCustomTone;
        private System.Windows.Forms.Label lbDefACWTime;
        private System.Windows.Forms.Label lbDisplayMode;
        private System.Windows.Forms.Label lbEmbeddedVoiceMailPorts;
        private CheckboxLabel lbEnableSoftPhoneHTTP;
        private System.Windows.Forms.Label lbEssentialVoiceMailPorts;
        private System.Windows.Forms.Label lbH323RemoteSignalPort;
        private System.Windows.Forms.Label lbH323RemoteSignalPortLAN2;
        private System.Windows.Forms.Label lbHTTPServer;
        private System.Windows.Forms.Label lbLan1InitialKeepalives;
        private System.Windows.Forms.Label lbLan1PeriodicTimeout;
        private System.Windows.Forms.Label lbLan1Scope;
        private System.Windows.Forms.Label lbLan1VLANSSON;
        private System.Windows.Forms.Label lbLan1VoiceVLANIDs;
        private System.Windows.Forms.Label lbLan2InitialKeepalives;
        private System.Windows.Forms.Label lbLan2PeriodicTimeout;
        private System.Windows.Forms.Label lbLan2Scope;
        private System.Windows.Forms.Label lbLan2VLANSSON;
        private System.Windows.Forms.Label lbLan2VoiceVLANIDs;
        private System.Windows.Forms.Label lbLocalNumLen;
        private System.Windows.Forms.Label lbLocation;
        private System.Windows.Forms.Label lbMMNumber;
        private System.Windows.Forms.Label lbMMPSTNNumber;
        private System.Windows.Forms.Label lbMaxSIPSessions;
        private System.Windows.Forms.Label lbMediaSecurity;
        private System.Windows.Forms.Label lbMediaSecurity_VS;
        private System.Windows.Forms.Label lbMinPasswordLen;
        private System.Windows.Forms.Label lbOutput;
        private System.Windows.Forms.Label lbPhoneFailback;
        private System.Windows.Forms.Label lbProactive;
        private System.Windows.Forms.Label lbPromotionTime;
        private System.Windows.Forms.Label lbProvider;
        private System.Windows.Forms.Label lbReactive;
        private System.Windows.Forms.Label lbRestrictAnlgExtnRinger;
        private System.Windows.Forms.Label lbSMlLocalNumberlen;
        private System.Windows.Forms.Label lbSSON2;
        private System.Windows.Forms.Label lbSSON2Lan2;
        private System.Windows.Forms.Label lbTimeOffset;
        private System.Windows.Forms.Label lbTimeOffset1;
        private System.Windows.Forms.Label lbTimeServerAddress;
        private System.Windows.Forms.Label lbTimeServerIPAddr;
        private System.Windows.Forms.Label lbTimeSettingConfigSrc;
        private System.Windows.Forms.Label lbTimeZone;
        private System.Windows.Forms.Label lbUseEmbeddedForAAAndAnnouncements;
        private System.Windows.Forms.Label lbVLAN;
        private System.Windows.Forms.Label lbVLANLAN2;
        private System.Windows.Forms.Label lbVMProVoiceMailPorts;
        private System.Windows.Forms.Label lblAPNAddress;
        private System.Windows.Forms.Label lblAgentConfProtocol;
        private System.Windows.Forms.Label lblAllowDirectMediaNAT;
        private System.Windows.Forms.Label lblAllowedSIPUA;
        private System.Windows.Forms.Label lblAllowedSIPUA_LAN2;
        private System.Windows.Forms.Label lblApplicationForVantage;
        private System.Windows.Forms.Label lblAuthentication;
        private System.Windows.Forms.Label lblAuthenticationPassword;
        private System.Windows.Forms.Label lblAuthentication_VS;
        private System.Windows.Forms.Label lblAutoPopulateMSTeamsData;
        private System.Windows.Forms.Label lblAutoRestartPausedRecording;
        private System.Windows.Forms.Label lblCLIType;
        private System.Windows.Forms.Label lblCntrlParkRange;
        private System.Windows.Forms.Label lblColumnViewPref;
        private System.Windows.Forms.Label lblConfirmAuthenticationPassword;
        private System.Windows.Forms.Label lblConfirmDefaultExtPasswrod;
        private System.Windows.Forms.Label lblConfirmEncryptionPassword;
        private System.Windows.Forms.Label lblConfirmPassword;
        private System.Windows.Forms.Label lblConnectionPreservation;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblCryptoSuites;
        private System.Windows.Forms.Label lblCryptoSuites_VS;
        private System.Windows.Forms.Label lblDefaultExtPassword;
        private System.Windows.Forms.Label lblDefaultNamePriority;
        private System.Windows.Forms.Label lblDeviceID;
        private System.Windows.Forms.Label lblDisableDirectMediaForSimultanousClients;
        private System.Windows.Forms.Label lblDisplayTime;
        private System.Windows.Forms.Label lblEnableSettingsFileURLSync;
        private System.Windows.Forms.Label lblEncryption;
        private System.Windows.Forms.Label lblEncryptionPassword;
        private System.Windows.Forms.Label lblEncryption_VS;
        private System.Windows.Forms.Label lblGoogleSpeechAI;
        private System.Windows.Forms.Label lblH323SignalingOverTLS1;
        private System.Windows.Forms.Label lblH323SignalingOverTLS2;
        private System.Windows.Forms.Label lblHTTPRedirection;
        private System.Windows.Forms.Label lblHTTPServerURI;
        private System.Windows.Forms.Label lblIgnoreDTMF;
        private System.Windows.Forms.Label lblIncomingCallsHandling;
        private System.Windows.Forms.Label lblLCMinimumlength;
        private System.Windows.Forms.Label lblLan1SIPDomainName;
        private System.Windows.Forms.Label lblLan2RemoteTCPPort;
        private System.Windows.Forms.Label lblLan2RemoteTLSPort;
        private System.Windows.Forms.Label lblLan2RemoteUDPPort;
        private System.Windows.Forms.Label lblLan2SIPDomainName;
        private System.Windows.Forms.Label lblLan2TCPPort;
        private System.Windows.Forms.Label lblLan2TLSPort;
        private System.Windows.Forms.Label lblLan2UDPPort;
        private System.Windows.Forms.Label lblLocalEngineID;
        private System.Windows.Forms.Label lblManualFailback;
        private System.Windows.Forms.Label lblMaxExtensionNumberLength;
        private System.Windows.Forms.Label lblMaxRecordingRetention;
        private System.Windows.Forms.Label lblMediaArchivalSolution;
        private System.Windows.Forms.Label lblMediaSecurityFeaturesDisabled;
        private System.Windows.Forms.Label lblMediaSecurityH323;
        private System.Windows.Forms.Label lblMediaSecuritySIP;
        private System.Windows.Forms.Label lblMessagingServer;
        private System.Windows.Forms.Label lblMonitoringRetries;
        private System.Windows.Forms.Label lblOpusDefPayload;
        private System.Windows.Forms.Label lblOpusPassthrough;
        private System.Windows.Forms.Label lblOpusRfc2833DefPayload;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblPayloadEncryption;
        private System.Windows.Forms.Label lblPhoneContext;
        private System.Windows.Forms.Label lblProactiveMonitoring;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.Label lblPushNotificationAppType;
        private System.Windows.Forms.Label lblQTPanelLines;
        private System.Windows.Forms.Label lblRFC2833Payload;
        private System.Windows.Forms.Label lblRTCPCollectorIPAddressLAN1;
        private System.Windows.Forms.Label lblRTCPCollectorIPAddressLAN2;
        private System.Windows.Forms.Label lblRTCPReportingInterval;
        private System.Windows.Forms.Label lblReactiveMonitoring;
        private System.Windows.Forms.Label lblReseller;
        private System.Windows.Forms.Label lblSMBranchPrefix;
        private System.Windows.Forms.Label lblSMTPSrvrAddr;
        private System.Windows.Forms.Label lblSRTPWinSize;
        private System.Windows.Forms.Label lblSRTPWinSize_VS;
        private System.Windows.Forms.Label lblSecurityLevelSNMPv3;
        private System.Windows.Forms.Label lblServerAddress;
        private System.Windows.Forms.Label lblServiceUserName;
        private System.Windows.Forms.Label lblShortFormDialing;
        private System.Windows.Forms.Label lblSipDisplayName;
        private System.Windows.Forms.Label lblSipName;
        private System.Windows.Forms.Label lblSpeechLangauge;
        private System.Windows.Forms.Label lblSpeechVoice;
        private System.Windows.Forms.Label lblTokenCacheTime;
        private System.Windows.Forms.Label lblTonePlan;
        private System.Windows.Forms.Label lblUDPPortNumber;
        private System.Windows.Forms.Label lblUnknownCodecPassthrough;
        private System.Windows.Forms.Label lblUsePreferredPhonePorts;
        private System.Windows.Forms.Label lblUserShortCodeRouting;
        private System.Windows.Forms.Label lblVMCodeMinLength;
        private System.Windows.Forms.Label lblValidationPresentation;
        private System.Windows.Forms.Label lblVoicemailDest;
        private System.Windows.Forms.Label lblVoicemailMode;
        private System.Windows.Forms.Label lblWebLMServerAddress;
        private System.Windows.Forms.Label lblZangAPIKey;
        private System.Windows.Forms.Label lblZangDomain;
        private System.Windows.Forms.Label lblZangKeySecret;
        private System.Windows.Forms.Label lblZangURL;
        private Galdevia.IPOffice.Manager.UserControls.ListViewDHCPPoolEditIPv6 listViewDHCPPoolEditIPv61;
        private Galdevia.IPOffice.Manager.UserControls.ListViewDHCPPoolEditIPv6 listViewDHCPPoolEditIPv62;
        private Galdevia.IPOffice.Manager.UserControls.ListViewDHCPPoolEdit listViewLan1DHCPPool;
        private UserControls.ListViewDHCPPoolEdit listViewLan2DHCPPool;
        private System.Windows.Forms.Label lsipaddrtxt;
        private ListViewSNMPEventEdit lvAlarms;
        private Galdevia.IPOffice.Manager.ListViewItemEdit lvIPWhitelist;
        private UpgdWiz.ListViewEX lvParknPageList;
        private Galdevia.IPOffice.Manager.ListViewItemEdit lvUABlacklist;
        private Galdevia.IPOffice.Manager.ListViewItemEdit lvUAWhitelist;
        private System.Windows.Forms.BindingSource managedCfgACCSBindingSource;
        private System.Windows.Forms.BindingSource managedCfgACOPersistGWSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgAPNPBindingSource;
        private System.Windows.Forms.BindingSource managedCfgApplicationDeploymentSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgApplicationProactiveBindingSource;
        private System.Windows.Forms.BindingSource managedCfgCDRSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgCloudBindingSource;
        private System.Windows.Forms.BindingSource managedCfgH323GatekeeperLan2SettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgH323GatekeeperSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgLAN1SettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgLAN2SettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgNetworkServicesBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSBCCSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSNMPMgmtSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSNMPSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSOGSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSSOBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSubtendingSettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSyslogBindingSource;
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        private System.Windows.Forms.BindingSource managedCfgTelephonySettingsBindingSource;
        private System.Windows.Forms.BindingSource managedCfgTimeHandlingBindingSource;
        private System.Windows.Forms.BindingSource managedCfgVoiceServicesBindingSource;
        private System.Windows.Forms.BindingSource managedCfgZangBindingSource;
        private System.Windows.Forms.Label modemNoActivityTimeout_label;
        private System.Windows.Forms.NumericUpDown modemTxLevel_NUD;
        private Galdevia.IPOffice.SecurityManager.SecTextBox monpwdedit;
        private System.Windows.Forms.Label monpwdtxt;
        private System.Windows.Forms.Label nametxt;
        private System.Windows.Forms.Label noanstimetxt;
        private System.Windows.Forms.NumericUpDown nudEmbeddedVoiceMailPorts;
        private System.Windows.Forms.NumericUpDown nudEssentialVoiceMailPorts;
        private System.Windows.Forms.NumericUpDown nudH323RemoteSignalPort;
        private System.Windows.Forms.NumericUpDown nudH323RemoteSignalPortLAN2;
        private System.Windows.Forms.NumericUpDown nudLan1VLANSSON;
        private System.Windows.Forms.NumericUpDown nudLan2VLANSSON;
        private System.Windows.Forms.NumericUpDown nudMaxExtensionNumberLength;
        private System.Windows.Forms.NumericUpDown nudMaxRecordingRetention;
        private System.Windows.Forms.NumericUpDown nudMaxSIPSessions;
        private System.Windows.Forms.NumericUpDown nudRTCPReportingInterval;
        private System.Windows.Forms.NumericUpDown nudTokenCacheTime;
        private System.Windows.Forms.NumericUpDown nudVMProVoiceMailPorts;
        private System.Windows.Forms.NumericUpDown numAnn;
        private System.Windows.Forms.NumericUpDown numAutoAtt;
        private System.Windows.Forms.NumericUpDown numDefACWTime;
        private System.Windows.Forms.NumericUpDown numLCMinimumLength;
        private System.Windows.Forms.NumericUpDown numMailboxAccess;
        private System.Windows.Forms.NumericUpDown numMandatoryVoiceRec;
        private System.Windows.Forms.NumericUpDown numOutcalling;
        private System.Windows.Forms.NumericUpDown numPortMaxLan1;
        private System.Windows.Forms.NumericUpDown numPortMaxLan2;
        private System.Windows.Forms.NumericUpDown numPortMinLan1;
        private System.Windows.Forms.NumericUpDown numPortMinLan2;
        private System.Windows.Forms.NumericUpDown numProactive;
        private OffNumericUpDown numPromotionTime;
        private System.Windows.Forms.NumericUpDown numReactive;
        private System.Windows.Forms.NumericUpDown numSMMonitoringRetries;
        private System.Windows.Forms.NumericUpDown numSMProactiveMonitoring;
        private System.Windows.Forms.NumericUpDown numSMReactiveMonitoring;
        private System.Windows.Forms.NumericUpDown numSSON2;
        private System.Windows.Forms.NumericUpDown numSSON2Lan2;
        private System.Windows.Forms.NumericUpDown numVMCodeMinLength;
        private System.Windows.Forms.NumericUpDown numVoiceRec;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.NumericUpDown nupdOpusDefPayload;
        private System.Windows.Forms.NumericUpDown nupdOpusRfc2833DefPayload;
        private System.Windows.Forms.NumericUpDown nupdRFC2833DefPayload;
        private System.Windows.Forms.Label ocstxt;
        private OffNumericUpDown offNumericUpDownAutoRestartPausedRecordings;
        private Galdevia.IPOffice.Manager.UserControls.OutDialerControl outDialerControl1;
        private System.Windows.Forms.TabPage pageAlarms;
        private System.Windows.Forms.TabPage pageConfig;
        private System.Windows.Forms.Label passwdtxt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.NumericUpDown pollingIntervalPersistGateway;
        private Galdevia.IPOffice.Manager.POPTableLayoutPanel popTableLayoutPanel1;
        private System.Windows.Forms.Label ptransipaddrtxt;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label rbstxt;
        private System.Windows.Forms.Label secservtxt;
        private System.Windows.Forms.TextBox serverIPv6AddrHTTP;
        private System.Windows.Forms.TabPage tabAPNServices;
        private System.Windows.Forms.TabControl tabCloud;
        private System.Windows.Forms.TabPage tabCloudOperations;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGaldeviaClServices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGroupBoxACO;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel44;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel45;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel46;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel47;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel48;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel49;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel50;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel51;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel52;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel53;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel54;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel55;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel56;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel57;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel58;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel59;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel60;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel61;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel62;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel63;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel64;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel65;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel66;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel67;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel68;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel69;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel70;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel71;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel72;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel73;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel74;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel75;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel76;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel77;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel78;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel79;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel80;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel81;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel82;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel83;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel84;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel85;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel86;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel87;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel88;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel89;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSipRegistrar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Telephony;
        private System.Windows.Forms.TableLayoutPanel tablelaypanelAdvMedSecurity;
        private System.Windows.Forms.TabPage tbAdvanced;
        private WindowsControlLibrary.TextBoxNumericEx tbBranchPrefix;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbCCMAPassword;
        private System.Windows.Forms.TextBox tbCCMAUrl;
        private System.Windows.Forms.TextBox tbCCMAUsername;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.TextBox tbContactInfo;
        private System.Windows.Forms.TextBox tbDevID;
        private System.Windows.Forms.TextBox tbDeviceID;
        private System.Windows.Forms.TextBox tbLan1PeriodicTimeout;
        private System.Windows.Forms.TextBox tbLan1SIPDomainName;
        private System.Windows.Forms.TextBox tbLan1VoiceVLANIDs;
        private System.Windows.Forms.TextBox tbLan2PeriodicTimeout;
        private System.Windows.Forms.TextBox tbLan2SIPDomainName;
        private System.Windows.Forms.TextBox tbLan2VoiceVLANIDs;
        private System.Windows.Forms.TextBox tbLocalNumLen;
        private System.Windows.Forms.TextBox tbMMNumber;
        private System.Windows.Forms.TextBox tbMMPSTNNumber;
        private System.Windows.Forms.TextBox tbProvider;
        private System.Windows.Forms.TextBox tbSIOEmail1;
        private System.Windows.Forms.TextBox tbSIOEmail2;
        private System.Windows.Forms.TextBox tbSIPDisplay;
        private System.Windows.Forms.TextBox tbSIPName;
        private System.Windows.Forms.TextBox tbTotalChans;
        private System.Windows.Forms.TableLayoutPanel tblLayoutParkChoices;
        private System.Windows.Forms.TableLayoutPanel tbllayoutParknPage;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBoxPersistGatewayUrl;
        private System.Windows.Forms.Label timeserviptxt;
        private System.Windows.Forms.TableLayoutPanel tlbPanelTUI;
        private System.Windows.Forms.TableLayoutPanel tlpACCS;
        private System.Windows.Forms.TableLayoutPanel tlpAPNServices;
        private System.Windows.Forms.TableLayoutPanel tlpBusyToneDetection;
        private System.Windows.Forms.TableLayoutPanel tlpCallingNumberVerification;
        private System.Windows.Forms.TableLayoutPanel tlpCloudOperations;
        private System.Windows.Forms.TableLayoutPanel tlpDefaultExtPassword;
        private System.Windows.Forms.TableLayoutPanel tlpLan1RTPKeepalives;
        private System.Windows.Forms.TableLayoutPanel tlpLan2RTPKeepalives;
        private System.Windows.Forms.TableLayoutPanel tlpLoginCodeComplexity;
        private System.Windows.Forms.TableLayoutPanel tlpProfileName;
        private System.Windows.Forms.TableLayoutPanel tlpRTCPCollectorConfig;
        private System.Windows.Forms.TableLayoutPanel tlpVoiceMailSideControls;
        private System.Windows.Forms.TableLayoutPanel tmpVMCodeComplexity;
        private Galdevia.IPOffice.Manager.UserControls.TopologyDiscovery topologyLan1;
        private Galdevia.IPOffice.Manager.UserControls.TopologyDiscovery topologyLan2;
        private System.Windows.Forms.TabPage tpCloud;
        private System.Windows.Forms.TabPage tpCloudEmail;
        private System.Windows.Forms.TabPage tpCloudSettings;
        private System.Windows.Forms.TabPage tpCloudStaging;
        private System.Windows.Forms.TabPage tpCloudSubs;
        private System.Windows.Forms.TabPage tpCloudSystem;
        private System.Windows.Forms.TabPage tpSysACCS;
        private System.Windows.Forms.TabPage tpVoIPSecurity;
        private System.Windows.Forms.TextBox txtAPNAddress;
        private SecTextBox txtAuthenticationPassword;
        private System.Windows.Forms.TextBox txtCntrlParkRange;
        private SecTextBox txtConfirmAuthenticationPassword;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtConfirmDefaultExtPassword;
        private SecTextBox txtConfirmEncryptionPassword;
        private Galdevia.IPOffice.SecurityManager.SecTextBox txtDefaultExtPassword;
        private SecTextBox txtEncryptionPassword;
        private System.Windows.Forms.TextBox txtHTTPServerURI;
        private System.Windows.Forms.TextBox txtLocalEngineID;
        private System.Windows.Forms.TextBox txtPhoneContext;
        private System.Windows.Forms.TextBox txtProfileName;
        private System.Windows.Forms.TextBox txtPushNotificationAppType;
        private System.Windows.Forms.TextBox txtReseller;
        private WindowsControlLibrary.TextBoxNumericEx txtSMBranchPrefix;
        private WindowsControlLibrary.TextBoxNumericEx txtSMLocalNumLen;
        private System.Windows.Forms.TextBox txtSMTPSrvrAddr;
        private System.Windows.Forms.TextBox txtSRTPWindowSize;
        private System.Windows.Forms.TextBox txtSRTPWindowSize_VS;
        private System.Windows.Forms.TextBox txtServiceUserName;
        private System.Windows.Forms.TextBox txtTimeServerAddress;
        private System.Windows.Forms.TextBox txtUDPPortNumber;
        private WindowsControlLibrary.TextBoxNumericEx txtVoicemailDest;
        private System.Windows.Forms.TextBox txtZangAPIKey;
        private System.Windows.Forms.TextBox txtZangDomain;
        private System.Windows.Forms.TextBox txtZangKeySecret;
        private System.Windows.Forms.TextBox txtZangURL;
        private System.Windows.Forms.NumericUpDown updExtnPortRangeMaxLAN1;
        private System.Windows.Forms.NumericUpDown updExtnPortRangeMaxLAN2;
        private System.Windows.Forms.NumericUpDown updExtnPortRangeMinLAN1;
        private System.Windows.Forms.NumericUpDown updExtnPortRangeMinLAN2;
        private System.Windows.Forms.Label vmailpwdtxt;
        private System.Windows.Forms.Label vmailtxt;
        private System.Windows.Forms.Label winsipaddrtxt;
        private System.Windows.Forms.Label winsscopetxt;

        private const int maxDSTItems = 10;
        private ManagedCfgSystem data;
        private ManagedCfgSystem _currentRecord;
        private string Lan1PeriodicTimeout = "";
        private string Lan2PeriodicTimeout = "";
        private string SRTPWindowSize = "64";
        private bool TimeSourceChanged;
        private List<TimeZoneInformation> timeZones;

        public SystemPages()
        {
            InitializeComponent();
        }

        public SystemPages(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.System, mSystem)
        {
            InitializeComponent();
            controlLimitsBindingSource.DataSource = new ControlLimits();
            LocaleCB.Items.AddRange(mSystem.SupportedLocales(true, false, false));
            CurrencyCB.Items.AddRange(new ManagedAOCCurrencyId().Values(true));
            BusyToneDetectionModeCB.Items.AddRange(new BusyToneDetectionTypeInfo().Values(false));
            Lan1RipModeCB.Items.AddRange(RIPModeInfo.RIPModes().ToArray());
            Lan2RipModeCB.Items.AddRange(RIPModeInfo.RIPModes().ToArray());
            managedCfgSystemBindingSource.ListChanged += new ListChangedEventHandler(lcCallback);
            EnablePage(this, false);
        }

        /// <summary>
        /// Edits go to a clone of the system record; each settings binding source shows its part.
        /// </summary>
        public override object DataRecord
        {
            get { return managedCfgSystemBindingSource.DataSource; }
            set
            {
                if (value != null)
                {
                    IsIgnoreDirty = true;
                    _currentRecord = value as ManagedCfgSystem;
                    data = (ManagedCfgSystem)_currentRecord.Clone();
                    managedCfgSystemBindingSource.DataSource = data;
                    managedCfgTelephonySettingsBindingSource.DataSource = data.Telephony;
                    managedCfgVoiceServicesBindingSource.DataSource = data.Voice;
                    managedCfgLAN1SettingsBindingSource.DataSource = data.Lan1;
                    managedCfgLAN2SettingsBindingSource.DataSource = data.Lan2;
                    managedCfgH323GatekeeperSettingsBindingSource.DataSource = data.H323GateKeeper;
                    managedCfgH323GatekeeperLan2SettingsBindingSource.DataSource = data.H323GateKeeperLan2;
                    managedCfgNetworkServicesBindingSource.DataSource = data.Network;
                    managedCfgSNMPSettingsBindingSource.DataSource = data.SNMP;
                    managedCfgSNMPMgmtSettingsBindingSource.DataSource = data.SNMPManagementAlarmInfo;
                    managedCfgCDRSettingsBindingSource.DataSource = data.CDRSettings;
                    managedCfgSBCCSettingsBindingSource.DataSource = data.SBCCSettings;
                    managedCfgTimeHandlingBindingSource.DataSource = data.TimeHandling;
                    managedCfgCloudBindingSource.DataSource = data.CloudSettings;
                    managedCfgApplicationProactiveBindingSource.DataSource = data.ProactiveApp;
                    outDialerControl1.DataRecord = data.ProactiveApp;
                    EnableLan1RTPKeepalivesGrpbox();
                    EnableLan2RTPKeepalivesGrpbox();
                    AutoCreateSettings();
                    IsIgnoreDirty = false;
                }
                base.DataRecord = value;
            }
        }

        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
                Caption = _currentRecord.Name;
        }

        /// <summary>
        /// OK writes the edited copy back to the system and shows the system again.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            data.ProactiveApp = (ManagedCfgApplicationProactive)outDialerControl1.DataRecord;
            data.Update();
            DataRecord = _currentRecord;
            base.btnOK_Click(sender, e);
        }

        private List<TimeZoneInformation> TimeZones
        {
            get
            {
                if (timeZones == null)
                {
                    timeZones = new List<TimeZoneInformation>();
                    TimeZoneInformation.LoadZoneInfoXML(ref timeZones);
                }
                return timeZones;
            }
        }

        /// <summary>
        /// Formats an offset in minutes as the UTC offset list shows it, e.g. -05:30.
        /// </summary>
        private string GetTimeOffsetInHrMinFormat(int offset)
        {
            return (offset < 0 ? "-" : "+") + (Math.Abs(offset) / 60).ToString("00") + ":" + (Math.Abs(offset) % 60).ToString("00");
        }

        /// <summary>
        /// Selects the first time zone that lists the locale.
        /// </summary>
        private void SelectTimeZone(string locale)
        {
            foreach (TimeZoneInformation tzi in TimeZones)
            {
                if (tzi.Locales.Contains(locale))
                {
                    cmbTimeZone.SelectedItem = TimeZoneInformation.GetLocalisedTimeZoneString(tzi.ZoneName);
                    return;
                }
            }
        }

        private void EnableLan1RTPKeepalivesGrpbox()
        {
            tlpLan1RTPKeepalives.Enabled = cbLan1Scope.SelectedIndex > 0;
        }

        private void EnableLan2RTPKeepalivesGrpbox()
        {
            tlpLan2RTPKeepalives.Enabled = cbLan2Scope.SelectedIndex > 0;
        }

        /// <summary>
        /// The default extension password is needed only while a LAN auto-creates extensions.
        /// </summary>
        private void AutoCreateSettings()
        {
            tlpDefaultExtPassword.Enabled = AutoCreateExtnChb.Checked || AutoCreateExtnChbLan2.Checked || chkSIPRegAutoCreateLAN1.Checked || chkSIPRegAutoCreateLAN2.Checked;
        }

        private bool IsValidNetworkTopology()
        {
            return data.Lan1.Connectivity.Native == FirewallType.NAT2WAY || data.Lan2.Connectivity.Native == FirewallType.NAT2WAY;
        }

        /// <summary>
        /// The public port fields of a LAN are used only behind a one-to-one NAT.
        /// </summary>
        private void UpdateOneToOneNATSettings(int lan, bool enable)
        {
            if (lan == 1)
                grpRTPPortRangeRemoteExtnLAN1.Enabled = enable || cbH323RemoteExtnLAN1.Checked;
            else
                grpRTPPortRangeRemoteExtnLAN2.Enabled = enable || cbH323RemoteExtnLAN2.Checked;
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void makeDirty(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// The password and address fields' edits (the name hides the control's event).
        /// </summary>
        private new void TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void VCMItemChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void RadioClicked(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null && !rb.Checked)
            {
                rb.Checked = true;
                IsDirty = true;
            }
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtVoicemailDest_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberOnlyTextBox_KeyPress(sender, e);
        }

        private void TextClidToTwinMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberOnlyTextBox_KeyPress(sender, e);
        }

        private void SyncHex(NumericUpDown from, NumericUpDown to)
        {
            if (to.Value != from.Value)
            {
                to.Value = from.Value;
                IsDirty = true;
            }
        }

        private void DSCPNUD_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPNUD, DSCPHexNUD); }
        private void DSCPHexNUD_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPHexNUD, DSCPNUD); }
        private void DSCPNUDV_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPNUDV, DSCPHexNUDV); }
        private void DSCPHexNUDV_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPHexNUDV, DSCPNUDV); }
        private void DSCPMaskNUD_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPMaskNUD, DSCPMaskHexNUD); }
        private void DSCPMaskHexNUD_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPMaskHexNUD, DSCPMaskNUD); }
        private void SIGDSCPNUD_ValueChanged(object sender, EventArgs e) { SyncHex(SIGDSCPNUD, SIGDSCPHexNUD); }
        private void SIGDSCPHexNUD_ValueChanged(object sender, EventArgs e) { SyncHex(SIGDSCPHexNUD, SIGDSCPNUD); }
        private void DSCPNUDLan2_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPNUDLan2, DSCPHexNUDLan2); }
        private void DSCPHexNUDLan2_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPHexNUDLan2, DSCPNUDLan2); }
        private void DSCPNUDLan2v_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPNUDLan2v, DSCPHexNUDLan2v); }
        private void DSCPHexNUDLan2v_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPHexNUDLan2v, DSCPNUDLan2v); }
        private void DSCPMaskNUDLan2_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPMaskNUDLan2, DSCPMaskHexNUDLan2); }
        private void DSCPMaskHexNUDLan2_ValueChanged(object sender, EventArgs e) { SyncHex(DSCPMaskHexNUDLan2, DSCPMaskNUDLan2); }
        private void SIGDSCPNUDLan2_ValueChanged(object sender, EventArgs e) { SyncHex(SIGDSCPNUDLan2, SIGDSCPHexNUDLan2); }
        private void SIGDSCPHexNUDLan2_ValueChanged(object sender, EventArgs e) { SyncHex(SIGDSCPHexNUDLan2, SIGDSCPNUDLan2); }

        private void AutoCreateExtn_CheckedChanged(object sender, EventArgs e)
        {
            AutoCreateSettings();
            IsDirty = true;
        }

        private void AutoCreateExtn_SIP_CheckedChanged(object sender, EventArgs e)
        {
            AutoCreateSettings();
            IsDirty = true;
        }

        private void SetGatekeeperStatus(object sender, EventArgs e)
        {
            AutoCreateExtnChb.Enabled = GatekeeperChb.Checked;
            AutoCreateUserChb.Enabled = GatekeeperChb.Checked || SIPProxyChb.Checked;
            IsDirty = true;
        }

        private void SetGatekeeperLan2Status(object sender, EventArgs e)
        {
            AutoCreateExtnChbLan2.Enabled = GatekeeperChbLan2.Checked;
            AutoCreateUserChbLan2.Enabled = GatekeeperChbLan2.Checked || SIPProxyChbLan2.Checked;
            IsDirty = true;
        }

        private void SipRegEnable_cb_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void SipRegLan2Enable_cb_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel56.Enabled = SipRegLan2Enable_cb.Checked;
            IsDirty = true;
        }

        private void SipReg1_PortTLS_Chk_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDown5.Enabled = checkBox4.Checked;
            IsDirty = true;
        }

        private void SipReg2_PortTLS_Chk_CheckedChanged(object sender, EventArgs e)
        {
            SipReg2_PortTLS_NUD.Enabled = SipReg2_PortTLS_Chk.Checked;
            SipReg2_RemotePortTLS_NUD.Enabled = SipReg2_PortTLS_Chk.Checked;
            IsDirty = true;
        }

        private void LAN1OneToOneNATLocked_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void LAN2OneToOneNATLocked_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void EnableRTCPMonitoring_cb_CheckedChanged(object sender, EventArgs e)
        {
            ipRTCPCollectorIPAddressLAN1.Enabled = EnableRTCPMonitoring_cb.Checked;
            IsDirty = true;
        }

        private void EnableRTCPMonitong_Lan2_cb_CheckedChanged(object sender, EventArgs e)
        {
            ipRTCPCollectorIPAddressLAN2.Enabled = EnableRTCPMonitong_Lan2_cb.Checked;
            IsDirty = true;
        }

        private void ipRTCPCollectorIPAddressLAN1_Validating(object sender, CancelEventArgs e)
        {
            DisplayErrorInformation(ipRTCPCollectorIPAddressLAN1, PerformValidation(ipRTCPCollectorIPAddressLAN1, data.H323GateKeeper, "RTCPCollectorIPAddress"), true);
        }

        private void ipRTCPCollectorIPAddressLAN2_Validating(object sender, CancelEventArgs e)
        {
            DisplayErrorInformation(ipRTCPCollectorIPAddressLAN2, PerformValidation(ipRTCPCollectorIPAddressLAN2, data.H323GateKeeperLan2, "RTCPCollectorIPAddress"), true);
        }

        private void SNMPPortEdit_Validating(object sender, CancelEventArgs e)
        {
            DisplayErrorInformation(SNMPPortEdit, PerformValidation(SNMPPortEdit, data.SNMP, "SNMPServerPort"), true);
        }

        private void SNMPEnabledCheck_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control c in tableLayoutPanel13.Controls)
            {
                if (c != SNMPEnabledCheck)
                    c.Enabled = SNMPEnabledCheck.Checked;
            }
            IsDirty = true;
        }

        private void LDAPEnabledChb_CheckedChanged(object sender, EventArgs e)
        {
            LDAP_tab_TLP1.Enabled = LDAPEnabledChb.Checked;
            IsDirty = true;
        }

        private void IPOSNet_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel26.Enabled = SubtendingEnabledChb.Checked;
            IsDirty = true;
        }

        private void PPPoE_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel27.Enabled = PPPoEChb.Checked;
            IsDirty = true;
        }

        private void SMTPServerRequiresAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            bool on = SMTPServerRequiresAuthentication.Checked;
            UserNameTB.Enabled = on;
            PasswordTB.Enabled = on;
            ConfirmPasswordTB.Enabled = on;
            chkUseCRAMMD5.Enabled = on;
            IsDirty = true;
        }

        private void PasswordTB_TextChanged(object sender, EventArgs e)
        {
            ConfirmPasswordTB.Text = string.Empty;
            IsDirty = true;
        }

        private void ConfirmPasswordTB_Validating(object sender, CancelEventArgs e)
        {
            if (ConfirmPasswordTB.Text != PasswordTB.Text)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("PASSWORD_MISMATCH"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A confirmation box must repeat the password box it follows.
        /// </summary>
        private void confirmPassword_Validating(object sender, CancelEventArgs e)
        {
            TextBox pwd = sender == ConfPwdEdit ? PasswdEdit : sender == ConfMonPwdEdit ? monpwdedit : LDAPPwdTB;
            if (((TextBox)sender).Text != pwd.Text)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("PASSWORD_MISMATCH"));
                e.Cancel = true;
            }
        }

        private void chkConfigureCCMA_CheckedChanged(object sender, EventArgs e)
        {
            bool on = chkConfigureCCMA.Checked;
            tbCCMAUrl.Enabled = on;
            tbCCMAUsername.Enabled = on;
            tbCCMAPassword.Enabled = on;
            cbCallCenterApp.Enabled = on;
            IsDirty = true;
        }

        private void cbCallCenterApp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkOriginalTwinMobileCLID_CheckedChanged(object sender, EventArgs e)
        {
            TextClidToTwinMobile.Enabled = !chkOriginalTwinMobileCLID.Checked;
            IsDirty = true;
        }

        private void chkLCSecurityEnforcement_CheckedChanged(object sender, EventArgs e)
        {
            numLCMinimumLength.Enabled = chkLCSecurityEnforcement.Checked;
            ckhLCComplexity.Enabled = chkLCSecurityEnforcement.Checked;
            IsDirty = true;
        }

        private void cbVMCodeComplexityEnforced_CheckedChanged(object sender, EventArgs e)
        {
            numVMCodeMinLength.Enabled = cbVMCodeComplexityEnforced.Checked;
            cbVMCodeComplexity.Enabled = cbVMCodeComplexityEnforced.Checked;
            IsDirty = true;
        }

        private void HTTP_httpsEnabled_checkbox_CheckStateChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void HTTPDirType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void HTTPLineGRoupId_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void HTTPList_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void AutoCodecPref_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chbLan2Port8_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void btnAdvancedLan1_Click(object sender, EventArgs e)
        {
            AdvancedDHCPIPV6LAN1_Click(sender, e);
        }

        private void btnAdvancedLan2_Click(object sender, EventArgs e)
        {
            AdvancedDHCPIPV6LAN2_Click(sender, e);
        }

        private void ALawrb_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void BusyToneDetectionModeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbTonePlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cmbCLIType_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkRestrictXConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (data.Telephony.RestrictInterconnect != chkRestrictXConnect.Checked)
                IsDirty = true;
        }

        private void LocaleCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (data.TimeHandling.TimeZoneString == "" && data.Telephony.Locale != null)
                SelectTimeZone(data.Telephony.Locale);
            IsDirty = true;
        }

        private void PhoneFileServerType_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagerPC_IPAddress_ipaddr.Enabled = PhoneFileServerType_combo.SelectedIndex > 0;
            IsDirty = true;
        }

        private void cbOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void VoicemailTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void VoicemailDestinationCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void tbMMNumber_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// The channels reserved for each voicemail use may not together exceed the ports there are.
        /// </summary>
        private void ValidateReservations(object sender, EventArgs e)
        {
            DisplayErrorInformation((Control)sender, PerformValidation((Control)sender, data.Voice, "Reservations"), true);
            IsDirty = true;
        }

        private void btnVCMDefault_Click(object sender, EventArgs e)
        {
            foreach (Control c in new Control[] { modemTxLevel_NUD, ModemNoActTimeout_NUD })
                ((NumericUpDown)c).Value = ((NumericUpDown)c).Minimum;
            foreach (ComboBox c in new ComboBox[] { ModemCDThreshold_combo, cbERL, cbNLP, cbComfortAttenuation, cbComfortCeiling })
                c.SelectedIndex = c.Items.Count > 0 ? 0 : -1;
            IsDirty = true;
        }

        private void dtSIOEndDate_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void comboVLAN_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Tab);
        }

        private void comboVLAN_Leave(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvBNAReasonCodes.SelectedRows)
            {
                if (!row.IsNewRow)
                    dgvBNAReasonCodes.Rows.Remove(row);
            }
            IsDirty = true;
        }

        private void dgvBNAReasonCodes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvBNAReasonCodes.BeginEdit(true);
        }

        private void dgvBNAReasonCodes_SelectionChanged(object sender, EventArgs e)
        {
            deleteToolStripMenuItem.Enabled = dgvBNAReasonCodes.SelectedRows.Count > 0;
        }

        private void dgvMOHSources_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvMOHSources.BeginEdit(true);
        }

        private void dgvMOHSources_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvMOHSources.Rows[e.RowIndex].Selected = true;
        }

        private void dgvMOHSources_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            IsDirty = true;
        }

        private void dgvMOHSources_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            IsDirty = true;
        }

        private void avlblRingTones_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Stop();
            dgvAvlblRingTones.Refresh();
        }

        private void ringTonesPlan_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Stop();
            dgvRingTonePlan.Refresh();
        }

        private void tbEdit_Leave(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void btnAddParknPageTarget(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void btnRemoveParknPageTarget(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvParknPageList.SelectedItems)
                lvParknPageList.Items.Remove(item);
            IsDirty = true;
        }

        private void lvParknPageList_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            e.Item.ToolTipText = e.Item.Text;
        }

        private void txtCntrlParkRange_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void txtCntrlParkRange_MouseDown(object sender, MouseEventArgs e)
        {
            txtCntrlParkRange.Focus();
        }

        private void pageConfig_Click(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void tbContactInfo_Enter(object sender, EventArgs e)
        {
            tbContactInfo.SelectAll();
        }

        private void tbContactInfo_Leave(object sender, EventArgs e)
        {
            tbContactInfo.Text = tbContactInfo.Text.Trim();
        }

        private void topologyLan1_Load(object sender, EventArgs e)
        {
        }

        private void CfgSysTab_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, tab.TabPages[e.Index].Text, e.Font, e.Bounds, e.ForeColor);
        }
    
        /// <summary>The page needs no setup beyond its designer once it is made.</summary>
        public override void CreateInit()
        {
        }
    }
}
