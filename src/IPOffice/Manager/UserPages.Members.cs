using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserPages
    {
        private System.Windows.Forms.CheckBox AbbrevRing_chb;
        private System.Windows.Forms.CheckBox AgentModeCheckBox;
        private System.Windows.Forms.RadioButton AllCalls;
        private System.Windows.Forms.TabPage AnnTab;
        private System.Windows.Forms.CheckBox AnswerPreSelect;
        private System.Windows.Forms.CheckBox AnsweringPopupOption;
        private System.Windows.Forms.ComboBox AttentionRing_Combo;
        private System.Windows.Forms.Label AttentionRing_label;
        private Galdevia.IPOffice.Manager.NoneCombo AutoRecordingComboBox;
        private System.Windows.Forms.Label AutoRecordingMailbox;
        private Galdevia.IPOffice.Manager.VoiceReceptionTextBox BreakoutNumber1Edit;
        private System.Windows.Forms.Label BreakoutNumber1Label;
        private Galdevia.IPOffice.Manager.VoiceReceptionTextBox BreakoutNumber2Edit;
        private System.Windows.Forms.Label BreakoutNumber2Label;
        private Galdevia.IPOffice.Manager.VoiceReceptionTextBox BreakoutNumber3Edit;
        private System.Windows.Forms.Label BreakoutNumber3Label;
        private System.Windows.Forms.TextBox CallCostTextBox;
        private System.Windows.Forms.Label CallCostlabel;
        private System.Windows.Forms.TabPage CallLogTab;
        private System.Windows.Forms.TableLayoutPanel CallLog_TLP;
        private System.Windows.Forms.CheckBox CallTracingChk;
        private System.Windows.Forms.CheckBox CanAcceptCollectCalls;
        private System.Windows.Forms.Label CentralisedCallLog_Label;
        private Galdevia.IPOffice.Manager.CallLogComboBox CentralisedLogging_combo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChangeNightServiceGroup_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChangeOOService_Group;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChangeService_col;
        private System.Windows.Forms.CheckBox CompactModeCheckBox;
        private System.Windows.Forms.GroupBox ConfigurationGroupBox;
        private Galdevia.IPOffice.SecurityManager.SecTextBox ConfirmLoginCodeEdit;
        private System.Windows.Forms.Label ConfirmVoicemailCode;
        private Galdevia.IPOffice.Manager.NoneCombo CoverageGroup_comboBox;
        private System.Windows.Forms.Label CoverageGroup_label;
        private System.Windows.Forms.ComboBox CoverageRing_Combo;
        private System.Windows.Forms.Label CoverageRing_label;
        private System.Windows.Forms.Label CoverageTime;
        private System.Windows.Forms.Label DNDExceptionList;
        private System.Windows.Forms.TabPage DS64_44_Menu_tab;
        private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP;
        private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_Main;
        private System.Windows.Forms.GroupBox DTMF_Breakout_gb;
        private System.Windows.Forms.CheckBox DelayedRingPref;
        private System.Windows.Forms.Label DeviceImageLabel;
        private Galdevia.IPOffice.Manager.NoneCombo DialInFirewallComboBox;
        private System.Windows.Forms.Label DialInFirewallProfile;
        private System.Windows.Forms.Label DialInTimeProfile;
        private Galdevia.IPOffice.Manager.NoneCombo DialInTimeProfileComboBox;
        private System.Windows.Forms.TabPage Directory_TabPage;
        private System.Windows.Forms.VisualStyles.VisualStyleRenderer DisabledUnCheckedBoxRenderer;
        private System.Windows.Forms.CheckBox DisplayChargesChk;
        private System.Windows.Forms.CheckBox DoNotDisturb;
        private System.Windows.Forms.CheckBox DoNotDisturbCheckBox;
        private System.Windows.Forms.RadioButton ExternalIncoming;
        private System.Windows.Forms.Label FollowMeNumber;
        private System.Windows.Forms.ComboBox FollowMeNumberComboBox;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForIntUncondCheckBox;
        private Galdevia.IPOffice.Manager.CheckboxLabel ForIntUncondLabel;
        private System.Windows.Forms.CheckBox ForceAuthCode_checkBox;
        private System.Windows.Forms.Label ForwardBusyNoAnsNumber;
        private System.Windows.Forms.ComboBox ForwardBusyNoAnsNumberComboBox;
        private Galdevia.IPOffice.Manager.CheckboxLabel ForwardHunTGroupCalls;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForwardHuntGroupCheckBox;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForwardIntBusyNoAnsCheckBox;
        private Galdevia.IPOffice.Manager.CheckboxLabel ForwardIntBusyNoAnslabel;
        private System.Windows.Forms.CheckBox ForwardLoggedOutTwin_cb;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForwardOnBusyCheckBox;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForwardOnNoAnsCheckBox;
        private Galdevia.IPOffice.Manager.CheckboxLabel ForwardOnNoAnswer;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForwardToVoicemail_cb;
        private Galdevia.IPOffice.Manager.CheckboxLabel ForwardToVoicemail_label;
        private Galdevia.IPOffice.Manager.CheckboxLabel ForwardUnConditional;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox ForwardUncondCheckBox;
        private System.Windows.Forms.ComboBox ForwardUncondNumberComboBox;
        private System.Windows.Forms.Label ForwardUnconditionalNumber;
        private Galdevia.IPOffice.Manager.CheckboxLabel FowardOnBusy;
        private System.Windows.Forms.ContextMenuStrip FwdAliasPopup;
        private System.Windows.Forms.CheckBox HGLoggedOutTwin_cb;
        private System.Windows.Forms.BindingSource HGMIListBindingSource;
        private System.Windows.Forms.DataGridView HGMenuProgramming_dgv;
        private System.Windows.Forms.GroupBox HideGroupBox;
        private System.Windows.Forms.CheckBox HideOnCloseCheckBox;
        private System.Windows.Forms.CheckBox HideOnNoCallsCheckBox;
        private System.Windows.Forms.TabPage HuntgroupMenu_TAB;
        private System.Windows.Forms.DataGridViewTextBoxColumn HuntgroupName_col;
        private System.Windows.Forms.CheckBox IdleLinePref;
        private System.Windows.Forms.CheckBox InhibitOffSwitchCheckBox;
        private System.Windows.Forms.Label InsideCallSeq;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox InternalForwardsCheckBox;
        private System.Windows.Forms.Label InternalForwardsLabel;
        private System.Windows.Forms.ComboBox LocaleComboBox;
        private System.Windows.Forms.ColumnHeader LogMissedCallsFromHG_GroupCol;
        private System.Windows.Forms.ListView LogMissedCallsFromHGs_LV;
        private System.Windows.Forms.GroupBox LogMissedHGCalls_gb;
        private System.Windows.Forms.Label LoginCode;
        private Galdevia.IPOffice.SecurityManager.SecTextBox LoginCodeEdit;
        private System.Windows.Forms.Label LoginIdlePeriod;
        private Galdevia.IPOffice.Manager.NoneCombo ManualRecordingComboBox;
        private System.Windows.Forms.Label ManualRecordingMailbox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Membership_col;
        private System.Windows.Forms.TabControl MenuProgramming_tabcontrol;
        private System.Windows.Forms.TextBox MobileDelayTextBox;
        private System.Windows.Forms.CheckBox MobileForwardElCheck;
        private System.Windows.Forms.CheckBox MobileHuntGroupElCheck;
        private System.Windows.Forms.Label MonitorGroup;
        private System.Windows.Forms.Label OutOfHoursLabel;
        private System.Windows.Forms.ComboBox OutOfHoursUserRightsComboBox;
        private System.Windows.Forms.Label OutsideCallSeq;
        private System.Windows.Forms.TabPage PageCoverage;
        private System.Windows.Forms.TabPage PageDND;
        private System.Windows.Forms.TabPage PageDialIn;
        private System.Windows.Forms.TabPage PageDigitalTelephony;
        private System.Windows.Forms.TabPage PageForwarding;
        private System.Windows.Forms.TableLayoutPanel PageForwardingLayout1;
        private System.Windows.Forms.TabPage PageHuntGroupMembership;
        private System.Windows.Forms.TabPage PageMenuProgramming;
        private Galdevia.IPOffice.Manager.UserControls.PageNParkDTMFBreakout PageNParkDTMFBreakout;
        private System.Windows.Forms.TabPage PagePhoneManagerOptions;
        private System.Windows.Forms.TabPage PageRecording;
        private System.Windows.Forms.TabPage PageShortCodes;
        private System.Windows.Forms.TabPage PageSourceNumbers;
        private System.Windows.Forms.TabPage PageT3Options;
        private System.Windows.Forms.TabPage PageTelephony;
        private System.Windows.Forms.TabPage PageTwinning;
        private System.Windows.Forms.TabPage PageUser;
        private System.Windows.Forms.TableLayoutPanel PageUserLayout;
        private System.Windows.Forms.TabPage PageVoicemail;
        private System.Windows.Forms.TableLayoutPanel PageVoicemailLayout;
        private System.Windows.Forms.CheckBox PhoneManagerAgentModeCheckBox;
        private System.Windows.Forms.CheckBox PhoneManagerMobileTwinningCheckBox;
        private System.Windows.Forms.GroupBox PhoneManagerStatusGroupBox;
        private System.Windows.Forms.Label PhoneManagerType2;
        private System.Windows.Forms.ComboBox PhoneManagerTypeComboBox2;
        private Galdevia.IPOffice.Manager.PanelEX PlDND;
        private System.Windows.Forms.ComboBox PostAnnToneCombo;
        private System.Windows.Forms.ComboBox PriorityComboBox;
        private System.Windows.Forms.Label RecordTimeProfile;
        private System.Windows.Forms.Label RecordingInBound;
        private System.Windows.Forms.Label RecordingOutbound;
        private System.Windows.Forms.CheckBox ReserveLastCA;
        private System.Windows.Forms.Label RingDelayLabel;
        private System.Windows.Forms.Label RingbackSeq;
        private System.Windows.Forms.CheckBox RingingLinePref;
        private System.Windows.Forms.CheckBox RingingPopupOption;
        private System.Windows.Forms.TabPage SAGEMenu_tab;
        private System.Windows.Forms.TableLayoutPanel SAGE_MENU_TLP;
        private System.Windows.Forms.TabPage SIPPage;
        private System.Windows.Forms.CheckBox SageMenu_InclForwardingInMenu_cb;
        private System.Windows.Forms.CheckBox ScreenPopCheckBox;
        private System.Windows.Forms.GroupBox ScreenPopGroupBox;
        private System.Windows.Forms.TabControl T3Options_tabcontrol;
        private System.Windows.Forms.CheckBox T3SelfAdmin_chb;
        private System.Windows.Forms.TabPage T3TelephonyMenu_tab;
        private System.Windows.Forms.TableLayoutPanel T3Telephony_TLP;
        private System.Windows.Forms.GroupBox T3TelphonyGB3_gb;
        private System.Windows.Forms.TabPage TUITab;
        private System.Windows.Forms.CheckBox TelephoneCheckBox;
        private System.Windows.Forms.TabControl TelephonySubTab;
        private Galdevia.IPOffice.Manager.OffNumericUpDown TimeOffSetDeleteEntriesHrs;
        private Galdevia.IPOffice.Manager.OffNumericUpDown TimeOffSetDeleteEntriesMins;
        private System.Windows.Forms.Label TransferReturnTime;
        private System.Windows.Forms.CheckBox TwinLoggedoutBA_cb;
        private System.Windows.Forms.CheckBox TwinLoggedoutCA_cb;
        private System.Windows.Forms.CheckBox TwinLoggedoutInt_cb;
        private System.Windows.Forms.CheckBox TwinLoggedoutLA_cb;
        private System.Windows.Forms.CheckBox TwinLoggedoutMob_cb;
        private System.Windows.Forms.TextBox TwinMobileTextBox;
        private Galdevia.IPOffice.Manager.NoneCombo TwinTimeProfileCombo;
        private Galdevia.IPOffice.Manager.NoneCombo TwinnedNumberComboBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn UIName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UIVisible;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UIWrite;
        private System.Windows.Forms.CheckBox UserBookConf;
        private System.Windows.Forms.Label UserConfirmPassword;
        private System.Windows.Forms.CheckBox UserExDirectory;
        private System.Windows.Forms.Label UserExtension;
        private System.Windows.Forms.Label UserFullName;
        private System.Windows.Forms.Label UserLocale;
        private System.Windows.Forms.Label UserName;
        private System.Windows.Forms.Label UserPMType;
        private System.Windows.Forms.Label UserPassword;
        private System.Windows.Forms.Label UserPriority;
        private System.Windows.Forms.GroupBox UserResetLITime_GroupBox;
        private System.Windows.Forms.TableLayoutPanel UserResetLITime_TLP;
        private System.Windows.Forms.Label UserRestrictions;
        private System.Windows.Forms.ComboBox UserRightsComboBox;
        private System.Windows.Forms.GroupBox UserRightsGroupBox;
        private System.Windows.Forms.Label UserRightsLabel;
        private System.Windows.Forms.ErrorProvider UserRightsProvider;
        private System.Windows.Forms.Label UserRightsTimeProfileLabel;
        private System.Windows.Forms.ComboBox UserRightsViewComboBox;
        private System.Windows.Forms.TabPage UserSuperVisorSettings_TABPAGE;
        private System.Windows.Forms.TableLayoutPanel UserSupervisorSettings_TLP;
        private System.Windows.Forms.TabControl UserTab;
        private System.Windows.Forms.CheckBox VoiceMailCheckBox;
        private System.Windows.Forms.TextBox VoiceMailReceptionTextBox;
        private Galdevia.IPOffice.Manager.NoneCombo VoiceRecordingTimeProfileComboBox;
        private System.Windows.Forms.Label VoicemailCode;
        private System.Windows.Forms.Label VoicemailEmail;
        private System.Windows.Forms.RadioButton VoicemailEmailAlert;
        private System.Windows.Forms.RadioButton VoicemailEmailCopy;
        private System.Windows.Forms.RadioButton VoicemailEmailForward;
        private System.Windows.Forms.RadioButton VoicemailEmailOff;
        private System.Windows.Forms.Label VoicemailReception;
        private System.Windows.Forms.CheckBox VoipModeCheckBox;
        private Galdevia.IPOffice.Manager.NoneCombo WorkingHoursComboBox;
        private System.Windows.Forms.Label WrapUpTime;
        private System.Windows.Forms.CheckBox allowPhoneManagerChangesCheckBox;
        private System.Windows.Forms.GroupBox aoc_gb;
        private System.Windows.Forms.Button btnAddHG;
        private System.Windows.Forms.Button btnAddHGWebSelfAdmin;
        private System.Windows.Forms.Button btnRemoveHG;
        private System.Windows.Forms.Button btnRemoveHGWebSelfAdmin;
        private System.Windows.Forms.ComboBox cbAdvertiseCalleeStateToInternalCaller;
        private System.Windows.Forms.ComboBox cbAgentRole;
        private System.Windows.Forms.CheckBox cbAnonymous;
        private System.Windows.Forms.ComboBox cbAutoRecordCalls;
        private System.Windows.Forms.ComboBox cbAutoRecordInbound;
        private System.Windows.Forms.ComboBox cbAutoRecordOutbound;
        private System.Windows.Forms.ComboBox cbFlareMode;
        private Galdevia.IPOffice.Manager.NoneCombo cbIPOCCAgentType;
        private System.Windows.Forms.ComboBox cbInboundRec;
        private System.Windows.Forms.ComboBox cbInsideCallSeq;
        private Galdevia.IPOffice.Manager.NoneCombo cbMailBoxVoiceRecording;
        private Galdevia.IPOffice.Manager.NoneCombo cbMailBoxVoiceRecordingManual;
        private System.Windows.Forms.CheckBox cbMobileVoIPClient;
        private Galdevia.IPOffice.Manager.NoneCombo cbMonitorGroup;
        private System.Windows.Forms.ComboBox cbNoAnswerStatus;
        private System.Windows.Forms.ComboBox cbOutboundRec;
        private System.Windows.Forms.ComboBox cbOutsideCallSeq;
        private System.Windows.Forms.ComboBox cbPMType;
        private Galdevia.IPOffice.Manager.NoneCombo cbPrivacyOverrideGroup;
        private System.Windows.Forms.ComboBox cbProfile;
        private System.Windows.Forms.ComboBox cbRingbackCallSeq;
        private System.Windows.Forms.ComboBox cbSysPhoneRights;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox34;
        private System.Windows.Forms.CheckBox checkBox36;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBoxCW;
        private System.Windows.Forms.CheckBox chkACWAuto;
        private System.Windows.Forms.CheckBox chkACWControl;
        private System.Windows.Forms.CheckBox chkAXPUser;
        private System.Windows.Forms.CheckBox chkAdvancedCallFunctions;
        private System.Windows.Forms.CheckBox chkAnnOn;
        private System.Windows.Forms.CheckBox chkBasicCallFunctions;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkBlockForwarding;
        private System.Windows.Forms.CheckBox chkCSR;
        private System.Windows.Forms.CheckBox chkCallReportingAccess;
        private System.Windows.Forms.CheckBox chkDTMFCallCtrl;
        private System.Windows.Forms.CheckBox chkDenyAutoIntercomCalls;
        private System.Windows.Forms.CheckBox chkDialIn;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkDisableVMFU;
        private System.Windows.Forms.CheckBox chkDownloadRecording;
        private System.Windows.Forms.CheckBox chkEnableFlare;
        private System.Windows.Forms.CheckBox chkEnableGmailAPI;
        private System.Windows.Forms.CheckBox chkEnableMSTeamsClient;
        private System.Windows.Forms.CheckBox chkEnableMediaManagerReplay;
        private System.Windows.Forms.CheckBox chkEnableRemoteWorker;
        private System.Windows.Forms.CheckBox chkFallbackTwinning;
        private System.Windows.Forms.CheckBox chkFeaturesMenu;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkFollowAnnOn;
        private System.Windows.Forms.CheckBox chkForwarding;
        private System.Windows.Forms.CheckBox chkHotDeskFunctions;
        private System.Windows.Forms.CheckBox chkIncomingCallBar;
        private System.Windows.Forms.CheckBox chkIntTwinning;
        private Galdevia.IPOffice.Manager.NoLabelCheckBox chkLoopAnnOn;
        private System.Windows.Forms.CheckBox chkMobFeatures;
        private System.Windows.Forms.CheckBox chkMobTwinning;
        private System.Windows.Forms.CheckBox chkMobileCallback;
        private System.Windows.Forms.CheckBox chkOneXClient;
        private System.Windows.Forms.CheckBox chkOneXTeleCommuter;
        private System.Windows.Forms.CheckBox chkPasscodeChange;
        private System.Windows.Forms.CheckBox chkPhoneLock;
        private System.Windows.Forms.CheckBox chkPortalServices;
        private System.Windows.Forms.CheckBox chkReceptionist;
        private System.Windows.Forms.CheckBox chkReplayAllRecordings;
        private System.Windows.Forms.CheckBox chkReplayOwnRecording;
        private System.Windows.Forms.CheckBox chkRunEnduserWzd;
        private System.Windows.Forms.CheckBox chkSelfAdmin;
        private System.Windows.Forms.CheckBox chkSelfAdminE;
        private System.Windows.Forms.CheckBox chkSendMobilityEmail;
        private System.Windows.Forms.CheckBox chkSoftPhone;
        private System.Windows.Forms.CheckBox chkSyncAnnOn;
        private System.Windows.Forms.CheckBox chkUMSWeb;
        private System.Windows.Forms.CheckBox chkUserWebCollab;
        private System.Windows.Forms.CheckBox chkVoicemailCtls;
        private System.Windows.Forms.CheckBox chkboxAllowT3Forwarding;
        private System.Windows.Forms.CheckBox chkboxProtectT3Forwarding;
        private System.Windows.Forms.ComboBox cmbAcctStatus;
        private System.Windows.Forms.ComboBox cmbAllowedCallOperations;
        private System.Windows.Forms.ComboBox cmbButtonProgramming;
        private System.Windows.Forms.ComboBox cmbCallHandling;
        private System.Windows.Forms.ComboBox cmbDownloadApplications;
        private System.Windows.Forms.ComboBox cmbFeaturesMenuControls;
        private System.Windows.Forms.ComboBox cmbPersonalDirectory;
        private System.Windows.Forms.ComboBox cmbProfile;
        private Galdevia.IPOffice.Manager.NoneCombo comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.ToolStripMenuItem deleteNumberFromListToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgHuntGroupMonitoring;
        private System.Windows.Forms.DataGridView dgvAvailableHG;
        private System.Windows.Forms.DataGridView dgvAvailableHGWebSelfAdmin;
        private System.Windows.Forms.DataGridView dgvMemberedHG;
        private System.Windows.Forms.DataGridView dgvMemberedHGWebSelfAdmin;
        private System.Windows.Forms.DataGridView dgvSelfAdmin;
        private System.Windows.Forms.ToolStripMenuItem editNumberToolStripMenuItem;
        private System.Windows.Forms.ErrorProvider errEnableGmailApi;
        private System.Windows.Forms.GroupBox gbSelfAdmin;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox grpAutoRecord;
        private System.Windows.Forms.GroupBox grpBlockForwarding;
        private System.Windows.Forms.GroupBox grpBoxFeatureMenuControls;
        private System.Windows.Forms.GroupBox grpBoxFeaturesMenu;
        private System.Windows.Forms.GroupBox grpEnableHGMonitoring;
        private System.Windows.Forms.GroupBox grpEnableMediaManagerReplay;
        private System.Windows.Forms.GroupBox grpGroup;
        private System.Windows.Forms.GroupBox grpIntTwinning;
        private System.Windows.Forms.GroupBox grpManualRecording;
        private System.Windows.Forms.GroupBox grpMobFeatures;
        private System.Windows.Forms.GroupBox grpReplayRecordingsOwnedBy;
        private System.Windows.Forms.GroupBox grpSimultaneous;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelButtonProgramming;
        private System.Windows.Forms.Label labelCallHandling;
        private System.Windows.Forms.Label labelDownloadApplications;
        private System.Windows.Forms.Label labelPersonalDirectory;
        private System.Windows.Forms.Label labelSeparator1;
        private System.Windows.Forms.Label labelSeparator2;
        private System.Windows.Forms.Label lablelProfile;
        private System.Windows.Forms.Label lbACWTime;
        private System.Windows.Forms.Label lbAgentMode;
        private System.Windows.Forms.Label lbAgentRole;
        private System.Windows.Forms.Label lbAnswerGuard;
        private System.Windows.Forms.Label lbAutoRecordCalls;
        private Galdevia.IPOffice.Manager.CheckboxLabel lbBlockForwarding;
        private System.Windows.Forms.Label lbDeleteEntries;
        private Galdevia.IPOffice.Manager.CheckboxLabel lbDisableVMFU;
        private System.Windows.Forms.Label lbFirstAnnTime;
        private System.Windows.Forms.Label lbFlareMode;
        private System.Windows.Forms.Label lbIPOCCAgentType;
        private System.Windows.Forms.Label lbPlayFirst;
        private System.Windows.Forms.Label lbPlaySecond;
        private System.Windows.Forms.Label lbPostAnnTone;
        private System.Windows.Forms.Label lbRecordingAuto;
        private System.Windows.Forms.Label lbRecordingManual;
        private System.Windows.Forms.Label lbSecondAnn;
        private System.Windows.Forms.Label lbSecondAnnTime;
        private System.Windows.Forms.Label lbWaitBeforeRepeat;
        private System.Windows.Forms.Label lblAcctStatus;
        private System.Windows.Forms.Label lblAdvertiseCalleeStateToInternalCaller;
        private System.Windows.Forms.Label lblAllowedCallOperations;
        private System.Windows.Forms.Label lblAuthName;
        private System.Windows.Forms.Label lblAvailHG;
        private System.Windows.Forms.Label lblCUserConfPIN;
        private System.Windows.Forms.Label lblConfirmLoginCode;
        private System.Windows.Forms.Label lblCoverageDelay;
        private System.Windows.Forms.Label lblDeviceTypeText;
        private System.Windows.Forms.Label lblDirectoryCN;
        private System.Windows.Forms.Label lblEmailAddress;
        private System.Windows.Forms.Label lblHistoricalCallReportingWarning;
        private System.Windows.Forms.Label lblMSTeamsURI;
        private System.Windows.Forms.Label lblMemOf;
        private System.Windows.Forms.Label lblOthers;
        private System.Windows.Forms.Label lblPrivacyOverrideGroup;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.Label lblSysPhoneRights;
        private System.Windows.Forms.Label lblUniqueIdentity;
        private System.Windows.Forms.Label lblUserConfPIN;
        private System.Windows.Forms.Label lblUserSetting;
        private Galdevia.IPOffice.Manager.ListViewButtonProgrammingEdit listViewButtonProgrammingEdit1;
        private Galdevia.IPOffice.Manager.ListViewMenuProgrammingEdit listViewMenuProgrammingEdit1;
        private Galdevia.IPOffice.Manager.ListViewPersonalDirectoryEdit listViewPersonalDirectoryEdit1;
        private Galdevia.IPOffice.Manager.ListViewT3DirectoryEdit listViewT3DirectoryEdit1;
        private Galdevia.IPOffice.Manager.ListViewCoverageExtnEdit lvCoverage;
        private Galdevia.IPOffice.Manager.ListViewItemEdit lvDNDExceptions;
        private UpgdWiz.ListViewEX lvMembershipStatus;
        private UpgdWiz.ListViewEX lvServiceStatus;
        private Galdevia.IPOffice.Manager.ListViewShortCodeEdit lvShortCodes;
        private Galdevia.IPOffice.Manager.ListViewItemEdit lvSourceNumbers;
        private System.Windows.Forms.BindingSource managedCfgSystemBindingSource;
        private System.Windows.Forms.BindingSource managedCfgUserBindingSource;
        private System.Windows.Forms.BindingSource managedCfgUserRightsBindingSource;
        private System.Windows.Forms.ComboBox maxNumTwCallsCombo;
        private System.Windows.Forms.ToolStripMenuItem newNumberToolStripMenuItem;
        private System.Windows.Forms.Label noAnswerTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numACWTime;
        private System.Windows.Forms.NumericUpDown numAnswerGuard;
        private System.Windows.Forms.NumericUpDown numBetweenAnnTime;
        private System.Windows.Forms.NumericUpDown numCoverageDelay;
        private System.Windows.Forms.NumericUpDown numCoverageTime;
        private System.Windows.Forms.NumericUpDown numFirstAnnTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numNoAnswerTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numRingDelay;
        private System.Windows.Forms.NumericUpDown numSecondAnnTime;
        private Galdevia.IPOffice.Manager.OffNumericUpDown numTransferReturnTime;
        private System.Windows.Forms.NumericUpDown numWrapUpTime;
        private System.Windows.Forms.PictureBox picRepCorner1;
        private System.Windows.Forms.PictureBox picRepCorner2;
        private System.Windows.Forms.PictureBox picRepCorner3;
        private System.Windows.Forms.PictureBox picRepRight1;
        private System.Windows.Forms.PictureBox picRepRight2;
        private System.Windows.Forms.PictureBox picRepToFirst;
        private System.Windows.Forms.PictureBox picRepToSecond;
        private System.Windows.Forms.PictureBox picRepToWait;
        private System.Windows.Forms.PictureBox picRepUp1;
        private System.Windows.Forms.PictureBox picRepUp10;
        private System.Windows.Forms.PictureBox picRepUp2;
        private System.Windows.Forms.PictureBox picRepUp3;
        private System.Windows.Forms.PictureBox picRepUp7;
        private System.Windows.Forms.PictureBox picRepUp8;
        private System.Windows.Forms.PictureBox picRepUp9;
        private System.Windows.Forms.PictureBox picSecAnnPlayToRep;
        private System.Windows.Forms.PictureBox picSecAnnToWait;
        private System.Windows.Forms.PictureBox picSecAnnWaitToPlay;
        private System.Windows.Forms.PictureBox picToSecond;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage t3Options_dir_tab;
        private System.Windows.Forms.TabPage t3Options_hg_tab;
        private System.Windows.Forms.TabPage t3Options_telephony_tab;
        private System.Windows.Forms.TableLayoutPanel t3huntgroupSettings_TLP;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage6;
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TextBox tbAgentMode;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbConfUserPwd;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbConfVMCode;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbConfirmUserConfPIN;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.TextBox tbFullName;
        private System.Windows.Forms.TextBox tbSIPDisplay;
        private System.Windows.Forms.TextBox tbSIPName;
        private System.Windows.Forms.TextBox tbUniqueIdentity;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbUserConfPIN;
        private System.Windows.Forms.TextBox tbUserName;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbUserPwd;
        private Galdevia.IPOffice.SecurityManager.SecTextBox tbVMCode;
        private System.Windows.Forms.TableLayoutPanel tblDeleteTimeEntries;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox17;
        private WindowsControlLibrary.TextBoxNumericEx textBox5;
        private System.Windows.Forms.GroupBox thirdpartyforw_gb;
        private System.Windows.Forms.TableLayoutPanel tlbCentralisedCallLog;
        private System.Windows.Forms.TableLayoutPanel tlbFlare;
        private System.Windows.Forms.TableLayoutPanel tlpAddRemBtns;
        private System.Windows.Forms.TableLayoutPanel tlpHGMemShip;
        private System.Windows.Forms.TableLayoutPanel tlpSelfAdmin;
        private System.Windows.Forms.TableLayoutPanel tlpSelpAdminNewRights;
        private System.Windows.Forms.TableLayoutPanel tlpSimultaneous;
        private System.Windows.Forms.TableLayoutPanel tlpWebSelfAdmin;
        private System.Windows.Forms.TabPage tpCloud;
        private System.Windows.Forms.TabPage tpSelfAdministration;
        private System.Windows.Forms.CheckBox twinBACheck;
        private System.Windows.Forms.CheckBox twinCovCheck;
        private System.Windows.Forms.CheckBox twinLineCheck;
        private System.Windows.Forms.TableLayoutPanel twinning_tlp;
        private System.Windows.Forms.TextBox txtAuthName;
        private System.Windows.Forms.TextBox txtDirectoryCN;
        private System.Windows.Forms.TextBox txtMSTeamsURI;
        private System.Windows.Forms.TextBox txtMobilityEmail;
        private System.Windows.Forms.TextBox txtOthers;

        private ManagedCfgUser _currentRecord;
        private string BackupWorkingHoursRights;
        private string initPwd;
        private int numMobLicencesUsed;
        private EventHandler urcTextChangedEvent;

        /// <summary>
        /// The clone that the controls edit.
        /// </summary>
        private ManagedCfgUser CurrentDataRecord
        {
            get { return managedCfgUserBindingSource.DataSource as ManagedCfgUser; }
        }

        /// <summary>
        /// Edits go to a clone of the user; Init fills the controls that are not bound.
        /// </summary>
        public override object DataRecord
        {
            get { return CurrentDataRecord; }
            set
            {
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgUser;
                    ManagedCfgUser user = (ManagedCfgUser)_currentRecord.Clone();
                    managedCfgUserBindingSource.DataSource = user;
                    Init(user);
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
        /// Writes the edited clone back to the user.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            CurrentDataRecord.Update();
            EntriesPane.DisplayRecordEntry(_currentRecord);
            DataRecord = _currentRecord;
            base.btnOK_Click(sender, e);
        }

        private void UserRightsComboBox_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void PhoneManagerTypeComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void PageSystemColorsChanged(object sender, EventArgs e)
        {
            foreach (TabPage page in UserTab.TabPages)
                page.BackColor = SystemColors.Control;
        }

        private void chkIntTwinning_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel23.Enabled = chkIntTwinning.Checked;
            IsDirty = true;
        }

        private void chkMobFeatures_CheckedChanged(object sender, EventArgs e)
        {
            twinning_tlp.Enabled = chkMobFeatures.Checked;
            IsDirty = true;
        }

        private void chkMobTwinning_CheckedChanged(object sender, EventArgs e)
        {
            TwinMobileTextBox.Enabled = chkMobTwinning.Checked;
            MobileDelayTextBox.Enabled = chkMobTwinning.Checked;
            TwinTimeProfileCombo.Enabled = chkMobTwinning.Checked;
            IsDirty = true;
        }

        private void chkAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel14.Enabled = chkAnnOn.Checked;
            if (sender != null)
                IsDirty = true;
        }

        /// <summary>
        /// Forwarding numbers are editable only while their forwarding is on.
        /// </summary>
        private void forwardboxs()
        {
            ForwardUncondNumberComboBox.Enabled = ForwardUncondCheckBox.Checked;
            ForwardBusyNoAnsNumberComboBox.Enabled = ForwardOnBusyCheckBox.Checked || ForwardOnNoAnsCheckBox.Checked;
        }

        private void CheckSpecialTabPages()
        {
            if (UserTab.SelectedTab == null && UserTab.TabCount > 0)
                UserTab.SelectedIndex = 0;
        }

        private void DrawArrows()
        {
            tableLayoutPanel14.Invalidate(true);
        }

        private void EnableSlaveIrelevantControls(bool enable)
        {
            grpMobFeatures.Enabled = enable;
            grpIntTwinning.Enabled = enable;
        }

        private void EnableWebSelfAdminControls(bool enable)
        {
            tlpWebSelfAdmin.Enabled = enable;
        }

        private void MobilitySendMailCheckBoxEn(bool enable)
        {
            txtMobilityEmail.Enabled = enable;
        }

        private void UpdateCbMobileVoIPClientState()
        {
            cbMobileVoIPClient.Enabled = chkMobFeatures.Checked;
        }

        private void UpdateUIForCentralizedUser()
        {
            tbUserName.ReadOnly = CurrentDataRecord != null && CurrentDataRecord.AssignedPackage != null && CurrentDataRecord.AssignedPackage.Type == UserPackage.Centralized;
        }

        private void ShowSCNErrorForCentralizedUser(ManagedCfgUser user)
        {
            RefreshErrorsForRecord(user);
        }

        /// <summary>
        /// Readies the page for its system before any user is shown.
        /// </summary>
        private void Init()
        {
            managedCfgSystemBindingSource.DataSource = _mySystem;
        }

        /// <summary>
        /// Validates the user again after its button programming keys changed.
        /// </summary>
        public void RefreshErrorsOnKeyChange(System.Collections.ArrayList keys)
        {
            if (CurrentDataRecord != null)
            {
                RefreshErrorsForRecord(CurrentDataRecord);
            }
        }

        private void UseSystemTUISettings()
        {
            chkFeaturesMenu.Checked = false;
            tableLayoutPanel32.Enabled = false;
        }

        private void VisiblityConditionEnableGmailAPICheckBox(ManagedCfgSystem system)
        {
            chkEnableGmailAPI.Visible = system != null && system.Version11p1AndHigher;
        }

        private void ModifyFlareChkBox_ForAlaskaLicence(ManagedCfgUser user)
        {
            if (user.ProfileSupportsFlare)
                chkEnableFlare.Enabled = true;
        }

        /// <summary>
        /// Counts the users with mobile twinning or mobility features, which take a mobile licence each.
        /// </summary>
        private int NumberOfMobileLicencesUsed()
        {
            int used = 0;
            foreach (ManagedCfgUser u in _mySystem.Users())
            {
                if (u.MobileTwinning || u.MobilityFeatures)
                    used++;
            }
            return used;
        }

        private int NoOfFlareLiteLicensesUsed()
        {
            int used = 0;
            foreach (ManagedCfgUser u in _mySystem.Users())
            {
                if (u.Flare && !u.ProfileSupportsFlare)
                    used++;
            }
            return used;
        }

        /// <summary>
        /// The rights combo boxes offer the system's user rights; the chosen rights lock the facilities they set.
        /// </summary>
        private void UpdateUserRightsFacilities(ManagedCfgUser user, bool fill)
        {
            if (fill)
            {
                UserRightsComboBox.TextChanged -= urcTextChangedEvent;
                UserRightsComboBox.Items.Clear();
                OutOfHoursUserRightsComboBox.Items.Clear();
                foreach (ManagedCfgUserRights rights in _mySystem.UserRestrictions())
                {
                    UserRightsComboBox.Items.Add(rights.Name);
                    OutOfHoursUserRightsComboBox.Items.Add(rights.Name);
                }
                UserRightsComboBox.Text = user.UserRights;
                OutOfHoursUserRightsComboBox.Text = user.OutOfHoursUserRights;
                UserRightsComboBox.TextChanged += urcTextChangedEvent;
            }
            UserRightsChanged(UserRightsComboBox.Text, OutOfHoursUserRightsComboBox.Text);
        }

        private HuntGroupInfo NewHuntGroupInfo(ManagedCfgHuntGroup hg)
        {
            HuntGroupInfo info = new HuntGroupInfo();
            info.HG = hg.Name;
            info.Extn = hg.Extn;
            return info;
        }

        /// <summary>
        /// Splits the system's hunt groups into those the user belongs to and the others.
        /// </summary>
        private void PopulateHuntGroups(ManagedCfgUser user)
        {
            listAvailableGroup.Clear();
            listMemberGroup.Clear();
            foreach (ManagedCfgHuntGroup hg in _mySystem.HuntGroups())
            {
                if (hg.IsMember(user))
                    listMemberGroup.Add(NewHuntGroupInfo(hg));
                else
                    listAvailableGroup.Add(NewHuntGroupInfo(hg));
            }
            binAvlSrc.DataSource = listAvailableGroup;
            binMemSrc.DataSource = listMemberGroup;
            dgvAvailableHG.DataSource = binAvlSrc;
            dgvMemberedHG.DataSource = binMemSrc;
        }

        private void PopulateHuntGroupsForWebSelfAdmin(ManagedCfgUser user)
        {
            listAvailableGroup_WebSelfAdmin.Clear();
            listMemberGroup_WebSelfAdmin.Clear();
            listManagedHG_WebSelfAdmin.Clear();
            foreach (ManagedCfgHuntGroup hg in _mySystem.HuntGroups())
                listAvailableGroup_WebSelfAdmin.Add(NewHuntGroupInfo(hg));
            binAvlSrc_WebSelfAdmin.DataSource = listAvailableGroup_WebSelfAdmin;
            binMemSrc_WebSelfAdmin.DataSource = listMemberGroup_WebSelfAdmin;
            dgvAvailableHGWebSelfAdmin.DataSource = binAvlSrc_WebSelfAdmin;
            dgvMemberedHGWebSelfAdmin.DataSource = binMemSrc_WebSelfAdmin;
        }

        private void PopulateHuntGroupMonitoring(ManagedCfgUser user)
        {
            listCCMemberGroup.Clear();
            foreach (ManagedCfgHuntGroup hg in _mySystem.HuntGroups())
                listCCMemberGroup.Add(NewHuntGroupInfo(hg));
            binCCMemSrc.DataSource = listCCMemberGroup;
            dgHuntGroupMonitoring.DataSource = binCCMemSrc;
        }

        /// <summary>
        /// Moves the selected groups of one grid to the other list and adds or removes the user's membership.
        /// </summary>
        private void MoveHuntGroups(DataGridView grid, BindingSource from, BindingSource to)
        {
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                HuntGroupInfo hg = row.DataBoundItem as HuntGroupInfo;
                if (hg == null)
                    continue;
                from.Remove(hg);
                to.Add(hg);
                hg.ItemChanged = true;
                IsDirty = true;
            }
        }

        private void GetselfAdminData()
        {
            dgvSelfAdmin.Enabled = chkSelfAdminE.Checked;
        }

        private void FillSelfAdminNewRights()
        {
            tlpSelpAdminNewRights.Enabled = chkSelfAdminE.Checked;
        }

        private void GetselfAdminNewRights()
        {
            tlpSelpAdminNewRights.Visible = true;
        }

        private void AnsweringPopupOption_CheckedChanged(object sender, EventArgs e)
        {
            if (AnsweringPopupOption.Checked)
                RingingPopupOption.Checked = false;
            IsDirty = true;
        }

        private void AttentionRing_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void CentralisedLogging_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void CheckedClicked(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (!cb.AutoCheck)
                cb.Checked = !cb.Checked;
            IsDirty = true;
        }

        private void ComboBox_Click(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (cb.Enabled && !cb.DroppedDown)
                cb.DroppedDown = true;
        }

        private void CoverageRing_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void DataChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void ForwardOptionChanged(object sender, EventArgs e)
        {
            forwardboxs();
            IsDirty = true;
        }

        private void HGMenuProgramming_dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
        }

        private void InternalTwinnedNumberChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void RingingPopupOption_CheckedChanged(object sender, EventArgs e)
        {
            if (RingingPopupOption.Checked)
                AnsweringPopupOption.Checked = false;
            IsDirty = true;
        }

        private void cbMailBoxVoiceRecordingManual_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void checkBox26_CheckedChanged(object sender, EventArgs e)
        {
            cbMailBoxVoiceRecordingManual.Enabled = !checkBox26.Checked;
            IsDirty = true;
        }

        private void chkDTMFCallCtrl_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkDialIn_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel4.Enabled = chkDialIn.Checked;
            IsDirty = true;
        }

        private void chkFollowAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            numSecondAnnTime.Enabled = chkFollowAnnOn.Checked;
            IsDirty = true;
        }

        private void chkLoopAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            numBetweenAnnTime.Enabled = chkLoopAnnOn.Checked;
            IsDirty = true;
        }

        private void chkOneXClient_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkSyncAnnOn_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void ConfirmLoginCodeEdit_Validating(object sender, CancelEventArgs e)
        {
            if (ConfirmLoginCodeEdit.Text != LoginCodeEdit.Text)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Localise.LocalisedString.GetString("PASSWORD_MISMATCH"));
                e.Cancel = true;
            }
        }

        private void DeleteFwdAlias(object sender, EventArgs e)
        {
            ComboBox cb = FwdAliasPopup.SourceControl as ComboBox;
            if (cb != null && cb.SelectedIndex >= 0)
            {
                cb.Items.RemoveAt(cb.SelectedIndex);
                IsDirty = true;
            }
        }

        private void EditFwdAlias(object sender, EventArgs e)
        {
            ComboBox cb = FwdAliasPopup.SourceControl as ComboBox;
            if (cb != null && cb.SelectedIndex >= 0 && cb.Text.Length > 0)
            {
                cb.Items[cb.SelectedIndex] = cb.Text;
                IsDirty = true;
            }
        }

        private void FallowMeOptionChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void ForwardNumberChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void FwdAliasPopup_Opening(object sender, CancelEventArgs e)
        {
            ComboBox cb = FwdAliasPopup.SourceControl as ComboBox;
            e.Cancel = cb == null;
        }

        private void HGMenuProgramming_dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && HGMenuProgramming_dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
                e.CellStyle.ForeColor = SystemColors.GrayText;
        }

        private void HGMenuProgramming_dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (HGMenuProgramming_dgv.IsCurrentCellDirty)
                HGMenuProgramming_dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void HGMenuProgramming_dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void ListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            IsDirty = true;
        }

        private void LocaleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void LoginCodeEdit_TextChanged(object sender, EventArgs e)
        {
            ConfirmLoginCodeEdit.Text = string.Empty;
            ConfirmLoginCodeEdit.TabStop = true;
            IsDirty = true;
        }

        private void NewFwdAlias(object sender, EventArgs e)
        {
            ComboBox cb = FwdAliasPopup.SourceControl as ComboBox;
            if (cb != null && cb.Text.Length > 0 && !cb.Items.Contains(cb.Text))
            {
                cb.Items.Add(cb.Text);
                IsDirty = true;
            }
        }

        private void NumberOnlyTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ((Control)sender).ContextMenu = new ContextMenu();
        }

        private void OutOfHoursUserRightsComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void PageShortCodes_Resize(object sender, EventArgs e)
        {
            lvShortCodes.Size = PageShortCodes.ClientSize;
        }

        private void PageVoicemail_Enter(object sender, EventArgs e)
        {
            VisiblityConditionEnableGmailAPICheckBox(_mySystem);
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

        private void RingDelayEnter(object sender, EventArgs e)
        {
            numRingDelay.Select(0, numRingDelay.Text.Length);
        }

        private void RingDelayLeave(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void TimeOffSetDeleteEntriesHrs_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void TimeOffSetDeleteEntriesMins_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void UserRightsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUserRightsFacilities(CurrentDataRecord, false);
            IsDirty = true;
        }

        private void ValidatingName(object sender, CancelEventArgs e)
        {
            DisplayErrorInformation((Control)sender, PerformValidation((Control)sender, CurrentDataRecord, "Name"), true);
        }

        private void btnAddHG_Click(object sender, EventArgs e)
        {
            MoveHuntGroups(dgvAvailableHG, binAvlSrc, binMemSrc);
        }

        private void btnRemoveHG_Click(object sender, EventArgs e)
        {
            MoveHuntGroups(dgvMemberedHG, binMemSrc, binAvlSrc);
        }

        private void cbAdvertiseCalleeStateToInternalCaller_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbFlareMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbIPOCCAgentType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbInboundRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbLeave(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbMailBoxVoiceRecording_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbNoAnswerStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbOutboundRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void checkBox25_CheckedChanged(object sender, EventArgs e)
        {
            cbMailBoxVoiceRecording.Enabled = !checkBox25.Checked;
            IsDirty = true;
        }

        private void chkBlockForwarding_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkCSR_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkEnableFlare_CheckedChanged(object sender, EventArgs e)
        {
            cbFlareMode.Enabled = chkEnableFlare.Checked;
            IsDirty = true;
        }

        private void chkEnableGmailAPI_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkFeaturesMenu_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel32.Enabled = chkFeaturesMenu.Checked;
            IsDirty = true;
        }

        private void chkPortalServices_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void chkSelfAdminE_CheckedChanged(object sender, EventArgs e)
        {
            dgvSelfAdmin.Enabled = chkSelfAdminE.Checked;
            IsDirty = true;
        }

        private void cmbFeaturesMenuControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cmbSelfAdminRights_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void confirmPassword_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void confirmPassword_Validating(object sender, CancelEventArgs e)
        {
            TextBox confirm = (TextBox)sender;
            TextBox pwd = confirm == tbConfVMCode ? (TextBox)tbVMCode : confirm == tbConfirmUserConfPIN ? tbUserConfPIN : (TextBox)tbUserPwd;
            if (confirm.Text != pwd.Text)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Localise.LocalisedString.GetString("PASSWORD_MISMATCH"));
                e.Cancel = true;
            }
        }

        private void dgvAvailableHGWebSelfAdmin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnAddHGWebSelfAdmin_Click(sender, e);
        }

        private void dgvAvailableHGWebSelfAdmin_SelectionChanged(object sender, EventArgs e)
        {
            btnAddHGWebSelfAdmin.Enabled = dgvAvailableHGWebSelfAdmin.SelectedRows.Count > 0;
        }

        private void dgvAvailableHG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                MoveHuntGroups(dgvAvailableHG, binAvlSrc, binMemSrc);
        }

        private void dgvAvailableHG_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void dgvAvailableHG_EnabledChanged(object sender, EventArgs e)
        {
            dgvAvailableHG.DefaultCellStyle.ForeColor = dgvAvailableHG.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
            dgvAvailableHG_SelectionChanged(sender, e);
        }

        private void dgvAvailableHG_SelectionChanged(object sender, EventArgs e)
        {
            btnAddHG.Enabled = dgvAvailableHG.Enabled && dgvAvailableHG.SelectedRows.Count > 0;
        }

        private void dgvMemberedHGWebSelfAdmin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnRemoveHGWebSelfAdmin_Click(sender, e);
        }

        private void dgvMemberedHGWebSelfAdmin_SelectionChanged(object sender, EventArgs e)
        {
            btnRemoveHGWebSelfAdmin.Enabled = dgvMemberedHGWebSelfAdmin.SelectedRows.Count > 0;
        }

        private void dgvMemberedHG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
                MoveHuntGroups(dgvMemberedHG, binMemSrc, binAvlSrc);
        }

        private void dgvMemberedHG_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                HuntGroupInfo hg = dgvMemberedHG.Rows[e.RowIndex].DataBoundItem as HuntGroupInfo;
                if (hg != null)
                    hg.ItemChanged = true;
                IsDirty = true;
            }
        }

        private void dgvMemberedHG_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvMemberedHG.IsCurrentCellDirty)
                dgvMemberedHG.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvMemberedHG_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void dgvMemberedHG_EnabledChanged(object sender, EventArgs e)
        {
            dgvMemberedHG.DefaultCellStyle.ForeColor = dgvMemberedHG.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
            dgvMemberedHG_SelectionChanged(sender, e);
        }

        private void dgvMemberedHG_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            HuntGroupInfo hg = dgvMemberedHG.Rows[e.RowIndex].DataBoundItem as HuntGroupInfo;
            if (hg != null && hg.ItemChanged)
                e.Graphics.DrawRectangle(SystemPens.Highlight, e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width - 1, e.RowBounds.Height - 1);
        }

        private void dgvMemberedHG_SelectionChanged(object sender, EventArgs e)
        {
            btnRemoveHG.Enabled = dgvMemberedHG.Enabled && dgvMemberedHG.SelectedRows.Count > 0;
        }

        private void dgvSelfAdmin_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0 && !dgvSelfAdmin[e.ColumnIndex, e.RowIndex].ReadOnly)
                dgvSelfAdmin.BeginEdit(true);
        }

        private void dgvSelfAdmin_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
        }

        private void dgvSelfAdmin_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvSelfAdmin.IsCurrentCellDirty)
                dgvSelfAdmin.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void lvCheckStatus_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            IsDirty = true;
        }

        private void tbUniqueIdentity_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void tbUserPwd_TextChanged(object sender, EventArgs e)
        {
            tbConfUserPwd.Text = string.Empty;
            tbConfUserPwd.TabStop = true;
            IsDirty = true;
        }

        private void tbUserPwd_Validated(object sender, EventArgs e)
        {
            if (tbUserPwd.Text != initPwd)
                IsDirty = true;
        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void textBox5_Validated(object sender, EventArgs e)
        {
            DisplayErrorInformation(textBox5, PerformValidation(textBox5, CurrentDataRecord, "Extension"), true);
        }

        private void txtMobilityEmail_Validated(object sender, EventArgs e)
        {
            DisplayErrorInformation(txtMobilityEmail, PerformValidation(txtMobilityEmail, CurrentDataRecord, "MobilityEmail"), true);
        }
    
        /// <summary>Readies the page for its system once it is made.</summary>
        public override void CreateInit()
        {
            Init();
            PopulateRecordingLists();
        }

        /// <summary>
        /// Fills the recording destination lists: the mailboxes of the real users and the hunt
        /// groups, after the two voice recording library entries in the voice recording lists.
        /// </summary>
        private void PopulateRecordingLists()
        {
            System.Collections.ArrayList mailboxes = new System.Collections.ArrayList();
            foreach (ManagedCfgUser mailboxUser in _mySystem.Users())
            {
                if (mailboxUser.IsRealUser)
                {
                    mailboxes.Add(mailboxUser.ToString());
                }
            }
            foreach (ManagedCfgHuntGroup group in _mySystem.HuntGroups())
            {
                mailboxes.Add(group.ToString());
            }
            foreach (ComboBox combo in new ComboBox[] { AutoRecordingComboBox, ManualRecordingComboBox, cbMailBoxVoiceRecording, cbMailBoxVoiceRecordingManual })
            {
                combo.Items.Clear();
                if (combo == cbMailBoxVoiceRecording || combo == cbMailBoxVoiceRecordingManual)
                {
                    combo.Items.Add(Properties.Resources.VOICE_RECORDING_LIBRARY);
                    combo.Items.Add(Properties.Resources.VOICE_RECORDING_LIBRARY_AUTH);
                }
                combo.Items.AddRange(mailboxes.ToArray());
            }
        }
    }
}
