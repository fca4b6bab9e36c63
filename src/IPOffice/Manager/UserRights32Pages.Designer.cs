using Galdevia.IPOffice.Manager.UserControls;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserRights32Pages : DetailsPaneControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRights32Pages));
            ManagedCentralisedCallLogging managedCentralisedCallLogging1 = new ManagedCentralisedCallLogging();
            this.UserTab = new System.Windows.Forms.TabControl();
            this.PageUser = new System.Windows.Forms.TabPage();
            this.PageUserLayout = new System.Windows.Forms.TableLayoutPanel();
            this.UserName = new System.Windows.Forms.Label();
            this.Locale_gb = new System.Windows.Forms.GroupBox();
            this.Locale_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.LocaleConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.managedCfgUserRightsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LocaleComboBox = new System.Windows.Forms.ComboBox();
            this.Priority_gb = new System.Windows.Forms.GroupBox();
            this.Priority_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.PriorityConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.PriorityComboBox = new System.Windows.Forms.ComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DND_gb = new System.Windows.Forms.GroupBox();
            this.DND_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.DoNotDisturbConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.DoNotDisturb = new System.Windows.Forms.CheckBox();
            this.lbSharedUserRight = new System.Windows.Forms.Label();
            this.chkAppServersGrp = new System.Windows.Forms.CheckBox();
            this.PageShortCodes = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.conditionCombo1 = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.lvShortCodes = new Galdevia.IPOffice.Manager.ListViewShortCodeEdit();
            this.ButtonProgrammingPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonProgrammingConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.listViewButtonProgrammingEdit1 = new Galdevia.IPOffice.Manager.ListViewButtonProgrammingEdit();
            this.PhoneManagerOptions = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.PhoneManagerStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.StatusOptionsConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.MissedCheckBox = new System.Windows.Forms.CheckBox();
            this.OutgoingCheckBox = new System.Windows.Forms.CheckBox();
            this.IncomingCheckBox = new System.Windows.Forms.CheckBox();
            this.AllCheckBox = new System.Windows.Forms.CheckBox();
            this.MessagesCheckBox = new System.Windows.Forms.CheckBox();
            this.CallStatusCheckBox = new System.Windows.Forms.CheckBox();
            this.AccountCodeCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.allowPhoneManagerChangesCheckBox = new System.Windows.Forms.CheckBox();
            this.AllowChangesConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.PhoneManagerComboBox = new System.Windows.Forms.ComboBox();
            this.PhoneManagerTypeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.VoIPModeCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            this.PhoneManagerAgentModeCheckBox = new System.Windows.Forms.CheckBox();
            this.AgentModeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.ConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ConfigurationOptionsConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.TelephoneCheckBox = new System.Windows.Forms.CheckBox();
            this.ScreenPopCheckBox = new System.Windows.Forms.CheckBox();
            this.DoNotDisturbCheckBox = new System.Windows.Forms.CheckBox();
            this.AgentModeCheckBox = new System.Windows.Forms.CheckBox();
            this.CompactModeCheckBox = new System.Windows.Forms.CheckBox();
            this.VoiceMailCheckBox = new System.Windows.Forms.CheckBox();
            this.MobileTwinningPhoneManagerCheckBox = new System.Windows.Forms.CheckBox();
            this.ScreenPopGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ScreenPopConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.ExternalCheckBox = new System.Windows.Forms.CheckBox();
            this.OutlookCheckBox = new System.Windows.Forms.CheckBox();
            this.InternalCheckBox = new System.Windows.Forms.CheckBox();
            this.AnsweringPopupOption = new System.Windows.Forms.CheckBox();
            this.RingingPopupOption = new System.Windows.Forms.CheckBox();
            this.HideOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.HideOptionsConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.HideOnCloseCheckBox = new System.Windows.Forms.CheckBox();
            this.HideOnNoCallsCheckBox = new System.Windows.Forms.CheckBox();
            this.PageTelephony = new System.Windows.Forms.TabPage();
            this.Telephony_tabs = new System.Windows.Forms.TabControl();
            this.CallSettingsPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel39 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDTMFCC = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
            this.chkDTMFCallCtrl = new System.Windows.Forms.CheckBox();
            this.cbDTMFCallCtrl = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.NoAnswerTimeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.NoAnswerTimeEdit = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.TransferReturnTimeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.WrapUpTimeEdit = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.WrapUpTimeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.TransferReturnTimeEdit = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.CallWaitingOnCheckbox = new System.Windows.Forms.CheckBox();
            this.CallWaitingOnConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.BusyOnHeldConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.BusyOnHeldCheckBox = new System.Windows.Forms.CheckBox();
            this.PermissionsPage = new System.Windows.Forms.TabPage();
            this.UserRightsSupSettings_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.OutGoingCallBar_GroupBox = new System.Windows.Forms.GroupBox();
            this.OutgoingCallBar_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.EnableOutcallBar_combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grpACW = new System.Windows.Forms.GroupBox();
            this.AfterCallWork_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.cbACWTime = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.cbACWAuto = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.chkACWAuto = new System.Windows.Forms.CheckBox();
            this.numACWTime = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.cbACWControl = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.chkACWControl = new System.Windows.Forms.CheckBox();
            this.grpCSR = new System.Windows.Forms.GroupBox();
            this.SBCCAgent_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.chkCSR = new System.Windows.Forms.CheckBox();
            this.cbCSR = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.Intrusion_groupBox = new System.Windows.Forms.GroupBox();
            this.Intrusion_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.CannotBeIntrudedConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CanIntrudeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CannotBeIntrudedCheckBox = new System.Windows.Forms.CheckBox();
            this.chkDenyAutoIntercomCalls = new System.Windows.Forms.CheckBox();
            this.DenyAutoIntercomCallsConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.InhibitOffSwitch_GroupBox = new System.Windows.Forms.GroupBox();
            this.InhibitOffSwitch_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.InhibitOffSwitchCallCheckbox = new System.Windows.Forms.CheckBox();
            this.InhibitOffSwitchConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.ForceAuthCode_groupBox = new System.Windows.Forms.GroupBox();
            this.ForceAuthCode_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ForceAuthCode_checkBox = new System.Windows.Forms.CheckBox();
            this.ForceAuthCode_conditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.ForceLogin_GroupBox = new System.Windows.Forms.GroupBox();
            this.ForceLogin_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ForceLoginConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.ForceLoginCheckBox = new System.Windows.Forms.CheckBox();
            this.ForceAccountCode_GroupBox = new System.Windows.Forms.GroupBox();
            this.ForceAccountCode_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ForceAccountCodeCheckBox = new System.Windows.Forms.CheckBox();
            this.AccountCodeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CoverageGroup_GroupBox = new System.Windows.Forms.GroupBox();
            this.CoverageGroup_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.CoverageGroupCondition_combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CoverageGroup_combobox = new Galdevia.IPOffice.Manager.NoneCombo();
            this.MultiLinePage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel42 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.IndividualCoverageTimeConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CoverageTimeEdit = new System.Windows.Forms.TextBox();
            this.CallLogTab = new System.Windows.Forms.TabPage();
            this.CallLog_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.gbDeleteEntries = new System.Windows.Forms.GroupBox();
            this.tlpDeleteEntries = new System.Windows.Forms.TableLayoutPanel();
            this.DeleteEntries_Condition_Combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.TimeOffSetDeleteEntriesHours = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.TimeOffSetDeleteEntriesMinutes = new Galdevia.IPOffice.Manager.OffNumericUpDown(this.components);
            this.lbHours = new System.Windows.Forms.Label();
            this.lbMinutes = new System.Windows.Forms.Label();
            this.LOGHGCalls_gb = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LogMissedCallsFromHGs_LV = new System.Windows.Forms.ListView();
            this.LogMissedCallsFromHG_GroupCol = new System.Windows.Forms.ColumnHeader();
            this.loghgcalls_conditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CentralisedLogging_gb = new System.Windows.Forms.GroupBox();
            this.CentralisedLogging_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.CentralisedLogging_condition_combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.CentralisedLogging_combo = new Galdevia.IPOffice.Manager.CallLogComboBox();
            this.RightsMembershipPage = new System.Windows.Forms.TabPage();
            this.UserMembershipTabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            this.UserListView = new UpgdWiz.ListViewEX();
            this.UsersNightServiceMembership = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
            this.OutOfHoursUserListView = new UpgdWiz.ListViewEX();
            this.VoicemailTab = new System.Windows.Forms.TabPage();
            this.Voicemail_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.DTMF_Breakout_gb = new System.Windows.Forms.GroupBox();
            this.DTMF_Breakout_TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            this.DTMF_Breakout_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.BreakoutNumber1Edit = new Galdevia.IPOffice.Manager.VoiceReceptionTextBox();
            this.BreakoutNumber2Edit = new Galdevia.IPOffice.Manager.VoiceReceptionTextBox();
            this.BreakoutNumber3Edit = new Galdevia.IPOffice.Manager.VoiceReceptionTextBox();
            this.BreakoutNumber1Label = new System.Windows.Forms.Label();
            this.BreakoutNumber2Label = new System.Windows.Forms.Label();
            this.Breakout1_condition_combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.Breakout2_condition_combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.Breakout3_condition_combo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.BreakoutNumber3Label = new System.Windows.Forms.Label();
            this.PageNParkDTMFBreakout = new Galdevia.IPOffice.Manager.UserControls.PageNParkDTMFBreakout();
            this.VoicemailOn_gb = new System.Windows.Forms.GroupBox();
            this.VoicemailOn_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.VoiceMailOnCheckBox = new System.Windows.Forms.CheckBox();
            this.VoicemailConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.VoicemailRingback_gb = new System.Windows.Forms.GroupBox();
            this.VoicemailRingBack_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.VoicemailRingbackConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.VoiceMailRingBackCheckBox = new System.Windows.Forms.CheckBox();
            this.tpForwarding = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grpBlockForwarding = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.chkBlockForwarding = new System.Windows.Forms.CheckBox();
            this.BlockForwardingConditionCombo = new Galdevia.IPOffice.Manager.ConditionCombo();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.DisableForIntUncondLabel = new System.Windows.Forms.Label();
            this.ForwardUncondNumberComboBox = new System.Windows.Forms.ComboBox();
            this.ForwardUncondCheckBox = new System.Windows.Forms.CheckBox();
            this.ForwardUnconditionalNumber = new System.Windows.Forms.Label();
            this.ForwardUnConditional = new System.Windows.Forms.Label();
            this.DisableForIntUncondCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.ForwardBusyNoAnsNumberComboBox = new System.Windows.Forms.ComboBox();
            this.ForwardOnNoAnsCheckBox = new System.Windows.Forms.CheckBox();
            this.FowardOnBusy = new System.Windows.Forms.Label();
            this.ForwardOnBusyCheckBox = new System.Windows.Forms.CheckBox();
            this.ForwardOnNoAnswer = new System.Windows.Forms.Label();
            this.ForwardBusyNoAnsNumber = new System.Windows.Forms.Label();
            this.DisableForwardIntBusyNoAnsCheckBox = new System.Windows.Forms.CheckBox();
            this.DisableForwardIntBusyNoAnslabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.ForwardHuntGroupCheckBox = new System.Windows.Forms.CheckBox();
            this.ForwardHunTGroupCalls = new System.Windows.Forms.Label();
            this.disableInternalForwardsCheckBox = new System.Windows.Forms.CheckBox();
            this.disableInternalForwardsLabel = new System.Windows.Forms.Label();
            this.InhibitOffSwitchCheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.PageForwardingLayout1 = new System.Windows.Forms.TableLayoutPanel();
            this.FollowMeNumberComboBox = new System.Windows.Forms.ComboBox();
            this.FollowMeNumber = new System.Windows.Forms.Label();
            this.errICRUserRight = new System.Windows.Forms.ErrorProvider(this.components);
            this.UserTab.SuspendLayout();
            this.PageUser.SuspendLayout();
            this.PageUserLayout.SuspendLayout();
            this.Locale_gb.SuspendLayout();
            this.Locale_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgUserRightsBindingSource)).BeginInit();
            this.Priority_gb.SuspendLayout();
            this.Priority_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.DND_gb.SuspendLayout();
            this.DND_TLP.SuspendLayout();
            this.PageShortCodes.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.ButtonProgrammingPage.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.PhoneManagerOptions.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.PhoneManagerStatusGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            this.ConfigurationGroupBox.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.ScreenPopGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.HideOptionsGroupBox.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.PageTelephony.SuspendLayout();
            this.Telephony_tabs.SuspendLayout();
            this.CallSettingsPage.SuspendLayout();
            this.tableLayoutPanel39.SuspendLayout();
            this.grpDTMFCC.SuspendLayout();
            this.tableLayoutPanel41.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.PermissionsPage.SuspendLayout();
            this.UserRightsSupSettings_TLP.SuspendLayout();
            this.OutGoingCallBar_GroupBox.SuspendLayout();
            this.OutgoingCallBar_TLP.SuspendLayout();
            this.grpACW.SuspendLayout();
            this.AfterCallWork_TLP.SuspendLayout();
            this.grpCSR.SuspendLayout();
            this.SBCCAgent_TLP.SuspendLayout();
            this.Intrusion_groupBox.SuspendLayout();
            this.Intrusion_TLP.SuspendLayout();
            this.InhibitOffSwitch_GroupBox.SuspendLayout();
            this.InhibitOffSwitch_TLP.SuspendLayout();
            this.ForceAuthCode_groupBox.SuspendLayout();
            this.ForceAuthCode_TLP.SuspendLayout();
            this.ForceLogin_GroupBox.SuspendLayout();
            this.ForceLogin_TLP.SuspendLayout();
            this.ForceAccountCode_GroupBox.SuspendLayout();
            this.ForceAccountCode_TLP.SuspendLayout();
            this.CoverageGroup_GroupBox.SuspendLayout();
            this.CoverageGroup_TLP.SuspendLayout();
            this.MultiLinePage.SuspendLayout();
            this.tableLayoutPanel42.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.CallLogTab.SuspendLayout();
            this.CallLog_TLP.SuspendLayout();
            this.gbDeleteEntries.SuspendLayout();
            this.tlpDeleteEntries.SuspendLayout();
            this.LOGHGCalls_gb.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.CentralisedLogging_gb.SuspendLayout();
            this.CentralisedLogging_TLP.SuspendLayout();
            this.RightsMembershipPage.SuspendLayout();
            this.UserMembershipTabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel36.SuspendLayout();
            this.UsersNightServiceMembership.SuspendLayout();
            this.tableLayoutPanel43.SuspendLayout();
            this.VoicemailTab.SuspendLayout();
            this.Voicemail_TLP.SuspendLayout();
            this.DTMF_Breakout_gb.SuspendLayout();
            this.DTMF_Breakout_TLP_Main.SuspendLayout();
            this.DTMF_Breakout_TLP.SuspendLayout();
            this.VoicemailOn_gb.SuspendLayout();
            this.VoicemailOn_TLP.SuspendLayout();
            this.VoicemailRingback_gb.SuspendLayout();
            this.VoicemailRingBack_TLP.SuspendLayout();
            this.tpForwarding.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grpBlockForwarding.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.PageForwardingLayout1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errICRUserRight)).BeginInit();
            this.SuspendLayout();
            // 
            // UserTab
            // 
            this.UserTab.Controls.Add(this.PageUser);
            this.UserTab.Controls.Add(this.PageShortCodes);
            this.UserTab.Controls.Add(this.ButtonProgrammingPage);
            this.UserTab.Controls.Add(this.PhoneManagerOptions);
            this.UserTab.Controls.Add(this.PageTelephony);
            this.UserTab.Controls.Add(this.RightsMembershipPage);
            this.UserTab.Controls.Add(this.VoicemailTab);
            this.UserTab.Controls.Add(this.tpForwarding);
            resources.ApplyResources(this.UserTab, "UserTab");
            this.UserTab.Name = "UserTab";
            this.UserTab.SelectedIndex = 0;
            this.UserTab.SelectedIndexChanged += new System.EventHandler(this.UserTab_SelectedIndexChanged);
            // 
            // PageUser
            // 
            resources.ApplyResources(this.PageUser, "PageUser");
            this.PageUser.Controls.Add(this.PageUserLayout);
            this.PageUser.Name = "PageUser";
            this.PageUser.UseVisualStyleBackColor = true;
            // 
            // PageUserLayout
            // 
            resources.ApplyResources(this.PageUserLayout, "PageUserLayout", System.Globalization.CultureInfo.InvariantCulture);
            this.PageUserLayout.Controls.Add(this.UserName, 0, 0);
            this.PageUserLayout.Controls.Add(this.Locale_gb, 0, 2);
            this.PageUserLayout.Controls.Add(this.Priority_gb, 0, 3);
            this.PageUserLayout.Controls.Add(this.NameTextBox, 1, 0);
            this.PageUserLayout.Controls.Add(this.DND_gb, 0, 6);
            this.PageUserLayout.Controls.Add(this.lbSharedUserRight, 1, 1);
            this.PageUserLayout.Controls.Add(this.chkAppServersGrp, 2, 0);
            this.PageUserLayout.Name = "PageUserLayout";
            // 
            // UserName
            // 
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.Name = "UserName";
            // 
            // Locale_gb
            // 
            resources.ApplyResources(this.Locale_gb, "Locale_gb");
            this.PageUserLayout.SetColumnSpan(this.Locale_gb, 3);
            this.Locale_gb.Controls.Add(this.Locale_TLP);
            this.Locale_gb.Name = "Locale_gb";
            this.Locale_gb.TabStop = false;
            // 
            // Locale_TLP
            // 
            resources.ApplyResources(this.Locale_TLP, "Locale_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Locale_TLP.Controls.Add(this.LocaleConditionCombo, 1, 0);
            this.Locale_TLP.Controls.Add(this.LocaleComboBox, 0, 0);
            this.Locale_TLP.Name = "Locale_TLP";
            // 
            // LocaleConditionCombo
            // 
            resources.ApplyResources(this.LocaleConditionCombo, "LocaleConditionCombo");
            this.LocaleConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.LocaleConditionCombo.Conditon = null;
            this.LocaleConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "locale_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocaleConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocaleConditionCombo.Name = "LocaleConditionCombo";
            this.LocaleConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // managedCfgUserRightsBindingSource
            // 
            this.managedCfgUserRightsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgUserRights);
            // 
            // LocaleComboBox
            // 
            resources.ApplyResources(this.LocaleComboBox, "LocaleComboBox");
            this.LocaleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserRightsBindingSource, "DisplayLocale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocaleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocaleComboBox.FormattingEnabled = true;
            this.LocaleComboBox.Name = "LocaleComboBox";
            this.LocaleComboBox.Sorted = true;
            this.LocaleComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // Priority_gb
            // 
            resources.ApplyResources(this.Priority_gb, "Priority_gb");
            this.PageUserLayout.SetColumnSpan(this.Priority_gb, 3);
            this.Priority_gb.Controls.Add(this.Priority_TLP);
            this.Priority_gb.Name = "Priority_gb";
            this.Priority_gb.TabStop = false;
            // 
            // Priority_TLP
            // 
            resources.ApplyResources(this.Priority_TLP, "Priority_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Priority_TLP.Controls.Add(this.PriorityConditionCombo, 1, 0);
            this.Priority_TLP.Controls.Add(this.PriorityComboBox, 0, 0);
            this.Priority_TLP.Name = "Priority_TLP";
            // 
            // PriorityConditionCombo
            // 
            resources.ApplyResources(this.PriorityConditionCombo, "PriorityConditionCombo");
            this.PriorityConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.PriorityConditionCombo.Conditon = null;
            this.PriorityConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "priority_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PriorityConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriorityConditionCombo.Name = "PriorityConditionCombo";
            this.PriorityConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // PriorityComboBox
            // 
            resources.ApplyResources(this.PriorityComboBox, "PriorityComboBox");
            this.PriorityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserRightsBindingSource, "PriorityAsString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriorityComboBox.FormattingEnabled = true;
            this.PriorityComboBox.Name = "PriorityComboBox";
            this.PriorityComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // NameTextBox
            // 
            resources.ApplyResources(this.NameTextBox, "NameTextBox");
            this.NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserRightsBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardNameLen", true));
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.TextChanged += new System.EventHandler(this.NameTextBox_TextChanged);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // DND_gb
            // 
            resources.ApplyResources(this.DND_gb, "DND_gb");
            this.PageUserLayout.SetColumnSpan(this.DND_gb, 3);
            this.DND_gb.Controls.Add(this.DND_TLP);
            this.DND_gb.Name = "DND_gb";
            this.DND_gb.TabStop = false;
            // 
            // DND_TLP
            // 
            resources.ApplyResources(this.DND_TLP, "DND_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.DND_TLP.Controls.Add(this.DoNotDisturbConditionCombo, 1, 0);
            this.DND_TLP.Controls.Add(this.DoNotDisturb, 0, 0);
            this.DND_TLP.Name = "DND_TLP";
            // 
            // DoNotDisturbConditionCombo
            // 
            resources.ApplyResources(this.DoNotDisturbConditionCombo, "DoNotDisturbConditionCombo");
            this.DoNotDisturbConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.DoNotDisturbConditionCombo.Conditon = null;
            this.DoNotDisturbConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "do_not_disturb_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoNotDisturbConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DoNotDisturbConditionCombo.Name = "DoNotDisturbConditionCombo";
            this.DoNotDisturbConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // DoNotDisturb
            // 
            resources.ApplyResources(this.DoNotDisturb, "DoNotDisturb");
            this.DoNotDisturb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "do_not_disturb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoNotDisturb.Name = "DoNotDisturb";
            this.DoNotDisturb.UseVisualStyleBackColor = true;
            // 
            // lbSharedUserRight
            // 
            resources.ApplyResources(this.lbSharedUserRight, "lbSharedUserRight");
            this.lbSharedUserRight.ForeColor = System.Drawing.Color.Red;
            this.lbSharedUserRight.Name = "lbSharedUserRight";
            // 
            // chkAppServersGrp
            // 
            resources.ApplyResources(this.chkAppServersGrp, "chkAppServersGrp");
            this.chkAppServersGrp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "ApplicationServersGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAppServersGrp.Name = "chkAppServersGrp";
            this.chkAppServersGrp.UseVisualStyleBackColor = true;
            // 
            // PageShortCodes
            // 
            resources.ApplyResources(this.PageShortCodes, "PageShortCodes");
            this.PageShortCodes.Controls.Add(this.tableLayoutPanel13);
            this.PageShortCodes.Name = "PageShortCodes";
            this.PageShortCodes.UseVisualStyleBackColor = true;
            this.PageShortCodes.Resize += new System.EventHandler(this.PageShortCodes_Resize);
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel13.Controls.Add(this.conditionCombo1, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.lvShortCodes, 0, 1);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // conditionCombo1
            // 
            resources.ApplyResources(this.conditionCombo1, "conditionCombo1");
            this.conditionCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.conditionCombo1.Conditon = null;
            this.conditionCombo1.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "short_code_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.conditionCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionCombo1.Name = "conditionCombo1";
            this.conditionCombo1.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // lvShortCodes
            // 
            this.lvShortCodes.ContainingParent = null;
            this.lvShortCodes.DataRecord = typeof(Galdevia.IPOffice.Manager.ManagedCfgShortCode);
            resources.ApplyResources(this.lvShortCodes, "lvShortCodes");
            this.lvShortCodes.EditEntryCaption = "Edit Shortcode";
            this.lvShortCodes.EditInDialog = false;
            this.lvShortCodes.Editing = false;
            this.lvShortCodes.ItemArray = null;
            this.lvShortCodes.ListSortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lvShortCodes.Name = "lvShortCodes";
            this.lvShortCodes.NewEntryCaption = "New Shortcode";
            this.lvShortCodes.ShortCodes = ((System.Collections.ArrayList)(resources.GetObject("lvShortCodes.ShortCodes")));
            // 
            // ButtonProgrammingPage
            // 
            resources.ApplyResources(this.ButtonProgrammingPage, "ButtonProgrammingPage");
            this.ButtonProgrammingPage.Controls.Add(this.tableLayoutPanel14);
            this.ButtonProgrammingPage.Name = "ButtonProgrammingPage";
            this.ButtonProgrammingPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel14.Controls.Add(this.ButtonProgrammingConditionCombo, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.listViewButtonProgrammingEdit1, 0, 1);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // ButtonProgrammingConditionCombo
            // 
            this.ButtonProgrammingConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.ButtonProgrammingConditionCombo.Conditon = null;
            this.ButtonProgrammingConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "button_programming_conditions", true));
            resources.ApplyResources(this.ButtonProgrammingConditionCombo, "ButtonProgrammingConditionCombo");
            this.ButtonProgrammingConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ButtonProgrammingConditionCombo.Name = "ButtonProgrammingConditionCombo";
            this.ButtonProgrammingConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // listViewButtonProgrammingEdit1
            // 
            resources.ApplyResources(this.listViewButtonProgrammingEdit1, "listViewButtonProgrammingEdit1");
            this.listViewButtonProgrammingEdit1.DSSKeys = ((System.Collections.ArrayList)(resources.GetObject("listViewButtonProgrammingEdit1.DSSKeys")));
            this.listViewButtonProgrammingEdit1.EditEntryCaption = "Edit Button";
            this.listViewButtonProgrammingEdit1.Editing = false;
            this.listViewButtonProgrammingEdit1.ItemArray = null;
            this.listViewButtonProgrammingEdit1.ListSortOrder = System.Windows.Forms.SortOrder.None;
            this.listViewButtonProgrammingEdit1.Name = "listViewButtonProgrammingEdit1";
            this.listViewButtonProgrammingEdit1.NewEntryCaption = "New Button";
            this.listViewButtonProgrammingEdit1.the_system = null;
            this.listViewButtonProgrammingEdit1.User = null;
            // 
            // PhoneManagerOptions
            // 
            resources.ApplyResources(this.PhoneManagerOptions, "PhoneManagerOptions");
            this.PhoneManagerOptions.Controls.Add(this.tableLayoutPanel15);
            this.PhoneManagerOptions.Name = "PhoneManagerOptions";
            this.PhoneManagerOptions.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel15.Controls.Add(this.PhoneManagerStatusGroupBox, 0, 7);
            this.tableLayoutPanel15.Controls.Add(this.groupBox25, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.groupBox28, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.groupBox27, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.ConfigurationGroupBox, 0, 4);
            this.tableLayoutPanel15.Controls.Add(this.ScreenPopGroupBox, 1, 4);
            this.tableLayoutPanel15.Controls.Add(this.HideOptionsGroupBox, 1, 7);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // PhoneManagerStatusGroupBox
            // 
            resources.ApplyResources(this.PhoneManagerStatusGroupBox, "PhoneManagerStatusGroupBox");
            this.PhoneManagerStatusGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.PhoneManagerStatusGroupBox.Name = "PhoneManagerStatusGroupBox";
            this.PhoneManagerStatusGroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.StatusOptionsConditionCombo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.MissedCheckBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.OutgoingCheckBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.IncomingCheckBox, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AllCheckBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.MessagesCheckBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CallStatusCheckBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.AccountCodeCheckBox, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // StatusOptionsConditionCombo
            // 
            resources.ApplyResources(this.StatusOptionsConditionCombo, "StatusOptionsConditionCombo");
            this.StatusOptionsConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.StatusOptionsConditionCombo, 2);
            this.StatusOptionsConditionCombo.Conditon = null;
            this.StatusOptionsConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_call_status_options_conditions", true));
            this.StatusOptionsConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusOptionsConditionCombo.Name = "StatusOptionsConditionCombo";
            this.StatusOptionsConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // MissedCheckBox
            // 
            resources.ApplyResources(this.MissedCheckBox, "MissedCheckBox");
            this.MissedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_missed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MissedCheckBox.Name = "MissedCheckBox";
            this.MissedCheckBox.UseVisualStyleBackColor = true;
            // 
            // OutgoingCheckBox
            // 
            resources.ApplyResources(this.OutgoingCheckBox, "OutgoingCheckBox");
            this.OutgoingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_outgoing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OutgoingCheckBox.Name = "OutgoingCheckBox";
            this.OutgoingCheckBox.UseVisualStyleBackColor = true;
            // 
            // IncomingCheckBox
            // 
            resources.ApplyResources(this.IncomingCheckBox, "IncomingCheckBox");
            this.IncomingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_incoming", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IncomingCheckBox.Name = "IncomingCheckBox";
            this.IncomingCheckBox.UseVisualStyleBackColor = true;
            // 
            // AllCheckBox
            // 
            resources.ApplyResources(this.AllCheckBox, "AllCheckBox");
            this.AllCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_all_calls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AllCheckBox.Name = "AllCheckBox";
            this.AllCheckBox.UseVisualStyleBackColor = true;
            // 
            // MessagesCheckBox
            // 
            resources.ApplyResources(this.MessagesCheckBox, "MessagesCheckBox");
            this.MessagesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_messages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MessagesCheckBox.Name = "MessagesCheckBox";
            this.MessagesCheckBox.UseVisualStyleBackColor = true;
            // 
            // CallStatusCheckBox
            // 
            resources.ApplyResources(this.CallStatusCheckBox, "CallStatusCheckBox");
            this.CallStatusCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_call_status", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CallStatusCheckBox.Name = "CallStatusCheckBox";
            this.CallStatusCheckBox.UseVisualStyleBackColor = true;
            // 
            // AccountCodeCheckBox
            // 
            resources.ApplyResources(this.AccountCodeCheckBox, "AccountCodeCheckBox");
            this.AccountCodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "show_account_codes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AccountCodeCheckBox.Name = "AccountCodeCheckBox";
            this.AccountCodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.tableLayoutPanel15.SetColumnSpan(this.groupBox25, 2);
            this.groupBox25.Controls.Add(this.tableLayoutPanel12);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel12.Controls.Add(this.allowPhoneManagerChangesCheckBox, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.AllowChangesConditionCombo, 1, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // allowPhoneManagerChangesCheckBox
            // 
            resources.ApplyResources(this.allowPhoneManagerChangesCheckBox, "allowPhoneManagerChangesCheckBox");
            this.allowPhoneManagerChangesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_can_change", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.allowPhoneManagerChangesCheckBox.Name = "allowPhoneManagerChangesCheckBox";
            this.allowPhoneManagerChangesCheckBox.UseVisualStyleBackColor = true;
            // 
            // AllowChangesConditionCombo
            // 
            this.AllowChangesConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.AllowChangesConditionCombo.Conditon = null;
            this.AllowChangesConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_can_change_conditions", true));
            resources.ApplyResources(this.AllowChangesConditionCombo, "AllowChangesConditionCombo");
            this.AllowChangesConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AllowChangesConditionCombo.Name = "AllowChangesConditionCombo";
            this.AllowChangesConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // groupBox28
            // 
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.tableLayoutPanel15.SetColumnSpan(this.groupBox28, 2);
            this.groupBox28.Controls.Add(this.tableLayoutPanel31);
            this.groupBox28.Name = "groupBox28";
            this.tableLayoutPanel15.SetRowSpan(this.groupBox28, 2);
            this.groupBox28.TabStop = false;
            // 
            // tableLayoutPanel31
            // 
            resources.ApplyResources(this.tableLayoutPanel31, "tableLayoutPanel31", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel31.Controls.Add(this.PhoneManagerComboBox, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.PhoneManagerTypeConditionCombo, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.VoIPModeCheckBox, 0, 1);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            // 
            // PhoneManagerComboBox
            // 
            resources.ApplyResources(this.PhoneManagerComboBox, "PhoneManagerComboBox");
            this.PhoneManagerComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserRightsBindingSource, "phone_manager_type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PhoneManagerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneManagerComboBox.FormattingEnabled = true;
            this.PhoneManagerComboBox.Name = "PhoneManagerComboBox";
            this.PhoneManagerComboBox.SelectionChangeCommitted += new System.EventHandler(this.PhoneManagerComboBox_SelectionChangeCommitted);
            // 
            // PhoneManagerTypeConditionCombo
            // 
            resources.ApplyResources(this.PhoneManagerTypeConditionCombo, "PhoneManagerTypeConditionCombo");
            this.PhoneManagerTypeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.PhoneManagerTypeConditionCombo.Conditon = null;
            this.PhoneManagerTypeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_type_conditions", true));
            this.PhoneManagerTypeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneManagerTypeConditionCombo.Name = "PhoneManagerTypeConditionCombo";
            this.PhoneManagerTypeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // VoIPModeCheckBox
            // 
            resources.ApplyResources(this.VoIPModeCheckBox, "VoIPModeCheckBox");
            this.VoIPModeCheckBox.Checked = true;
            this.VoIPModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VoIPModeCheckBox.Name = "VoIPModeCheckBox";
            this.VoIPModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.tableLayoutPanel15.SetColumnSpan(this.groupBox27, 2);
            this.groupBox27.Controls.Add(this.tableLayoutPanel30);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // tableLayoutPanel30
            // 
            resources.ApplyResources(this.tableLayoutPanel30, "tableLayoutPanel30", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel30.Controls.Add(this.PhoneManagerAgentModeCheckBox, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.AgentModeConditionCombo, 1, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            // 
            // PhoneManagerAgentModeCheckBox
            // 
            resources.ApplyResources(this.PhoneManagerAgentModeCheckBox, "PhoneManagerAgentModeCheckBox");
            this.PhoneManagerAgentModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_agent_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PhoneManagerAgentModeCheckBox.Name = "PhoneManagerAgentModeCheckBox";
            this.PhoneManagerAgentModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // AgentModeConditionCombo
            // 
            resources.ApplyResources(this.AgentModeConditionCombo, "AgentModeConditionCombo");
            this.AgentModeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.AgentModeConditionCombo.Conditon = null;
            this.AgentModeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_agent_mode_conditions", true));
            this.AgentModeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AgentModeConditionCombo.Name = "AgentModeConditionCombo";
            this.AgentModeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // ConfigurationGroupBox
            // 
            resources.ApplyResources(this.ConfigurationGroupBox, "ConfigurationGroupBox");
            this.ConfigurationGroupBox.Controls.Add(this.tableLayoutPanel5);
            this.ConfigurationGroupBox.Name = "ConfigurationGroupBox";
            this.tableLayoutPanel15.SetRowSpan(this.ConfigurationGroupBox, 3);
            this.ConfigurationGroupBox.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.ConfigurationOptionsConditionCombo, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.TelephoneCheckBox, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.ScreenPopCheckBox, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.DoNotDisturbCheckBox, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.AgentModeCheckBox, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.CompactModeCheckBox, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.VoiceMailCheckBox, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.MobileTwinningPhoneManagerCheckBox, 0, 4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // ConfigurationOptionsConditionCombo
            // 
            resources.ApplyResources(this.ConfigurationOptionsConditionCombo, "ConfigurationOptionsConditionCombo");
            this.ConfigurationOptionsConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel5.SetColumnSpan(this.ConfigurationOptionsConditionCombo, 2);
            this.ConfigurationOptionsConditionCombo.Conditon = null;
            this.ConfigurationOptionsConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_configuration_options_conditions", true));
            this.ConfigurationOptionsConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConfigurationOptionsConditionCombo.Name = "ConfigurationOptionsConditionCombo";
            this.ConfigurationOptionsConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // TelephoneCheckBox
            // 
            resources.ApplyResources(this.TelephoneCheckBox, "TelephoneCheckBox");
            this.TelephoneCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_telephone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TelephoneCheckBox.Name = "TelephoneCheckBox";
            this.TelephoneCheckBox.UseVisualStyleBackColor = true;
            // 
            // ScreenPopCheckBox
            // 
            resources.ApplyResources(this.ScreenPopCheckBox, "ScreenPopCheckBox");
            this.ScreenPopCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_screen_pop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ScreenPopCheckBox.Name = "ScreenPopCheckBox";
            this.ScreenPopCheckBox.UseVisualStyleBackColor = true;
            // 
            // DoNotDisturbCheckBox
            // 
            resources.ApplyResources(this.DoNotDisturbCheckBox, "DoNotDisturbCheckBox");
            this.DoNotDisturbCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_do_not_disturb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoNotDisturbCheckBox.Name = "DoNotDisturbCheckBox";
            this.DoNotDisturbCheckBox.UseVisualStyleBackColor = true;
            // 
            // AgentModeCheckBox
            // 
            resources.ApplyResources(this.AgentModeCheckBox, "AgentModeCheckBox");
            this.AgentModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_agent_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AgentModeCheckBox.Name = "AgentModeCheckBox";
            this.AgentModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // CompactModeCheckBox
            // 
            resources.ApplyResources(this.CompactModeCheckBox, "CompactModeCheckBox");
            this.CompactModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_compact_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CompactModeCheckBox.Name = "CompactModeCheckBox";
            this.CompactModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // VoiceMailCheckBox
            // 
            resources.ApplyResources(this.VoiceMailCheckBox, "VoiceMailCheckBox");
            this.VoiceMailCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_voicemail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoiceMailCheckBox.Name = "VoiceMailCheckBox";
            this.VoiceMailCheckBox.UseVisualStyleBackColor = true;
            // 
            // MobileTwinningPhoneManagerCheckBox
            // 
            resources.ApplyResources(this.MobileTwinningPhoneManagerCheckBox, "MobileTwinningPhoneManagerCheckBox");
            this.MobileTwinningPhoneManagerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "phone_manager_configure_mobile_twinning", true));
            this.MobileTwinningPhoneManagerCheckBox.Name = "MobileTwinningPhoneManagerCheckBox";
            this.MobileTwinningPhoneManagerCheckBox.UseVisualStyleBackColor = true;
            // 
            // ScreenPopGroupBox
            // 
            resources.ApplyResources(this.ScreenPopGroupBox, "ScreenPopGroupBox");
            this.ScreenPopGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.ScreenPopGroupBox.Name = "ScreenPopGroupBox";
            this.tableLayoutPanel15.SetRowSpan(this.ScreenPopGroupBox, 3);
            this.ScreenPopGroupBox.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.ScreenPopConditionCombo, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ExternalCheckBox, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.OutlookCheckBox, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.InternalCheckBox, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.AnsweringPopupOption, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.RingingPopupOption, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // ScreenPopConditionCombo
            // 
            resources.ApplyResources(this.ScreenPopConditionCombo, "ScreenPopConditionCombo");
            this.ScreenPopConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel4.SetColumnSpan(this.ScreenPopConditionCombo, 2);
            this.ScreenPopConditionCombo.Conditon = null;
            this.ScreenPopConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_popup_options_conditions", true));
            this.ScreenPopConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScreenPopConditionCombo.Name = "ScreenPopConditionCombo";
            this.ScreenPopConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // ExternalCheckBox
            // 
            resources.ApplyResources(this.ExternalCheckBox, "ExternalCheckBox");
            this.ExternalCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "popup_external", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ExternalCheckBox.Name = "ExternalCheckBox";
            this.ExternalCheckBox.UseVisualStyleBackColor = true;
            // 
            // OutlookCheckBox
            // 
            resources.ApplyResources(this.OutlookCheckBox, "OutlookCheckBox");
            this.OutlookCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "popup_outlook", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OutlookCheckBox.Name = "OutlookCheckBox";
            this.OutlookCheckBox.UseVisualStyleBackColor = true;
            // 
            // InternalCheckBox
            // 
            resources.ApplyResources(this.InternalCheckBox, "InternalCheckBox");
            this.InternalCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "popup_internal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.InternalCheckBox.Name = "InternalCheckBox";
            this.InternalCheckBox.UseVisualStyleBackColor = true;
            // 
            // AnsweringPopupOption
            // 
            this.AnsweringPopupOption.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "popup_answering", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.AnsweringPopupOption, "AnsweringPopupOption");
            this.AnsweringPopupOption.Name = "AnsweringPopupOption";
            this.AnsweringPopupOption.UseVisualStyleBackColor = true;
            this.AnsweringPopupOption.CheckedChanged += new System.EventHandler(this.AnsweringPopupOption_CheckedChanged);
            // 
            // RingingPopupOption
            // 
            resources.ApplyResources(this.RingingPopupOption, "RingingPopupOption");
            this.RingingPopupOption.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "popup_ringing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RingingPopupOption.Name = "RingingPopupOption";
            this.RingingPopupOption.UseVisualStyleBackColor = true;
            this.RingingPopupOption.CheckedChanged += new System.EventHandler(this.RingingPopupOption_CheckedChanged);
            // 
            // HideOptionsGroupBox
            // 
            resources.ApplyResources(this.HideOptionsGroupBox, "HideOptionsGroupBox");
            this.HideOptionsGroupBox.Controls.Add(this.tableLayoutPanel6);
            this.HideOptionsGroupBox.Name = "HideOptionsGroupBox";
            this.HideOptionsGroupBox.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.HideOptionsConditionCombo, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.HideOnCloseCheckBox, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.HideOnNoCallsCheckBox, 0, 2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // HideOptionsConditionCombo
            // 
            resources.ApplyResources(this.HideOptionsConditionCombo, "HideOptionsConditionCombo");
            this.HideOptionsConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel6.SetColumnSpan(this.HideOptionsConditionCombo, 2);
            this.HideOptionsConditionCombo.Conditon = null;
            this.HideOptionsConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "phone_manager_hide_options_conditions", true));
            this.HideOptionsConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HideOptionsConditionCombo.Name = "HideOptionsConditionCombo";
            this.HideOptionsConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // HideOnCloseCheckBox
            // 
            resources.ApplyResources(this.HideOnCloseCheckBox, "HideOnCloseCheckBox");
            this.tableLayoutPanel6.SetColumnSpan(this.HideOnCloseCheckBox, 2);
            this.HideOnCloseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "hide_on_close", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideOnCloseCheckBox.Name = "HideOnCloseCheckBox";
            this.HideOnCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // HideOnNoCallsCheckBox
            // 
            resources.ApplyResources(this.HideOnNoCallsCheckBox, "HideOnNoCallsCheckBox");
            this.tableLayoutPanel6.SetColumnSpan(this.HideOnNoCallsCheckBox, 2);
            this.HideOnNoCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "hide_on_no_calls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HideOnNoCallsCheckBox.Name = "HideOnNoCallsCheckBox";
            this.HideOnNoCallsCheckBox.UseVisualStyleBackColor = true;
            // 
            // PageTelephony
            // 
            resources.ApplyResources(this.PageTelephony, "PageTelephony");
            this.PageTelephony.Controls.Add(this.Telephony_tabs);
            this.PageTelephony.Name = "PageTelephony";
            this.PageTelephony.UseVisualStyleBackColor = true;
            // 
            // Telephony_tabs
            // 
            this.Telephony_tabs.Controls.Add(this.CallSettingsPage);
            this.Telephony_tabs.Controls.Add(this.PermissionsPage);
            this.Telephony_tabs.Controls.Add(this.MultiLinePage);
            this.Telephony_tabs.Controls.Add(this.CallLogTab);
            resources.ApplyResources(this.Telephony_tabs, "Telephony_tabs");
            this.Telephony_tabs.Name = "Telephony_tabs";
            this.Telephony_tabs.SelectedIndex = 0;
            // 
            // CallSettingsPage
            // 
            resources.ApplyResources(this.CallSettingsPage, "CallSettingsPage");
            this.CallSettingsPage.Controls.Add(this.tableLayoutPanel39);
            this.CallSettingsPage.Name = "CallSettingsPage";
            this.CallSettingsPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel39
            // 
            resources.ApplyResources(this.tableLayoutPanel39, "tableLayoutPanel39", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel39.Controls.Add(this.grpDTMFCC, 0, 6);
            this.tableLayoutPanel39.Controls.Add(this.groupBox10, 0, 0);
            this.tableLayoutPanel39.Controls.Add(this.groupBox11, 0, 1);
            this.tableLayoutPanel39.Controls.Add(this.groupBox13, 0, 2);
            this.tableLayoutPanel39.Controls.Add(this.groupBox16, 0, 3);
            this.tableLayoutPanel39.Controls.Add(this.groupBox15, 0, 4);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            // 
            // grpDTMFCC
            // 
            resources.ApplyResources(this.grpDTMFCC, "grpDTMFCC");
            this.grpDTMFCC.Controls.Add(this.tableLayoutPanel41);
            this.grpDTMFCC.Name = "grpDTMFCC";
            this.grpDTMFCC.TabStop = false;
            // 
            // tableLayoutPanel41
            // 
            resources.ApplyResources(this.tableLayoutPanel41, "tableLayoutPanel41", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel41.Controls.Add(this.chkDTMFCallCtrl, 0, 0);
            this.tableLayoutPanel41.Controls.Add(this.cbDTMFCallCtrl, 1, 0);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            // 
            // chkDTMFCallCtrl
            // 
            resources.ApplyResources(this.chkDTMFCallCtrl, "chkDTMFCallCtrl");
            this.chkDTMFCallCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "dtmf_call_ctrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDTMFCallCtrl.Name = "chkDTMFCallCtrl";
            this.chkDTMFCallCtrl.UseVisualStyleBackColor = true;
            // 
            // cbDTMFCallCtrl
            // 
            resources.ApplyResources(this.cbDTMFCallCtrl, "cbDTMFCallCtrl");
            this.cbDTMFCallCtrl.BackColor = System.Drawing.SystemColors.Window;
            this.cbDTMFCallCtrl.Conditon = null;
            this.cbDTMFCallCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "dtmf_call_ctrl_conditions", true));
            this.cbDTMFCallCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDTMFCallCtrl.Name = "cbDTMFCallCtrl";
            this.cbDTMFCallCtrl.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.tableLayoutPanel21);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // tableLayoutPanel21
            // 
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel21.Controls.Add(this.NoAnswerTimeConditionCombo, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.NoAnswerTimeEdit, 0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            // 
            // NoAnswerTimeConditionCombo
            // 
            resources.ApplyResources(this.NoAnswerTimeConditionCombo, "NoAnswerTimeConditionCombo");
            this.NoAnswerTimeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.NoAnswerTimeConditionCombo.Conditon = null;
            this.NoAnswerTimeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "no_answer_time_conditions", true));
            this.NoAnswerTimeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoAnswerTimeConditionCombo.Name = "NoAnswerTimeConditionCombo";
            this.NoAnswerTimeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // NoAnswerTimeEdit
            // 
            resources.ApplyResources(this.NoAnswerTimeEdit, "NoAnswerTimeEdit");
            this.NoAnswerTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserRightsBindingSource, "no_answer_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NoAnswerTimeEdit.Name = "NoAnswerTimeEdit";
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.tableLayoutPanel22);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // tableLayoutPanel22
            // 
            resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel22.Controls.Add(this.TransferReturnTimeConditionCombo, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.WrapUpTimeEdit, 0, 0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            // 
            // TransferReturnTimeConditionCombo
            // 
            resources.ApplyResources(this.TransferReturnTimeConditionCombo, "TransferReturnTimeConditionCombo");
            this.TransferReturnTimeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.TransferReturnTimeConditionCombo.Conditon = null;
            this.TransferReturnTimeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "transfer_return_time_conditions", true));
            this.TransferReturnTimeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransferReturnTimeConditionCombo.Name = "TransferReturnTimeConditionCombo";
            this.TransferReturnTimeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // WrapUpTimeEdit
            // 
            resources.ApplyResources(this.WrapUpTimeEdit, "WrapUpTimeEdit");
            this.WrapUpTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserRightsBindingSource, "transfer_return_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.WrapUpTimeEdit.Name = "WrapUpTimeEdit";
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.tableLayoutPanel23);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // tableLayoutPanel23
            // 
            resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel23.Controls.Add(this.WrapUpTimeConditionCombo, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.TransferReturnTimeEdit, 0, 0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            // 
            // WrapUpTimeConditionCombo
            // 
            resources.ApplyResources(this.WrapUpTimeConditionCombo, "WrapUpTimeConditionCombo");
            this.WrapUpTimeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.WrapUpTimeConditionCombo.Conditon = null;
            this.WrapUpTimeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "wrap_up_time_conditions", true));
            this.WrapUpTimeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WrapUpTimeConditionCombo.Name = "WrapUpTimeConditionCombo";
            this.WrapUpTimeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // TransferReturnTimeEdit
            // 
            resources.ApplyResources(this.TransferReturnTimeEdit, "TransferReturnTimeEdit");
            this.TransferReturnTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserRightsBindingSource, "wrap_up_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TransferReturnTimeEdit.Name = "TransferReturnTimeEdit";
            // 
            // groupBox16
            // 
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.tableLayoutPanel26);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // tableLayoutPanel26
            // 
            resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel26.Controls.Add(this.CallWaitingOnCheckbox, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.CallWaitingOnConditionCombo, 1, 0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            // 
            // CallWaitingOnCheckbox
            // 
            resources.ApplyResources(this.CallWaitingOnCheckbox, "CallWaitingOnCheckbox");
            this.CallWaitingOnCheckbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "call_waiting_on", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CallWaitingOnCheckbox.Name = "CallWaitingOnCheckbox";
            this.CallWaitingOnCheckbox.UseVisualStyleBackColor = true;
            // 
            // CallWaitingOnConditionCombo
            // 
            resources.ApplyResources(this.CallWaitingOnConditionCombo, "CallWaitingOnConditionCombo");
            this.CallWaitingOnConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.CallWaitingOnConditionCombo.Conditon = null;
            this.CallWaitingOnConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "call_waiting_conditions", true));
            this.CallWaitingOnConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallWaitingOnConditionCombo.Name = "CallWaitingOnConditionCombo";
            this.CallWaitingOnConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.tableLayoutPanel25);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // tableLayoutPanel25
            // 
            resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel25.Controls.Add(this.BusyOnHeldConditionCombo, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.BusyOnHeldCheckBox, 0, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // BusyOnHeldConditionCombo
            // 
            resources.ApplyResources(this.BusyOnHeldConditionCombo, "BusyOnHeldConditionCombo");
            this.BusyOnHeldConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.BusyOnHeldConditionCombo.Conditon = null;
            this.BusyOnHeldConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "busy_on_held_conditions", true));
            this.BusyOnHeldConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BusyOnHeldConditionCombo.Name = "BusyOnHeldConditionCombo";
            this.BusyOnHeldConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // BusyOnHeldCheckBox
            // 
            resources.ApplyResources(this.BusyOnHeldCheckBox, "BusyOnHeldCheckBox");
            this.BusyOnHeldCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "busy_on_held", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BusyOnHeldCheckBox.Name = "BusyOnHeldCheckBox";
            this.BusyOnHeldCheckBox.UseVisualStyleBackColor = true;
            // 
            // PermissionsPage
            // 
            resources.ApplyResources(this.PermissionsPage, "PermissionsPage");
            this.PermissionsPage.Controls.Add(this.UserRightsSupSettings_TLP);
            this.PermissionsPage.Name = "PermissionsPage";
            this.PermissionsPage.UseVisualStyleBackColor = true;
            // 
            // UserRightsSupSettings_TLP
            // 
            resources.ApplyResources(this.UserRightsSupSettings_TLP, "UserRightsSupSettings_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.UserRightsSupSettings_TLP.Controls.Add(this.OutGoingCallBar_GroupBox, 0, 8);
            this.UserRightsSupSettings_TLP.Controls.Add(this.grpACW, 0, 7);
            this.UserRightsSupSettings_TLP.Controls.Add(this.grpCSR, 0, 6);
            this.UserRightsSupSettings_TLP.Controls.Add(this.Intrusion_groupBox, 0, 1);
            this.UserRightsSupSettings_TLP.Controls.Add(this.InhibitOffSwitch_GroupBox, 0, 5);
            this.UserRightsSupSettings_TLP.Controls.Add(this.ForceAuthCode_groupBox, 0, 4);
            this.UserRightsSupSettings_TLP.Controls.Add(this.ForceLogin_GroupBox, 0, 2);
            this.UserRightsSupSettings_TLP.Controls.Add(this.ForceAccountCode_GroupBox, 0, 3);
            this.UserRightsSupSettings_TLP.Controls.Add(this.CoverageGroup_GroupBox, 0, 9);
            this.UserRightsSupSettings_TLP.Name = "UserRightsSupSettings_TLP";
            // 
            // OutGoingCallBar_GroupBox
            // 
            resources.ApplyResources(this.OutGoingCallBar_GroupBox, "OutGoingCallBar_GroupBox");
            this.UserRightsSupSettings_TLP.SetColumnSpan(this.OutGoingCallBar_GroupBox, 2);
            this.OutGoingCallBar_GroupBox.Controls.Add(this.OutgoingCallBar_TLP);
            this.OutGoingCallBar_GroupBox.Name = "OutGoingCallBar_GroupBox";
            this.OutGoingCallBar_GroupBox.TabStop = false;
            // 
            // OutgoingCallBar_TLP
            // 
            resources.ApplyResources(this.OutgoingCallBar_TLP, "OutgoingCallBar_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.OutgoingCallBar_TLP.Controls.Add(this.EnableOutcallBar_combo, 1, 0);
            this.OutgoingCallBar_TLP.Controls.Add(this.checkBox1, 0, 0);
            this.OutgoingCallBar_TLP.Name = "OutgoingCallBar_TLP";
            // 
            // EnableOutcallBar_combo
            // 
            this.EnableOutcallBar_combo.BackColor = System.Drawing.SystemColors.Window;
            this.EnableOutcallBar_combo.Conditon = null;
            this.EnableOutcallBar_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "outgoing_call_bar_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.EnableOutcallBar_combo, "EnableOutcallBar_combo");
            this.EnableOutcallBar_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableOutcallBar_combo.Name = "EnableOutcallBar_combo";
            this.EnableOutcallBar_combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "CallBar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // grpACW
            // 
            resources.ApplyResources(this.grpACW, "grpACW");
            this.grpACW.Controls.Add(this.AfterCallWork_TLP);
            this.grpACW.Name = "grpACW";
            this.grpACW.TabStop = false;
            // 
            // AfterCallWork_TLP
            // 
            resources.ApplyResources(this.AfterCallWork_TLP, "AfterCallWork_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.AfterCallWork_TLP.Controls.Add(this.cbACWTime, 1, 0);
            this.AfterCallWork_TLP.Controls.Add(this.cbACWAuto, 1, 1);
            this.AfterCallWork_TLP.Controls.Add(this.chkACWAuto, 0, 1);
            this.AfterCallWork_TLP.Controls.Add(this.numACWTime, 0, 0);
            this.AfterCallWork_TLP.Controls.Add(this.cbACWControl, 1, 2);
            this.AfterCallWork_TLP.Controls.Add(this.chkACWControl, 0, 2);
            this.AfterCallWork_TLP.Name = "AfterCallWork_TLP";
            // 
            // cbACWTime
            // 
            this.cbACWTime.BackColor = System.Drawing.SystemColors.Window;
            this.cbACWTime.Conditon = null;
            this.cbACWTime.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "acw_time_conditions", true));
            resources.ApplyResources(this.cbACWTime, "cbACWTime");
            this.cbACWTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbACWTime.Name = "cbACWTime";
            this.cbACWTime.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // cbACWAuto
            // 
            this.cbACWAuto.BackColor = System.Drawing.SystemColors.Window;
            this.cbACWAuto.Conditon = null;
            this.cbACWAuto.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "acw_auto_conditions", true));
            resources.ApplyResources(this.cbACWAuto, "cbACWAuto");
            this.cbACWAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbACWAuto.Name = "cbACWAuto";
            this.cbACWAuto.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // chkACWAuto
            // 
            resources.ApplyResources(this.chkACWAuto, "chkACWAuto");
            this.chkACWAuto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "acw_auto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkACWAuto.Name = "chkACWAuto";
            this.chkACWAuto.UseVisualStyleBackColor = true;
            // 
            // numACWTime
            // 
            this.numACWTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserRightsBindingSource, "acw_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numACWTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numACWTime.IncrementToOff = false;
            resources.ApplyResources(this.numACWTime, "numACWTime");
            this.numACWTime.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numACWTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numACWTime.Name = "numACWTime";
            this.numACWTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbACWControl
            // 
            this.cbACWControl.BackColor = System.Drawing.SystemColors.Window;
            this.cbACWControl.Conditon = null;
            this.cbACWControl.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "acw_control_conditions", true));
            resources.ApplyResources(this.cbACWControl, "cbACWControl");
            this.cbACWControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbACWControl.Name = "cbACWControl";
            this.cbACWControl.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // chkACWControl
            // 
            resources.ApplyResources(this.chkACWControl, "chkACWControl");
            this.chkACWControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "acw_control", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkACWControl.Name = "chkACWControl";
            this.chkACWControl.UseVisualStyleBackColor = true;
            // 
            // grpCSR
            // 
            resources.ApplyResources(this.grpCSR, "grpCSR");
            this.grpCSR.Controls.Add(this.SBCCAgent_TLP);
            this.grpCSR.Name = "grpCSR";
            this.grpCSR.TabStop = false;
            // 
            // SBCCAgent_TLP
            // 
            resources.ApplyResources(this.SBCCAgent_TLP, "SBCCAgent_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.SBCCAgent_TLP.Controls.Add(this.chkCSR, 0, 0);
            this.SBCCAgent_TLP.Controls.Add(this.cbCSR, 1, 0);
            this.SBCCAgent_TLP.Name = "SBCCAgent_TLP";
            // 
            // chkCSR
            // 
            resources.ApplyResources(this.chkCSR, "chkCSR");
            this.chkCSR.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "csr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCSR.Name = "chkCSR";
            this.chkCSR.UseVisualStyleBackColor = true;
            this.chkCSR.CheckedChanged += new System.EventHandler(this.SBCCAgentStatusChanged);
            // 
            // cbCSR
            // 
            this.cbCSR.BackColor = System.Drawing.SystemColors.Window;
            this.cbCSR.Conditon = null;
            this.cbCSR.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "csr_conditions", true));
            resources.ApplyResources(this.cbCSR, "cbCSR");
            this.cbCSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCSR.Name = "cbCSR";
            this.cbCSR.ConditionChanged += new System.EventHandler(this.SBCCAgentStatusChanged);
            // 
            // Intrusion_groupBox
            // 
            resources.ApplyResources(this.Intrusion_groupBox, "Intrusion_groupBox");
            this.Intrusion_groupBox.Controls.Add(this.Intrusion_TLP);
            this.Intrusion_groupBox.Name = "Intrusion_groupBox";
            this.Intrusion_groupBox.TabStop = false;
            // 
            // Intrusion_TLP
            // 
            resources.ApplyResources(this.Intrusion_TLP, "Intrusion_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Intrusion_TLP.Controls.Add(this.checkBox9, 0, 0);
            this.Intrusion_TLP.Controls.Add(this.CannotBeIntrudedConditionCombo, 1, 1);
            this.Intrusion_TLP.Controls.Add(this.CanIntrudeConditionCombo, 1, 0);
            this.Intrusion_TLP.Controls.Add(this.CannotBeIntrudedCheckBox, 0, 1);
            this.Intrusion_TLP.Controls.Add(this.chkDenyAutoIntercomCalls, 0, 3);
            this.Intrusion_TLP.Controls.Add(this.DenyAutoIntercomCallsConditionCombo, 1, 3);
            this.Intrusion_TLP.Name = "Intrusion_TLP";
            // 
            // checkBox9
            // 
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "can_intrude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // CannotBeIntrudedConditionCombo
            // 
            this.CannotBeIntrudedConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.CannotBeIntrudedConditionCombo.Conditon = null;
            this.CannotBeIntrudedConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "cannot_be_intruded_conditions", true));
            resources.ApplyResources(this.CannotBeIntrudedConditionCombo, "CannotBeIntrudedConditionCombo");
            this.CannotBeIntrudedConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CannotBeIntrudedConditionCombo.Name = "CannotBeIntrudedConditionCombo";
            this.CannotBeIntrudedConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CanIntrudeConditionCombo
            // 
            this.CanIntrudeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.CanIntrudeConditionCombo.Conditon = null;
            this.CanIntrudeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "can_intrude_conditions", true));
            resources.ApplyResources(this.CanIntrudeConditionCombo, "CanIntrudeConditionCombo");
            this.CanIntrudeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CanIntrudeConditionCombo.Name = "CanIntrudeConditionCombo";
            this.CanIntrudeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CannotBeIntrudedCheckBox
            // 
            resources.ApplyResources(this.CannotBeIntrudedCheckBox, "CannotBeIntrudedCheckBox");
            this.CannotBeIntrudedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "cannot_be_intruded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CannotBeIntrudedCheckBox.Name = "CannotBeIntrudedCheckBox";
            this.CannotBeIntrudedCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkDenyAutoIntercomCalls
            // 
            resources.ApplyResources(this.chkDenyAutoIntercomCalls, "chkDenyAutoIntercomCalls");
            this.chkDenyAutoIntercomCalls.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "AutoIntDeny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDenyAutoIntercomCalls.Name = "chkDenyAutoIntercomCalls";
            this.chkDenyAutoIntercomCalls.UseVisualStyleBackColor = true;
            // 
            // DenyAutoIntercomCallsConditionCombo
            // 
            this.DenyAutoIntercomCallsConditionCombo.Conditon = null;
            this.DenyAutoIntercomCallsConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "AutoIntDeny_conditions", true));
            resources.ApplyResources(this.DenyAutoIntercomCallsConditionCombo, "DenyAutoIntercomCallsConditionCombo");
            this.DenyAutoIntercomCallsConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DenyAutoIntercomCallsConditionCombo.FormattingEnabled = true;
            this.DenyAutoIntercomCallsConditionCombo.Name = "DenyAutoIntercomCallsConditionCombo";
            this.DenyAutoIntercomCallsConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // InhibitOffSwitch_GroupBox
            // 
            resources.ApplyResources(this.InhibitOffSwitch_GroupBox, "InhibitOffSwitch_GroupBox");
            this.InhibitOffSwitch_GroupBox.Controls.Add(this.InhibitOffSwitch_TLP);
            this.InhibitOffSwitch_GroupBox.Name = "InhibitOffSwitch_GroupBox";
            this.InhibitOffSwitch_GroupBox.TabStop = false;
            // 
            // InhibitOffSwitch_TLP
            // 
            resources.ApplyResources(this.InhibitOffSwitch_TLP, "InhibitOffSwitch_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.InhibitOffSwitch_TLP.Controls.Add(this.InhibitOffSwitchCallCheckbox, 0, 0);
            this.InhibitOffSwitch_TLP.Controls.Add(this.InhibitOffSwitchConditionCombo, 1, 0);
            this.InhibitOffSwitch_TLP.Name = "InhibitOffSwitch_TLP";
            // 
            // InhibitOffSwitchCallCheckbox
            // 
            resources.ApplyResources(this.InhibitOffSwitchCallCheckbox, "InhibitOffSwitchCallCheckbox");
            this.InhibitOffSwitchCallCheckbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "to_external", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.InhibitOffSwitchCallCheckbox.Name = "InhibitOffSwitchCallCheckbox";
            this.InhibitOffSwitchCallCheckbox.UseVisualStyleBackColor = true;
            // 
            // InhibitOffSwitchConditionCombo
            // 
            this.InhibitOffSwitchConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.InhibitOffSwitchConditionCombo.Conditon = null;
            this.InhibitOffSwitchConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "to_external_conditions", true));
            resources.ApplyResources(this.InhibitOffSwitchConditionCombo, "InhibitOffSwitchConditionCombo");
            this.InhibitOffSwitchConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InhibitOffSwitchConditionCombo.Name = "InhibitOffSwitchConditionCombo";
            this.InhibitOffSwitchConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // ForceAuthCode_groupBox
            // 
            resources.ApplyResources(this.ForceAuthCode_groupBox, "ForceAuthCode_groupBox");
            this.ForceAuthCode_groupBox.Controls.Add(this.ForceAuthCode_TLP);
            this.ForceAuthCode_groupBox.Name = "ForceAuthCode_groupBox";
            this.ForceAuthCode_groupBox.TabStop = false;
            // 
            // ForceAuthCode_TLP
            // 
            resources.ApplyResources(this.ForceAuthCode_TLP, "ForceAuthCode_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.ForceAuthCode_TLP.Controls.Add(this.ForceAuthCode_checkBox, 0, 0);
            this.ForceAuthCode_TLP.Controls.Add(this.ForceAuthCode_conditionCombo, 1, 0);
            this.ForceAuthCode_TLP.Name = "ForceAuthCode_TLP";
            // 
            // ForceAuthCode_checkBox
            // 
            resources.ApplyResources(this.ForceAuthCode_checkBox, "ForceAuthCode_checkBox");
            this.ForceAuthCode_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "forceauthcode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForceAuthCode_checkBox.Name = "ForceAuthCode_checkBox";
            this.ForceAuthCode_checkBox.UseVisualStyleBackColor = true;
            // 
            // ForceAuthCode_conditionCombo
            // 
            this.ForceAuthCode_conditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.ForceAuthCode_conditionCombo.Conditon = null;
            this.ForceAuthCode_conditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "force_auth_code_conditions", true));
            resources.ApplyResources(this.ForceAuthCode_conditionCombo, "ForceAuthCode_conditionCombo");
            this.ForceAuthCode_conditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ForceAuthCode_conditionCombo.Name = "ForceAuthCode_conditionCombo";
            this.ForceAuthCode_conditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // ForceLogin_GroupBox
            // 
            resources.ApplyResources(this.ForceLogin_GroupBox, "ForceLogin_GroupBox");
            this.ForceLogin_GroupBox.Controls.Add(this.ForceLogin_TLP);
            this.ForceLogin_GroupBox.Name = "ForceLogin_GroupBox";
            this.ForceLogin_GroupBox.TabStop = false;
            // 
            // ForceLogin_TLP
            // 
            resources.ApplyResources(this.ForceLogin_TLP, "ForceLogin_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.ForceLogin_TLP.Controls.Add(this.ForceLoginConditionCombo, 1, 0);
            this.ForceLogin_TLP.Controls.Add(this.ForceLoginCheckBox, 0, 0);
            this.ForceLogin_TLP.Name = "ForceLogin_TLP";
            // 
            // ForceLoginConditionCombo
            // 
            this.ForceLoginConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.ForceLoginConditionCombo.Conditon = null;
            this.ForceLoginConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "login_conditions", true));
            resources.ApplyResources(this.ForceLoginConditionCombo, "ForceLoginConditionCombo");
            this.ForceLoginConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ForceLoginConditionCombo.Name = "ForceLoginConditionCombo";
            this.ForceLoginConditionCombo.ConditionChanged += new System.EventHandler(this.SBCCAgentStatusChanged);
            // 
            // ForceLoginCheckBox
            // 
            resources.ApplyResources(this.ForceLoginCheckBox, "ForceLoginCheckBox");
            this.ForceLoginCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "ForceLogin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForceLoginCheckBox.Name = "ForceLoginCheckBox";
            this.ForceLoginCheckBox.UseVisualStyleBackColor = true;
            this.ForceLoginCheckBox.CheckedChanged += new System.EventHandler(this.SBCCAgentStatusChanged);
            // 
            // ForceAccountCode_GroupBox
            // 
            resources.ApplyResources(this.ForceAccountCode_GroupBox, "ForceAccountCode_GroupBox");
            this.ForceAccountCode_GroupBox.Controls.Add(this.ForceAccountCode_TLP);
            this.ForceAccountCode_GroupBox.Name = "ForceAccountCode_GroupBox";
            this.ForceAccountCode_GroupBox.TabStop = false;
            // 
            // ForceAccountCode_TLP
            // 
            resources.ApplyResources(this.ForceAccountCode_TLP, "ForceAccountCode_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.ForceAccountCode_TLP.Controls.Add(this.ForceAccountCodeCheckBox, 0, 0);
            this.ForceAccountCode_TLP.Controls.Add(this.AccountCodeConditionCombo, 1, 0);
            this.ForceAccountCode_TLP.Name = "ForceAccountCode_TLP";
            // 
            // ForceAccountCodeCheckBox
            // 
            resources.ApplyResources(this.ForceAccountCodeCheckBox, "ForceAccountCodeCheckBox");
            this.ForceAccountCodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "forceaccountcode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForceAccountCodeCheckBox.Name = "ForceAccountCodeCheckBox";
            this.ForceAccountCodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // AccountCodeConditionCombo
            // 
            this.AccountCodeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.AccountCodeConditionCombo.Conditon = null;
            this.AccountCodeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "force_account_code_conditions", true));
            resources.ApplyResources(this.AccountCodeConditionCombo, "AccountCodeConditionCombo");
            this.AccountCodeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccountCodeConditionCombo.Name = "AccountCodeConditionCombo";
            this.AccountCodeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CoverageGroup_GroupBox
            // 
            resources.ApplyResources(this.CoverageGroup_GroupBox, "CoverageGroup_GroupBox");
            this.CoverageGroup_GroupBox.Controls.Add(this.CoverageGroup_TLP);
            this.CoverageGroup_GroupBox.Name = "CoverageGroup_GroupBox";
            this.CoverageGroup_GroupBox.TabStop = false;
            // 
            // CoverageGroup_TLP
            // 
            resources.ApplyResources(this.CoverageGroup_TLP, "CoverageGroup_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.CoverageGroup_TLP.Controls.Add(this.CoverageGroupCondition_combo, 1, 0);
            this.CoverageGroup_TLP.Controls.Add(this.CoverageGroup_combobox, 0, 0);
            this.CoverageGroup_TLP.Name = "CoverageGroup_TLP";
            // 
            // CoverageGroupCondition_combo
            // 
            this.CoverageGroupCondition_combo.BackColor = System.Drawing.SystemColors.Window;
            this.CoverageGroupCondition_combo.Conditon = null;
            this.CoverageGroupCondition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "coverageGroup_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.CoverageGroupCondition_combo, "CoverageGroupCondition_combo");
            this.CoverageGroupCondition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoverageGroupCondition_combo.Name = "CoverageGroupCondition_combo";
            this.CoverageGroupCondition_combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CoverageGroup_combobox
            // 
            this.CoverageGroup_combobox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserRightsBindingSource, "CoverageGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CoverageGroup_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoverageGroup_combobox.FormattingEnabled = true;
            resources.ApplyResources(this.CoverageGroup_combobox, "CoverageGroup_combobox");
            this.CoverageGroup_combobox.Name = "CoverageGroup_combobox";
            this.CoverageGroup_combobox.SelectedIndexChanged += new System.EventHandler(this.ItemChanged);
            // 
            // MultiLinePage
            // 
            resources.ApplyResources(this.MultiLinePage, "MultiLinePage");
            this.MultiLinePage.Controls.Add(this.tableLayoutPanel42);
            this.MultiLinePage.Name = "MultiLinePage";
            this.MultiLinePage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel42
            // 
            resources.ApplyResources(this.tableLayoutPanel42, "tableLayoutPanel42", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel42.Controls.Add(this.groupBox12, 0, 0);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.tableLayoutPanel24);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // tableLayoutPanel24
            // 
            resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel24.Controls.Add(this.IndividualCoverageTimeConditionCombo, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.CoverageTimeEdit, 0, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // IndividualCoverageTimeConditionCombo
            // 
            resources.ApplyResources(this.IndividualCoverageTimeConditionCombo, "IndividualCoverageTimeConditionCombo");
            this.IndividualCoverageTimeConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.IndividualCoverageTimeConditionCombo.Conditon = null;
            this.IndividualCoverageTimeConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "coverage_conditions", true));
            this.IndividualCoverageTimeConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IndividualCoverageTimeConditionCombo.Name = "IndividualCoverageTimeConditionCombo";
            this.IndividualCoverageTimeConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CoverageTimeEdit
            // 
            resources.ApplyResources(this.CoverageTimeEdit, "CoverageTimeEdit");
            this.CoverageTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserRightsBindingSource, "coverage_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CoverageTimeEdit.Name = "CoverageTimeEdit";
            // 
            // CallLogTab
            // 
            resources.ApplyResources(this.CallLogTab, "CallLogTab");
            this.CallLogTab.Controls.Add(this.CallLog_TLP);
            this.CallLogTab.Name = "CallLogTab";
            this.CallLogTab.UseVisualStyleBackColor = true;
            // 
            // CallLog_TLP
            // 
            resources.ApplyResources(this.CallLog_TLP, "CallLog_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.CallLog_TLP.Controls.Add(this.gbDeleteEntries, 0, 1);
            this.CallLog_TLP.Controls.Add(this.LOGHGCalls_gb, 0, 1);
            this.CallLog_TLP.Controls.Add(this.CentralisedLogging_gb, 0, 0);
            this.CallLog_TLP.Name = "CallLog_TLP";
            // 
            // gbDeleteEntries
            // 
            resources.ApplyResources(this.gbDeleteEntries, "gbDeleteEntries");
            this.gbDeleteEntries.Controls.Add(this.tlpDeleteEntries);
            this.gbDeleteEntries.Name = "gbDeleteEntries";
            this.gbDeleteEntries.TabStop = false;
            // 
            // tlpDeleteEntries
            // 
            resources.ApplyResources(this.tlpDeleteEntries, "tlpDeleteEntries", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpDeleteEntries.Controls.Add(this.DeleteEntries_Condition_Combo, 4, 0);
            this.tlpDeleteEntries.Controls.Add(this.TimeOffSetDeleteEntriesHours, 0, 0);
            this.tlpDeleteEntries.Controls.Add(this.TimeOffSetDeleteEntriesMinutes, 2, 0);
            this.tlpDeleteEntries.Controls.Add(this.lbHours, 1, 0);
            this.tlpDeleteEntries.Controls.Add(this.lbMinutes, 3, 0);
            this.tlpDeleteEntries.Name = "tlpDeleteEntries";
            // 
            // DeleteEntries_Condition_Combo
            // 
            this.DeleteEntries_Condition_Combo.BackColor = System.Drawing.SystemColors.Window;
            this.DeleteEntries_Condition_Combo.Conditon = null;
            this.DeleteEntries_Condition_Combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "CallLogTimeout_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.DeleteEntries_Condition_Combo, "DeleteEntries_Condition_Combo");
            this.DeleteEntries_Condition_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeleteEntries_Condition_Combo.Name = "DeleteEntries_Condition_Combo";
            this.DeleteEntries_Condition_Combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // TimeOffSetDeleteEntriesHours
            // 
            this.TimeOffSetDeleteEntriesHours.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TimeOffSetDeleteEntriesHours.IncrementToOff = false;
            resources.ApplyResources(this.TimeOffSetDeleteEntriesHours, "TimeOffSetDeleteEntriesHours");
            this.TimeOffSetDeleteEntriesHours.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TimeOffSetDeleteEntriesHours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.TimeOffSetDeleteEntriesHours.Name = "TimeOffSetDeleteEntriesHours";
            this.TimeOffSetDeleteEntriesHours.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TimeOffSetDeleteEntriesHours.TextChanged += new System.EventHandler(this.ItemChanged);
            // 
            // TimeOffSetDeleteEntriesMinutes
            // 
            this.TimeOffSetDeleteEntriesMinutes.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TimeOffSetDeleteEntriesMinutes.IncrementToOff = false;
            resources.ApplyResources(this.TimeOffSetDeleteEntriesMinutes, "TimeOffSetDeleteEntriesMinutes");
            this.TimeOffSetDeleteEntriesMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.TimeOffSetDeleteEntriesMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.TimeOffSetDeleteEntriesMinutes.Name = "TimeOffSetDeleteEntriesMinutes";
            this.TimeOffSetDeleteEntriesMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TimeOffSetDeleteEntriesMinutes.TextChanged += new System.EventHandler(this.ItemChanged);
            // 
            // lbHours
            // 
            resources.ApplyResources(this.lbHours, "lbHours");
            this.lbHours.Name = "lbHours";
            // 
            // lbMinutes
            // 
            resources.ApplyResources(this.lbMinutes, "lbMinutes");
            this.lbMinutes.Name = "lbMinutes";
            // 
            // LOGHGCalls_gb
            // 
            resources.ApplyResources(this.LOGHGCalls_gb, "LOGHGCalls_gb");
            this.LOGHGCalls_gb.Controls.Add(this.tableLayoutPanel2);
            this.LOGHGCalls_gb.Name = "LOGHGCalls_gb";
            this.LOGHGCalls_gb.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.LogMissedCallsFromHGs_LV, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.loghgcalls_conditionCombo, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // LogMissedCallsFromHGs_LV
            // 
            this.LogMissedCallsFromHGs_LV.CheckBoxes = true;
            this.LogMissedCallsFromHGs_LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LogMissedCallsFromHG_GroupCol});
            this.tableLayoutPanel2.SetColumnSpan(this.LogMissedCallsFromHGs_LV, 2);
            resources.ApplyResources(this.LogMissedCallsFromHGs_LV, "LogMissedCallsFromHGs_LV");
            this.LogMissedCallsFromHGs_LV.Name = "LogMissedCallsFromHGs_LV";
            this.LogMissedCallsFromHGs_LV.UseCompatibleStateImageBehavior = false;
            this.LogMissedCallsFromHGs_LV.View = System.Windows.Forms.View.Details;
            this.LogMissedCallsFromHGs_LV.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ItemChanged);
            // 
            // LogMissedCallsFromHG_GroupCol
            // 
            resources.ApplyResources(this.LogMissedCallsFromHG_GroupCol, "LogMissedCallsFromHG_GroupCol");
            // 
            // loghgcalls_conditionCombo
            // 
            this.loghgcalls_conditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.loghgcalls_conditionCombo.Conditon = null;
            this.loghgcalls_conditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "LogMissedCallsForHG_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.loghgcalls_conditionCombo, "loghgcalls_conditionCombo");
            this.loghgcalls_conditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loghgcalls_conditionCombo.Name = "loghgcalls_conditionCombo";
            this.loghgcalls_conditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CentralisedLogging_gb
            // 
            resources.ApplyResources(this.CentralisedLogging_gb, "CentralisedLogging_gb");
            this.CentralisedLogging_gb.Controls.Add(this.CentralisedLogging_TLP);
            this.CentralisedLogging_gb.Name = "CentralisedLogging_gb";
            this.CentralisedLogging_gb.TabStop = false;
            // 
            // CentralisedLogging_TLP
            // 
            resources.ApplyResources(this.CentralisedLogging_TLP, "CentralisedLogging_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.CentralisedLogging_TLP.Controls.Add(this.CentralisedLogging_condition_combo, 1, 0);
            this.CentralisedLogging_TLP.Controls.Add(this.CentralisedLogging_combo, 0, 0);
            this.CentralisedLogging_TLP.Name = "CentralisedLogging_TLP";
            // 
            // CentralisedLogging_condition_combo
            // 
            this.CentralisedLogging_condition_combo.BackColor = System.Drawing.SystemColors.Window;
            this.CentralisedLogging_condition_combo.Conditon = null;
            this.CentralisedLogging_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "CallLoggingCentralised_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.CentralisedLogging_condition_combo, "CentralisedLogging_condition_combo");
            this.CentralisedLogging_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CentralisedLogging_condition_combo.Name = "CentralisedLogging_condition_combo";
            this.CentralisedLogging_condition_combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // CentralisedLogging_combo
            // 
            managedCentralisedCallLogging1.Native = default(CentralisedCallLogEnum);
            this.CentralisedLogging_combo.BoundSelectedItem = managedCentralisedCallLogging1;
            this.CentralisedLogging_combo.DataBindings.Add(new System.Windows.Forms.Binding("BoundSelectedItem", this.managedCfgUserRightsBindingSource, "CallLoggingCentralised", true));
            this.CentralisedLogging_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CentralisedLogging_combo.Items.AddRange(new object[] {
            resources.GetString("CentralisedLogging_combo.Items"),
            resources.GetString("CentralisedLogging_combo.Items1"),
            resources.GetString("CentralisedLogging_combo.Items2")});
            resources.ApplyResources(this.CentralisedLogging_combo, "CentralisedLogging_combo");
            this.CentralisedLogging_combo.Name = "CentralisedLogging_combo";
            this.CentralisedLogging_combo.SelectedIndexChanged += new System.EventHandler(this.CentralisedLogging_combo_SelectedIndexChanged);
            // 
            // RightsMembershipPage
            // 
            this.RightsMembershipPage.Controls.Add(this.UserMembershipTabControl);
            resources.ApplyResources(this.RightsMembershipPage, "RightsMembershipPage");
            this.RightsMembershipPage.Name = "RightsMembershipPage";
            this.RightsMembershipPage.UseVisualStyleBackColor = true;
            // 
            // UserMembershipTabControl
            // 
            this.UserMembershipTabControl.Controls.Add(this.tabPage2);
            this.UserMembershipTabControl.Controls.Add(this.UsersNightServiceMembership);
            resources.ApplyResources(this.UserMembershipTabControl, "UserMembershipTabControl");
            this.UserMembershipTabControl.Name = "UserMembershipTabControl";
            this.UserMembershipTabControl.SelectedIndex = 0;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.tableLayoutPanel36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel36
            // 
            resources.ApplyResources(this.tableLayoutPanel36, "tableLayoutPanel36", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel36.Controls.Add(this.UserListView, 0, 0);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            // 
            // UserListView
            // 
            this.UserListView.CheckBoxes = true;
            this.UserListView.FillLastColumn = false;
            this.UserListView.FullRowSelect = true;
            this.UserListView.HideSelection = false;
            resources.ApplyResources(this.UserListView, "UserListView");
            this.UserListView.Name = "UserListView";
            this.UserListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.UserListView.UseCompatibleStateImageBehavior = false;
            this.UserListView.View = System.Windows.Forms.View.Details;
            this.UserListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.UserListView_ColumnClick);
            this.UserListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
            this.UserListView.SelectedIndexChanged += new System.EventHandler(this.UserListView_SelectedIndexChanged);
            this.UserListView.SizeChanged += new System.EventHandler(this.UserListView_SizeChanged);
            // 
            // UsersNightServiceMembership
            // 
            resources.ApplyResources(this.UsersNightServiceMembership, "UsersNightServiceMembership");
            this.UsersNightServiceMembership.Controls.Add(this.tableLayoutPanel43);
            this.UsersNightServiceMembership.Name = "UsersNightServiceMembership";
            this.UsersNightServiceMembership.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel43
            // 
            resources.ApplyResources(this.tableLayoutPanel43, "tableLayoutPanel43", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel43.Controls.Add(this.OutOfHoursUserListView, 0, 0);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            // 
            // OutOfHoursUserListView
            // 
            this.OutOfHoursUserListView.CheckBoxes = true;
            this.OutOfHoursUserListView.FillLastColumn = false;
            this.OutOfHoursUserListView.FullRowSelect = true;
            resources.ApplyResources(this.OutOfHoursUserListView, "OutOfHoursUserListView");
            this.OutOfHoursUserListView.MultiSelect = false;
            this.OutOfHoursUserListView.Name = "OutOfHoursUserListView";
            this.OutOfHoursUserListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.OutOfHoursUserListView.UseCompatibleStateImageBehavior = false;
            this.OutOfHoursUserListView.View = System.Windows.Forms.View.Details;
            this.OutOfHoursUserListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.UserListView_ColumnClick);
            this.OutOfHoursUserListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
            this.OutOfHoursUserListView.SelectedIndexChanged += new System.EventHandler(this.UserListView_SelectedIndexChanged);
            this.OutOfHoursUserListView.SizeChanged += new System.EventHandler(this.UserListView_SizeChanged);
            // 
            // VoicemailTab
            // 
            resources.ApplyResources(this.VoicemailTab, "VoicemailTab");
            this.VoicemailTab.Controls.Add(this.Voicemail_TLP);
            this.VoicemailTab.Name = "VoicemailTab";
            this.VoicemailTab.UseVisualStyleBackColor = true;
            // 
            // Voicemail_TLP
            // 
            resources.ApplyResources(this.Voicemail_TLP, "Voicemail_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Voicemail_TLP.Controls.Add(this.DTMF_Breakout_gb, 0, 2);
            this.Voicemail_TLP.Controls.Add(this.VoicemailOn_gb, 0, 0);
            this.Voicemail_TLP.Controls.Add(this.VoicemailRingback_gb, 0, 1);
            this.Voicemail_TLP.Name = "Voicemail_TLP";
            // 
            // DTMF_Breakout_gb
            // 
            resources.ApplyResources(this.DTMF_Breakout_gb, "DTMF_Breakout_gb");
            this.Voicemail_TLP.SetColumnSpan(this.DTMF_Breakout_gb, 5);
            this.DTMF_Breakout_gb.Controls.Add(this.DTMF_Breakout_TLP_Main);
            this.DTMF_Breakout_gb.Name = "DTMF_Breakout_gb";
            this.DTMF_Breakout_gb.TabStop = false;
            // 
            // DTMF_Breakout_TLP_Main
            // 
            resources.ApplyResources(this.DTMF_Breakout_TLP_Main, "DTMF_Breakout_TLP_Main", System.Globalization.CultureInfo.InvariantCulture);
            this.DTMF_Breakout_TLP_Main.Controls.Add(this.DTMF_Breakout_TLP, 0, 0);
            this.DTMF_Breakout_TLP_Main.Controls.Add(this.PageNParkDTMFBreakout, 0, 1);
            this.DTMF_Breakout_TLP_Main.Name = "DTMF_Breakout_TLP_Main";
            // 
            // DTMF_Breakout_TLP
            // 
            resources.ApplyResources(this.DTMF_Breakout_TLP, "DTMF_Breakout_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber1Edit, 1, 0);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber2Edit, 1, 1);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber3Edit, 1, 2);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber1Label, 0, 0);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber2Label, 0, 1);
            this.DTMF_Breakout_TLP.Controls.Add(this.Breakout1_condition_combo, 2, 0);
            this.DTMF_Breakout_TLP.Controls.Add(this.Breakout2_condition_combo, 2, 1);
            this.DTMF_Breakout_TLP.Controls.Add(this.Breakout3_condition_combo, 1, 2);
            this.DTMF_Breakout_TLP.Controls.Add(this.BreakoutNumber3Label, 0, 2);
            this.DTMF_Breakout_TLP.Name = "DTMF_Breakout_TLP";
            // 
            // BreakoutNumber1Edit
            // 
            resources.ApplyResources(this.BreakoutNumber1Edit, "BreakoutNumber1Edit");
            this.BreakoutNumber1Edit.BoundText = "";
            this.BreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("BoundText", this.managedCfgUserRightsBindingSource, "VoicemailReception", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BreakoutNumber1Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.BreakoutNumber1Edit.Name = "BreakoutNumber1Edit";
            // 
            // BreakoutNumber2Edit
            // 
            resources.ApplyResources(this.BreakoutNumber2Edit, "BreakoutNumber2Edit");
            this.BreakoutNumber2Edit.BoundText = "";
            this.BreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("BoundText", this.managedCfgUserRightsBindingSource, "VoicemailReception2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BreakoutNumber2Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.BreakoutNumber2Edit.Name = "BreakoutNumber2Edit";
            // 
            // BreakoutNumber3Edit
            // 
            resources.ApplyResources(this.BreakoutNumber3Edit, "BreakoutNumber3Edit");
            this.BreakoutNumber3Edit.BoundText = "";
            this.BreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("BoundText", this.managedCfgUserRightsBindingSource, "VoicemailReception3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BreakoutNumber3Edit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.BreakoutNumber3Edit.Name = "BreakoutNumber3Edit";
            // 
            // BreakoutNumber1Label
            // 
            resources.ApplyResources(this.BreakoutNumber1Label, "BreakoutNumber1Label");
            this.BreakoutNumber1Label.Name = "BreakoutNumber1Label";
            // 
            // BreakoutNumber2Label
            // 
            resources.ApplyResources(this.BreakoutNumber2Label, "BreakoutNumber2Label");
            this.BreakoutNumber2Label.Name = "BreakoutNumber2Label";
            // 
            // Breakout1_condition_combo
            // 
            resources.ApplyResources(this.Breakout1_condition_combo, "Breakout1_condition_combo");
            this.Breakout1_condition_combo.BackColor = System.Drawing.SystemColors.Window;
            this.Breakout1_condition_combo.Conditon = null;
            this.Breakout1_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "VoicemailReception_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Breakout1_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Breakout1_condition_combo.Name = "Breakout1_condition_combo";
            this.Breakout1_condition_combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // Breakout2_condition_combo
            // 
            resources.ApplyResources(this.Breakout2_condition_combo, "Breakout2_condition_combo");
            this.Breakout2_condition_combo.BackColor = System.Drawing.SystemColors.Window;
            this.Breakout2_condition_combo.Conditon = null;
            this.Breakout2_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "VoicemailReception2_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Breakout2_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Breakout2_condition_combo.Name = "Breakout2_condition_combo";
            this.Breakout2_condition_combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // Breakout3_condition_combo
            // 
            resources.ApplyResources(this.Breakout3_condition_combo, "Breakout3_condition_combo");
            this.Breakout3_condition_combo.BackColor = System.Drawing.SystemColors.Window;
            this.Breakout3_condition_combo.Conditon = null;
            this.Breakout3_condition_combo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "VoicemailReception3_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Breakout3_condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Breakout3_condition_combo.Name = "Breakout3_condition_combo";
            this.Breakout3_condition_combo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // BreakoutNumber3Label
            // 
            resources.ApplyResources(this.BreakoutNumber3Label, "BreakoutNumber3Label");
            this.BreakoutNumber3Label.Name = "BreakoutNumber3Label";
            // 
            // PageNParkDTMFBreakout
            // 
            resources.ApplyResources(this.PageNParkDTMFBreakout, "PageNParkDTMFBreakout");
            this.PageNParkDTMFBreakout.DataRecord = null;
            this.PageNParkDTMFBreakout.Name = "PageNParkDTMFBreakout";
            // 
            // VoicemailOn_gb
            // 
            this.VoicemailOn_gb.Controls.Add(this.VoicemailOn_TLP);
            resources.ApplyResources(this.VoicemailOn_gb, "VoicemailOn_gb");
            this.VoicemailOn_gb.Name = "VoicemailOn_gb";
            this.VoicemailOn_gb.TabStop = false;
            // 
            // VoicemailOn_TLP
            // 
            resources.ApplyResources(this.VoicemailOn_TLP, "VoicemailOn_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.VoicemailOn_TLP.Controls.Add(this.VoiceMailOnCheckBox, 0, 0);
            this.VoicemailOn_TLP.Controls.Add(this.VoicemailConditionCombo, 1, 0);
            this.VoicemailOn_TLP.Name = "VoicemailOn_TLP";
            // 
            // VoiceMailOnCheckBox
            // 
            resources.ApplyResources(this.VoiceMailOnCheckBox, "VoiceMailOnCheckBox");
            this.VoiceMailOnCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "voicemail_on", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoiceMailOnCheckBox.Name = "VoiceMailOnCheckBox";
            this.VoiceMailOnCheckBox.UseVisualStyleBackColor = true;
            // 
            // VoicemailConditionCombo
            // 
            resources.ApplyResources(this.VoicemailConditionCombo, "VoicemailConditionCombo");
            this.VoicemailConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.VoicemailConditionCombo.Conditon = null;
            this.VoicemailConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "voicemail_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoicemailConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VoicemailConditionCombo.Name = "VoicemailConditionCombo";
            this.VoicemailConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // VoicemailRingback_gb
            // 
            this.VoicemailRingback_gb.Controls.Add(this.VoicemailRingBack_TLP);
            resources.ApplyResources(this.VoicemailRingback_gb, "VoicemailRingback_gb");
            this.VoicemailRingback_gb.Name = "VoicemailRingback_gb";
            this.VoicemailRingback_gb.TabStop = false;
            // 
            // VoicemailRingBack_TLP
            // 
            resources.ApplyResources(this.VoicemailRingBack_TLP, "VoicemailRingBack_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.VoicemailRingBack_TLP.Controls.Add(this.VoicemailRingbackConditionCombo, 1, 0);
            this.VoicemailRingBack_TLP.Controls.Add(this.VoiceMailRingBackCheckBox, 0, 0);
            this.VoicemailRingBack_TLP.Name = "VoicemailRingBack_TLP";
            // 
            // VoicemailRingbackConditionCombo
            // 
            resources.ApplyResources(this.VoicemailRingbackConditionCombo, "VoicemailRingbackConditionCombo");
            this.VoicemailRingbackConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.VoicemailRingbackConditionCombo.Conditon = null;
            this.VoicemailRingbackConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "voicemail_ringback_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoicemailRingbackConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VoicemailRingbackConditionCombo.Name = "VoicemailRingbackConditionCombo";
            this.VoicemailRingbackConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // VoiceMailRingBackCheckBox
            // 
            resources.ApplyResources(this.VoiceMailRingBackCheckBox, "VoiceMailRingBackCheckBox");
            this.VoiceMailRingBackCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "voicemail_ringback", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoiceMailRingBackCheckBox.Name = "VoiceMailRingBackCheckBox";
            this.VoiceMailRingBackCheckBox.UseVisualStyleBackColor = true;
            // 
            // tpForwarding
            // 
            this.tpForwarding.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tpForwarding, "tpForwarding");
            this.tpForwarding.Name = "tpForwarding";
            this.tpForwarding.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.grpBlockForwarding, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // grpBlockForwarding
            // 
            resources.ApplyResources(this.grpBlockForwarding, "grpBlockForwarding");
            this.grpBlockForwarding.Controls.Add(this.tableLayoutPanel11);
            this.grpBlockForwarding.Name = "grpBlockForwarding";
            this.grpBlockForwarding.TabStop = false;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel11.Controls.Add(this.chkBlockForwarding, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.BlockForwardingConditionCombo, 1, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // chkBlockForwarding
            // 
            resources.ApplyResources(this.chkBlockForwarding, "chkBlockForwarding");
            this.chkBlockForwarding.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserRightsBindingSource, "BlockForwarding", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkBlockForwarding.Name = "chkBlockForwarding";
            this.chkBlockForwarding.UseVisualStyleBackColor = true;
            // 
            // BlockForwardingConditionCombo
            // 
            resources.ApplyResources(this.BlockForwardingConditionCombo, "BlockForwardingConditionCombo");
            this.BlockForwardingConditionCombo.BackColor = System.Drawing.SystemColors.Window;
            this.BlockForwardingConditionCombo.Conditon = null;
            this.BlockForwardingConditionCombo.DataBindings.Add(new System.Windows.Forms.Binding("Conditon", this.managedCfgUserRightsBindingSource, "BlockForwarding_conditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BlockForwardingConditionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BlockForwardingConditionCombo.Name = "BlockForwardingConditionCombo";
            this.BlockForwardingConditionCombo.ConditionChanged += new System.EventHandler(this.ItemChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.tableLayoutPanel7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.Controls.Add(this.DisableForIntUncondLabel, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.ForwardUncondNumberComboBox, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.ForwardUncondCheckBox, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.ForwardUnconditionalNumber, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.ForwardUnConditional, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.DisableForIntUncondCheckBox, 1, 2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // DisableForIntUncondLabel
            // 
            resources.ApplyResources(this.DisableForIntUncondLabel, "DisableForIntUncondLabel");
            this.DisableForIntUncondLabel.Name = "DisableForIntUncondLabel";
            // 
            // ForwardUncondNumberComboBox
            // 
            resources.ApplyResources(this.ForwardUncondNumberComboBox, "ForwardUncondNumberComboBox");
            this.ForwardUncondNumberComboBox.FormattingEnabled = true;
            this.ForwardUncondNumberComboBox.Name = "ForwardUncondNumberComboBox";
            // 
            // ForwardUncondCheckBox
            // 
            resources.ApplyResources(this.ForwardUncondCheckBox, "ForwardUncondCheckBox");
            this.ForwardUncondCheckBox.Name = "ForwardUncondCheckBox";
            this.ForwardUncondCheckBox.UseVisualStyleBackColor = true;
            // 
            // ForwardUnconditionalNumber
            // 
            resources.ApplyResources(this.ForwardUnconditionalNumber, "ForwardUnconditionalNumber");
            this.ForwardUnconditionalNumber.Name = "ForwardUnconditionalNumber";
            // 
            // ForwardUnConditional
            // 
            resources.ApplyResources(this.ForwardUnConditional, "ForwardUnConditional");
            this.ForwardUnConditional.Name = "ForwardUnConditional";
            // 
            // DisableForIntUncondCheckBox
            // 
            resources.ApplyResources(this.DisableForIntUncondCheckBox, "DisableForIntUncondCheckBox");
            this.DisableForIntUncondCheckBox.Name = "DisableForIntUncondCheckBox";
            this.DisableForIntUncondCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.tableLayoutPanel8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel8.Controls.Add(this.ForwardBusyNoAnsNumberComboBox, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.ForwardOnNoAnsCheckBox, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.FowardOnBusy, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.ForwardOnBusyCheckBox, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.ForwardOnNoAnswer, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.ForwardBusyNoAnsNumber, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.DisableForwardIntBusyNoAnsCheckBox, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.DisableForwardIntBusyNoAnslabel, 0, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // ForwardBusyNoAnsNumberComboBox
            // 
            resources.ApplyResources(this.ForwardBusyNoAnsNumberComboBox, "ForwardBusyNoAnsNumberComboBox");
            this.ForwardBusyNoAnsNumberComboBox.FormattingEnabled = true;
            this.ForwardBusyNoAnsNumberComboBox.Name = "ForwardBusyNoAnsNumberComboBox";
            // 
            // ForwardOnNoAnsCheckBox
            // 
            resources.ApplyResources(this.ForwardOnNoAnsCheckBox, "ForwardOnNoAnsCheckBox");
            this.ForwardOnNoAnsCheckBox.Name = "ForwardOnNoAnsCheckBox";
            this.ForwardOnNoAnsCheckBox.UseVisualStyleBackColor = true;
            // 
            // FowardOnBusy
            // 
            resources.ApplyResources(this.FowardOnBusy, "FowardOnBusy");
            this.FowardOnBusy.Name = "FowardOnBusy";
            // 
            // ForwardOnBusyCheckBox
            // 
            resources.ApplyResources(this.ForwardOnBusyCheckBox, "ForwardOnBusyCheckBox");
            this.ForwardOnBusyCheckBox.Name = "ForwardOnBusyCheckBox";
            this.ForwardOnBusyCheckBox.UseVisualStyleBackColor = true;
            // 
            // ForwardOnNoAnswer
            // 
            resources.ApplyResources(this.ForwardOnNoAnswer, "ForwardOnNoAnswer");
            this.ForwardOnNoAnswer.Name = "ForwardOnNoAnswer";
            // 
            // ForwardBusyNoAnsNumber
            // 
            resources.ApplyResources(this.ForwardBusyNoAnsNumber, "ForwardBusyNoAnsNumber");
            this.ForwardBusyNoAnsNumber.Name = "ForwardBusyNoAnsNumber";
            // 
            // DisableForwardIntBusyNoAnsCheckBox
            // 
            resources.ApplyResources(this.DisableForwardIntBusyNoAnsCheckBox, "DisableForwardIntBusyNoAnsCheckBox");
            this.DisableForwardIntBusyNoAnsCheckBox.Name = "DisableForwardIntBusyNoAnsCheckBox";
            this.DisableForwardIntBusyNoAnsCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisableForwardIntBusyNoAnslabel
            // 
            resources.ApplyResources(this.DisableForwardIntBusyNoAnslabel, "DisableForwardIntBusyNoAnslabel");
            this.DisableForwardIntBusyNoAnslabel.Name = "DisableForwardIntBusyNoAnslabel";
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel9.Controls.Add(this.ForwardHuntGroupCheckBox, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.ForwardHunTGroupCalls, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.disableInternalForwardsCheckBox, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.disableInternalForwardsLabel, 0, 1);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // ForwardHuntGroupCheckBox
            // 
            resources.ApplyResources(this.ForwardHuntGroupCheckBox, "ForwardHuntGroupCheckBox");
            this.ForwardHuntGroupCheckBox.Name = "ForwardHuntGroupCheckBox";
            this.ForwardHuntGroupCheckBox.UseVisualStyleBackColor = true;
            // 
            // ForwardHunTGroupCalls
            // 
            resources.ApplyResources(this.ForwardHunTGroupCalls, "ForwardHunTGroupCalls");
            this.ForwardHunTGroupCalls.Name = "ForwardHunTGroupCalls";
            // 
            // disableInternalForwardsCheckBox
            // 
            resources.ApplyResources(this.disableInternalForwardsCheckBox, "disableInternalForwardsCheckBox");
            this.disableInternalForwardsCheckBox.Name = "disableInternalForwardsCheckBox";
            this.disableInternalForwardsCheckBox.UseVisualStyleBackColor = true;
            // 
            // disableInternalForwardsLabel
            // 
            resources.ApplyResources(this.disableInternalForwardsLabel, "disableInternalForwardsLabel");
            this.disableInternalForwardsLabel.Name = "disableInternalForwardsLabel";
            // 
            // InhibitOffSwitchCheckBox
            // 
            resources.ApplyResources(this.InhibitOffSwitchCheckBox, "InhibitOffSwitchCheckBox");
            this.InhibitOffSwitchCheckBox.Name = "InhibitOffSwitchCheckBox";
            this.InhibitOffSwitchCheckBox.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel10.Controls.Add(this.InhibitOffSwitchCheckBox, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.PageForwardingLayout1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // PageForwardingLayout1
            // 
            resources.ApplyResources(this.PageForwardingLayout1, "PageForwardingLayout1", System.Globalization.CultureInfo.InvariantCulture);
            this.PageForwardingLayout1.Controls.Add(this.FollowMeNumberComboBox, 1, 0);
            this.PageForwardingLayout1.Controls.Add(this.FollowMeNumber, 0, 0);
            this.PageForwardingLayout1.Name = "PageForwardingLayout1";
            // 
            // FollowMeNumberComboBox
            // 
            resources.ApplyResources(this.FollowMeNumberComboBox, "FollowMeNumberComboBox");
            this.FollowMeNumberComboBox.DropDownWidth = 259;
            this.FollowMeNumberComboBox.FormattingEnabled = true;
            this.FollowMeNumberComboBox.Name = "FollowMeNumberComboBox";
            // 
            // FollowMeNumber
            // 
            resources.ApplyResources(this.FollowMeNumber, "FollowMeNumber");
            this.FollowMeNumber.Name = "FollowMeNumber";
            // 
            // errICRUserRight
            // 
            this.errICRUserRight.ContainerControl = this;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.UserTab);
            this.Name = "UserRights32Pages";
            this.UserTab.ResumeLayout(false);
            this.PageUser.ResumeLayout(false);
            this.PageUser.PerformLayout();
            this.PageUserLayout.ResumeLayout(false);
            this.PageUserLayout.PerformLayout();
            this.Locale_gb.ResumeLayout(false);
            this.Locale_gb.PerformLayout();
            this.Locale_TLP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgUserRightsBindingSource)).EndInit();
            this.Priority_gb.ResumeLayout(false);
            this.Priority_gb.PerformLayout();
            this.Priority_TLP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.DND_gb.ResumeLayout(false);
            this.DND_gb.PerformLayout();
            this.DND_TLP.ResumeLayout(false);
            this.DND_TLP.PerformLayout();
            this.PageShortCodes.ResumeLayout(false);
            this.PageShortCodes.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.ButtonProgrammingPage.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.PhoneManagerOptions.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.PhoneManagerStatusGroupBox.ResumeLayout(false);
            this.PhoneManagerStatusGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.ConfigurationGroupBox.ResumeLayout(false);
            this.ConfigurationGroupBox.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ScreenPopGroupBox.ResumeLayout(false);
            this.ScreenPopGroupBox.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.HideOptionsGroupBox.ResumeLayout(false);
            this.HideOptionsGroupBox.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.PageTelephony.ResumeLayout(false);
            this.Telephony_tabs.ResumeLayout(false);
            this.CallSettingsPage.ResumeLayout(false);
            this.CallSettingsPage.PerformLayout();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            this.grpDTMFCC.ResumeLayout(false);
            this.grpDTMFCC.PerformLayout();
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel41.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.PermissionsPage.ResumeLayout(false);
            this.PermissionsPage.PerformLayout();
            this.UserRightsSupSettings_TLP.ResumeLayout(false);
            this.UserRightsSupSettings_TLP.PerformLayout();
            this.OutGoingCallBar_GroupBox.ResumeLayout(false);
            this.OutGoingCallBar_GroupBox.PerformLayout();
            this.OutgoingCallBar_TLP.ResumeLayout(false);
            this.OutgoingCallBar_TLP.PerformLayout();
            this.grpACW.ResumeLayout(false);
            this.grpACW.PerformLayout();
            this.AfterCallWork_TLP.ResumeLayout(false);
            this.AfterCallWork_TLP.PerformLayout();
            this.grpCSR.ResumeLayout(false);
            this.grpCSR.PerformLayout();
            this.SBCCAgent_TLP.ResumeLayout(false);
            this.SBCCAgent_TLP.PerformLayout();
            this.Intrusion_groupBox.ResumeLayout(false);
            this.Intrusion_groupBox.PerformLayout();
            this.Intrusion_TLP.ResumeLayout(false);
            this.Intrusion_TLP.PerformLayout();
            this.InhibitOffSwitch_GroupBox.ResumeLayout(false);
            this.InhibitOffSwitch_GroupBox.PerformLayout();
            this.InhibitOffSwitch_TLP.ResumeLayout(false);
            this.InhibitOffSwitch_TLP.PerformLayout();
            this.ForceAuthCode_groupBox.ResumeLayout(false);
            this.ForceAuthCode_groupBox.PerformLayout();
            this.ForceAuthCode_TLP.ResumeLayout(false);
            this.ForceAuthCode_TLP.PerformLayout();
            this.ForceLogin_GroupBox.ResumeLayout(false);
            this.ForceLogin_GroupBox.PerformLayout();
            this.ForceLogin_TLP.ResumeLayout(false);
            this.ForceLogin_TLP.PerformLayout();
            this.ForceAccountCode_GroupBox.ResumeLayout(false);
            this.ForceAccountCode_GroupBox.PerformLayout();
            this.ForceAccountCode_TLP.ResumeLayout(false);
            this.ForceAccountCode_TLP.PerformLayout();
            this.CoverageGroup_GroupBox.ResumeLayout(false);
            this.CoverageGroup_GroupBox.PerformLayout();
            this.CoverageGroup_TLP.ResumeLayout(false);
            this.MultiLinePage.ResumeLayout(false);
            this.MultiLinePage.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.CallLogTab.ResumeLayout(false);
            this.CallLogTab.PerformLayout();
            this.CallLog_TLP.ResumeLayout(false);
            this.CallLog_TLP.PerformLayout();
            this.gbDeleteEntries.ResumeLayout(false);
            this.gbDeleteEntries.PerformLayout();
            this.tlpDeleteEntries.ResumeLayout(false);
            this.tlpDeleteEntries.PerformLayout();
            this.LOGHGCalls_gb.ResumeLayout(false);
            this.LOGHGCalls_gb.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.CentralisedLogging_gb.ResumeLayout(false);
            this.CentralisedLogging_gb.PerformLayout();
            this.CentralisedLogging_TLP.ResumeLayout(false);
            this.RightsMembershipPage.ResumeLayout(false);
            this.UserMembershipTabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tableLayoutPanel36.ResumeLayout(false);
            this.UsersNightServiceMembership.ResumeLayout(false);
            this.UsersNightServiceMembership.PerformLayout();
            this.tableLayoutPanel43.ResumeLayout(false);
            this.VoicemailTab.ResumeLayout(false);
            this.VoicemailTab.PerformLayout();
            this.Voicemail_TLP.ResumeLayout(false);
            this.Voicemail_TLP.PerformLayout();
            this.DTMF_Breakout_gb.ResumeLayout(false);
            this.DTMF_Breakout_gb.PerformLayout();
            this.DTMF_Breakout_TLP_Main.ResumeLayout(false);
            this.DTMF_Breakout_TLP_Main.PerformLayout();
            this.DTMF_Breakout_TLP.ResumeLayout(false);
            this.DTMF_Breakout_TLP.PerformLayout();
            this.VoicemailOn_gb.ResumeLayout(false);
            this.VoicemailOn_gb.PerformLayout();
            this.VoicemailOn_TLP.ResumeLayout(false);
            this.VoicemailOn_TLP.PerformLayout();
            this.VoicemailRingback_gb.ResumeLayout(false);
            this.VoicemailRingback_gb.PerformLayout();
            this.VoicemailRingBack_TLP.ResumeLayout(false);
            this.VoicemailRingBack_TLP.PerformLayout();
            this.tpForwarding.ResumeLayout(false);
            this.tpForwarding.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.grpBlockForwarding.ResumeLayout(false);
            this.grpBlockForwarding.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.PageForwardingLayout1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errICRUserRight)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl UserTab;
        private System.Windows.Forms.TabPage PageUser;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.ComboBox LocaleComboBox;
        private System.Windows.Forms.Label UserName;
        private System.Windows.Forms.CheckBox ForwardHuntGroupCheckBox;
        private System.Windows.Forms.CheckBox ForwardUncondCheckBox;
        private System.Windows.Forms.ComboBox ForwardUncondNumberComboBox;
        private System.Windows.Forms.TabPage tpForwarding;
        private System.Windows.Forms.Label FollowMeNumber;
        private System.Windows.Forms.ComboBox FollowMeNumberComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox ForwardOnNoAnsCheckBox;
        private System.Windows.Forms.ComboBox ForwardBusyNoAnsNumberComboBox;
        private System.Windows.Forms.CheckBox ForwardOnBusyCheckBox;
        private System.Windows.Forms.CheckBox InhibitOffSwitchCheckBox;
        private System.Windows.Forms.GroupBox DND_gb;
        private System.Windows.Forms.CheckBox DoNotDisturb;
        private System.Windows.Forms.TabPage RightsMembershipPage;
        private UpgdWiz.ListViewEX UserListView;
        private System.Windows.Forms.ErrorProvider errICRUserRight;
        private System.Windows.Forms.TabPage PageShortCodes;
        private ListViewShortCodeEdit lvShortCodes;
        private System.Windows.Forms.TabPage PageTelephony;
        private System.Windows.Forms.TabControl Telephony_tabs;
        private System.Windows.Forms.TabPage CallSettingsPage;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox NoAnswerTimeEdit;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox TransferReturnTimeEdit;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox WrapUpTimeEdit;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox BusyOnHeldCheckBox;
        private System.Windows.Forms.TabPage PermissionsPage;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox CallWaitingOnCheckbox;
        private System.Windows.Forms.TabPage MultiLinePage;
        private System.Windows.Forms.TabControl UserMembershipTabControl;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage VoicemailTab;
        private System.Windows.Forms.GroupBox VoicemailOn_gb;
        private System.Windows.Forms.CheckBox VoiceMailOnCheckBox;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.CheckBox allowPhoneManagerChangesCheckBox;
        private System.Windows.Forms.TabPage PhoneManagerOptions;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.ComboBox PhoneManagerComboBox;
        private System.Windows.Forms.GroupBox ConfigurationGroupBox;
        private System.Windows.Forms.GroupBox ScreenPopGroupBox;
        private System.Windows.Forms.CheckBox ExternalCheckBox;
        private System.Windows.Forms.CheckBox InternalCheckBox;
        private System.Windows.Forms.CheckBox OutlookCheckBox;
        private System.Windows.Forms.CheckBox RingingPopupOption;
        private System.Windows.Forms.CheckBox TelephoneCheckBox;
        private System.Windows.Forms.CheckBox ScreenPopCheckBox;
        private System.Windows.Forms.CheckBox DoNotDisturbCheckBox;
        private System.Windows.Forms.CheckBox AgentModeCheckBox;
        private System.Windows.Forms.GroupBox HideOptionsGroupBox;
        private System.Windows.Forms.CheckBox HideOnCloseCheckBox;
        private System.Windows.Forms.CheckBox HideOnNoCallsCheckBox;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.CheckBox PhoneManagerAgentModeCheckBox;
        private System.Windows.Forms.CheckBox VoIPModeCheckBox;
        private System.Windows.Forms.CheckBox AnsweringPopupOption;
        private System.Windows.Forms.CheckBox VoiceMailCheckBox;
        private System.Windows.Forms.CheckBox CompactModeCheckBox;
        private System.Windows.Forms.GroupBox grpDTMFCC;
        private System.Windows.Forms.CheckBox chkDTMFCallCtrl;
        private System.Windows.Forms.GroupBox DTMF_Breakout_gb;
        private Galdevia.IPOffice.Manager.VoiceReceptionTextBox BreakoutNumber2Edit;
        private Galdevia.IPOffice.Manager.VoiceReceptionTextBox BreakoutNumber1Edit;
        private System.Windows.Forms.TabPage ButtonProgrammingPage;
        private System.Windows.Forms.GroupBox VoicemailRingback_gb;
        private System.Windows.Forms.CheckBox VoiceMailRingBackCheckBox;
        private System.Windows.Forms.GroupBox grpBlockForwarding;
        private System.Windows.Forms.CheckBox chkBlockForwarding;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage CallLogTab;
        private Galdevia.IPOffice.Manager.ConditionCombo PhoneManagerTypeConditionCombo;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox CoverageTimeEdit;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox grpACW;
        private OffNumericUpDown numACWTime;
        private System.Windows.Forms.CheckBox chkACWAuto;
        private System.Windows.Forms.CheckBox chkACWControl;
        private System.Windows.Forms.GroupBox Intrusion_groupBox;
        private System.Windows.Forms.GroupBox InhibitOffSwitch_GroupBox;
        private System.Windows.Forms.GroupBox ForceAuthCode_groupBox;
        private System.Windows.Forms.GroupBox ForceLogin_GroupBox;
        private System.Windows.Forms.GroupBox ForceAccountCode_GroupBox;
        private System.Windows.Forms.GroupBox CoverageGroup_GroupBox;
        private System.Windows.Forms.TabPage UsersNightServiceMembership;
        private UpgdWiz.ListViewEX OutOfHoursUserListView;
        private System.Windows.Forms.GroupBox LOGHGCalls_gb;
        private System.Windows.Forms.ListView LogMissedCallsFromHGs_LV;
        private System.Windows.Forms.ColumnHeader LogMissedCallsFromHG_GroupCol;
        private System.Windows.Forms.TableLayoutPanel UserRightsSupSettings_TLP;
        private System.Windows.Forms.GroupBox OutGoingCallBar_GroupBox;
        private System.Windows.Forms.CheckBox CannotBeIntrudedCheckBox;
        private Galdevia.IPOffice.Manager.ConditionCombo DenyAutoIntercomCallsConditionCombo;
        private System.Windows.Forms.CheckBox chkDenyAutoIntercomCalls;
        private System.Windows.Forms.CheckBox checkBox9;
        private Galdevia.IPOffice.Manager.ConditionCombo EnableOutcallBar_combo;
        private Galdevia.IPOffice.Manager.ConditionCombo CentralisedLogging_condition_combo;
        private CallLogComboBox CentralisedLogging_combo;
        private System.Windows.Forms.GroupBox CentralisedLogging_gb;
        private System.Windows.Forms.TableLayoutPanel Locale_TLP;
        private System.Windows.Forms.TableLayoutPanel PageUserLayout;
        private System.Windows.Forms.TableLayoutPanel PageForwardingLayout1;
        private System.Windows.Forms.Label ForwardUnconditionalNumber;
        private System.Windows.Forms.Label ForwardUnConditional;

        private System.Windows.Forms.Label FowardOnBusy;
        private System.Windows.Forms.Label ForwardOnNoAnswer;
        private System.Windows.Forms.Label ForwardBusyNoAnsNumber;
        private System.Windows.Forms.Label ForwardHunTGroupCalls;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel CallLog_TLP;
        private System.Windows.Forms.TableLayoutPanel CentralisedLogging_TLP;
        private System.Windows.Forms.GroupBox gbDeleteEntries;
        private System.Windows.Forms.TableLayoutPanel tlpDeleteEntries;
        private Galdevia.IPOffice.Manager.ConditionCombo DeleteEntries_Condition_Combo;
        private OffNumericUpDown TimeOffSetDeleteEntriesHours;
        private OffNumericUpDown TimeOffSetDeleteEntriesMinutes;
        private System.Windows.Forms.Label lbHours;
        private System.Windows.Forms.Label lbMinutes;
        private System.Windows.Forms.CheckBox OutgoingCheckBox;
        private System.Windows.Forms.CheckBox IncomingCheckBox;
        private System.Windows.Forms.CheckBox AllCheckBox;
        private System.Windows.Forms.CheckBox MessagesCheckBox;
        private System.Windows.Forms.CheckBox CallStatusCheckBox;
        private System.Windows.Forms.CheckBox AccountCodeCheckBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ConditionCombo ButtonProgrammingConditionCombo;
        private ConditionCombo NoAnswerTimeConditionCombo;
        private ConditionCombo TransferReturnTimeConditionCombo;
        private ConditionCombo WrapUpTimeConditionCombo;
        private ConditionCombo IndividualCoverageTimeConditionCombo;
        private ConditionCombo AgentModeConditionCombo;
        private ConditionCombo CoverageGroupCondition_combo;
        private ConditionCombo AccountCodeConditionCombo;
        private ConditionCombo DoNotDisturbConditionCombo;
        private ConditionCombo BlockForwardingConditionCombo;
        private ConditionCombo Breakout1_condition_combo;
        private ConditionCombo Breakout2_condition_combo;
        private ConditionCombo ScreenPopConditionCombo;
        private ConditionCombo AllowChangesConditionCombo;
        private ConditionCombo Breakout3_condition_combo;
        private ConditionCombo StatusOptionsConditionCombo;
        private ConditionCombo cbACWTime;
        private ConditionCombo cbACWAuto;
        private ConditionCombo cbACWControl;
        private ConditionCombo cbDTMFCallCtrl;
        private ConditionCombo cbCSR;
        private ConditionCombo ForceAuthCode_conditionCombo;
        private ConditionCombo ForceLoginConditionCombo;
        private ConditionCombo CannotBeIntrudedConditionCombo;
        private ConditionCombo CanIntrudeConditionCombo;
        private ConditionCombo ConfigurationOptionsConditionCombo;
        private System.Windows.Forms.CheckBox ForceAuthCode_checkBox;
        private System.Windows.Forms.CheckBox ForceLoginCheckBox;
        private System.Windows.Forms.CheckBox InhibitOffSwitchCallCheckbox;
        private ConditionCombo InhibitOffSwitchConditionCombo;
        private System.Windows.Forms.CheckBox ForceAccountCodeCheckBox;
        private System.Windows.Forms.Label DisableForIntUncondLabel;
        private System.Windows.Forms.Label disableInternalForwardsLabel;
        private System.Windows.Forms.CheckBox DisableForIntUncondCheckBox;
        private System.Windows.Forms.CheckBox disableInternalForwardsCheckBox;
        private System.Windows.Forms.Label DisableForwardIntBusyNoAnslabel;
        private System.Windows.Forms.CheckBox DisableForwardIntBusyNoAnsCheckBox;
        private System.Windows.Forms.CheckBox chkCSR;
        private System.Windows.Forms.TableLayoutPanel Priority_TLP;
        private Galdevia.IPOffice.Manager.ConditionCombo BusyOnHeldConditionCombo;
        private Galdevia.IPOffice.Manager.ConditionCombo PriorityConditionCombo;
        private System.Windows.Forms.ComboBox PriorityComboBox;
        private Galdevia.IPOffice.Manager.ConditionCombo LocaleConditionCombo;
        private System.Windows.Forms.TableLayoutPanel VoicemailOn_TLP;
        private System.Windows.Forms.TableLayoutPanel VoicemailRingBack_TLP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private ConditionCombo VoicemailConditionCombo;
        private ConditionCombo VoicemailRingbackConditionCombo;
        private System.Windows.Forms.BindingSource managedCfgUserRightsBindingSource;
        private Galdevia.IPOffice.Manager.UserControls.PageNParkDTMFBreakout PageNParkDTMFBreakout;
        private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP;
        private System.Windows.Forms.GroupBox PhoneManagerStatusGroupBox;
        private System.Windows.Forms.TableLayoutPanel CoverageGroup_TLP;
        private System.Windows.Forms.TableLayoutPanel ForceAuthCode_TLP;
        private System.Windows.Forms.TableLayoutPanel ForceLogin_TLP;
        private System.Windows.Forms.TableLayoutPanel ForceAccountCode_TLP;
        private System.Windows.Forms.TableLayoutPanel DTMF_Breakout_TLP_Main;
        private System.Windows.Forms.Label BreakoutNumber1Label;
        private System.Windows.Forms.Label BreakoutNumber2Label;
        private System.Windows.Forms.Label BreakoutNumber3Label;
        private System.Windows.Forms.Label lbSharedUserRight;
        private NoneCombo CoverageGroup_combobox;
        private System.Windows.Forms.GroupBox Locale_gb;
        private System.Windows.Forms.GroupBox Priority_gb;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel DND_TLP;
        private System.Windows.Forms.CheckBox chkAppServersGrp;
        private ConditionCombo conditionCombo1;
        private ListViewButtonProgrammingEdit listViewButtonProgrammingEdit1;
        private System.Windows.Forms.CheckBox MissedCheckBox;
        private System.Windows.Forms.CheckBox MobileTwinningPhoneManagerCheckBox;
        private ConditionCombo HideOptionsConditionCombo;
        private ConditionCombo CallWaitingOnConditionCombo;
        private System.Windows.Forms.TableLayoutPanel OutgoingCallBar_TLP;
        private System.Windows.Forms.TableLayoutPanel AfterCallWork_TLP;
        private System.Windows.Forms.GroupBox grpCSR;
        private System.Windows.Forms.TableLayoutPanel SBCCAgent_TLP;
        private System.Windows.Forms.TableLayoutPanel Intrusion_TLP;
        private System.Windows.Forms.TableLayoutPanel InhibitOffSwitch_TLP;
        private ConditionCombo loghgcalls_conditionCombo;
        private System.Windows.Forms.TableLayoutPanel Voicemail_TLP;
        private Galdevia.IPOffice.Manager.VoiceReceptionTextBox BreakoutNumber3Edit;
    }
}
