using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A set of user rights that users can take their settings from, each with a condition.
    /// </summary>
    public class ManagedCfgUserRights : ManagedRecord
    {
        public bool ApplicationServersGroup { get; set; }
        public bool AutoIntDeny { get; set; }
        public ManagedUserRightConditionId AutoIntDeny_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool BlockForwarding { get; set; }
        public ManagedUserRightConditionId BlockForwarding_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool CallBar { get; set; }
        public string CallLogTimeout { get; set; } = "00:00";
        public ManagedUserRightConditionId CallLogTimeout_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedCentralisedCallLogging CallLoggingCentralised { get; set; } = new ManagedCentralisedCallLogging();
        public ManagedUserRightConditionId CallLoggingCentralised_conditions { get; set; } = new ManagedUserRightConditionId();
        public string CoverageGroup { get; set; } = "";
        public ArrayList DSSKeys { get; set; } = new ArrayList();
        public ArrayList LogMissedCallsForHG { get; set; } = new ArrayList();
        public ArrayList LogMissedCallsForHGGuidList { get; set; } = new ArrayList();
        public ManagedUserRightConditionId LogMissedCallsForHG_conditions { get; set; } = new ManagedUserRightConditionId();
        public string Name { get; set; } = "";
        public uint Priority { get; set; }
        public ArrayList ShortCodes { get; set; } = new ArrayList();
        public string VoicemailReception { get; set; } = "";
        public string VoicemailReception2 { get; set; } = "";
        public ManagedUserRightConditionId VoicemailReception2_conditions { get; set; } = new ManagedUserRightConditionId();
        public string VoicemailReception3 { get; set; } = "";
        public ManagedUserRightConditionId VoicemailReception3_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId VoicemailReception_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool acw_auto { get; set; }
        public ManagedUserRightConditionId acw_auto_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool acw_control { get; set; }
        public ManagedUserRightConditionId acw_control_conditions { get; set; } = new ManagedUserRightConditionId();
        public uint acw_time { get; set; } = 10;
        public ManagedUserRightConditionId acw_time_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool busy_on_held { get; set; }
        public ManagedUserRightConditionId busy_on_held_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId button_programming_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId call_waiting_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool call_waiting_on { get; set; }
        public bool can_intrude { get; set; }
        public ManagedUserRightConditionId can_intrude_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool cannot_be_intruded { get; set; }
        public ManagedUserRightConditionId cannot_be_intruded_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId coverageGroup_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId coverage_conditions { get; set; } = new ManagedUserRightConditionId();
        public string coverage_time { get; set; } = "";
        public bool csr { get; set; }
        public ManagedUserRightConditionId csr_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool do_not_disturb { get; set; }
        public ManagedUserRightConditionId do_not_disturb_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId force_account_code_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId force_auth_code_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool forceaccountcode { get; set; }
        public bool forceauthcode { get; set; }
        public bool forcelogin { get; set; }
        public bool hide_on_close { get; set; }
        public bool hide_on_no_calls { get; set; }
        public string locale { get; set; } = "";
        public ManagedUserRightConditionId locale_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId login_conditions { get; set; } = new ManagedUserRightConditionId();
        public string no_answer_time { get; set; } = "";
        public ManagedUserRightConditionId no_answer_time_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId outgoing_call_bar_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool phone_manager_agent_mode { get; set; }
        public ManagedUserRightConditionId phone_manager_agent_mode_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId phone_manager_call_status_options_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool phone_manager_can_change { get; set; }
        public ManagedUserRightConditionId phone_manager_can_change_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId phone_manager_configuration_options_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool phone_manager_configure_agent_mode { get; set; }
        public bool phone_manager_configure_compact_mode { get; set; }
        public bool phone_manager_configure_do_not_disturb { get; set; }
        public bool phone_manager_configure_mobile_twinning { get; set; }
        public bool phone_manager_configure_screen_pop { get; set; }
        public bool phone_manager_configure_telephone { get; set; }
        public ManagedUserRightConditionId phone_manager_configure_telephone_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool phone_manager_configure_voicemail { get; set; }
        public ManagedUserRightConditionId phone_manager_hide_options_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId phone_manager_popup_options_conditions { get; set; } = new ManagedUserRightConditionId();
        public PMTypeInfo phone_manager_type { get; set; } = new PMTypeInfo();
        public ManagedUserRightConditionId phone_manager_type_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool popup_answering { get; set; }
        public bool popup_external { get; set; }
        public bool popup_internal { get; set; }
        public bool popup_outlook { get; set; }
        public bool popup_ringing { get; set; }
        public ManagedUserRightConditionId priority_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId short_code_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool show_account_codes { get; set; }
        public bool show_all_calls { get; set; }
        public bool show_call_status { get; set; }
        public bool show_incoming { get; set; }
        public bool show_messages { get; set; }
        public bool show_missed { get; set; }
        public bool show_outgoing { get; set; }
        public bool to_external { get; set; }
        public ManagedUserRightConditionId to_external_conditions { get; set; } = new ManagedUserRightConditionId();
        public string transfer_return_time { get; set; } = "";
        public ManagedUserRightConditionId transfer_return_time_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedUserRightConditionId voicemail_conditions { get; set; } = new ManagedUserRightConditionId();
        public bool voicemail_on { get; set; }
        public bool voicemail_ringback { get; set; }
        public ManagedUserRightConditionId voicemail_ringback_conditions { get; set; } = new ManagedUserRightConditionId();
        public string wrap_up_time { get; set; } = "";
        public ManagedUserRightConditionId wrap_up_time_conditions { get; set; } = new ManagedUserRightConditionId();
        public ManagedCfgParkAndPage ParkAndPage1 { get; set; } = new ManagedCfgParkAndPage();
        public ManagedCfgParkAndPage ParkAndPage2 { get; set; } = new ManagedCfgParkAndPage();
        public ManagedCfgParkAndPage ParkAndPage3 { get; set; } = new ManagedCfgParkAndPage();
        public ManagedUserRightConditionId dtmf_call_ctrl_conditions { get; set; } = new ManagedUserRightConditionId();
        public string DisplayLocale { get; set; } = "";
        public bool ForceLogin { get; set; }
        public string PriorityAsString { get; set; } = "";
        public bool dtmf_call_ctrl { get; set; }
        public bool unlocked_acw_time { get; set; }
        public bool unlocked_acw_auto { get; set; }
        public bool unlocked_acw_control { get; set; }
        public bool unlocked_VoicemailReception { get; set; }
        public bool unlocked_VoicemailReception2 { get; set; }
        public bool unlocked_VoicemailReception3 { get; set; }

        public bool Version5AndHigher
        {
            get { return ObjectsManagedSystem() != null && ObjectsManagedSystem().Version5AndHigher; }
        }

        /// <summary>True when the other record (the same record of another system) holds other field values.</summary>
        public bool CommonObjectDiffers(ManagedRecord other)
        {
            return WriteDelimitedText(string.Empty, "\t") != other.WriteDelimitedText(string.Empty, "\t");
        }
    }
}
