namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string RECORDING_NAME {
            get {
                return ResourceManager.GetString("RECORDING_NAME", resourceCulture);
            }
        }
        
        internal static string RECORDINGAUTOMATIC {
            get {
                return ResourceManager.GetString("RECORDINGAUTOMATIC", resourceCulture);
            }
        }
        
        internal static string RECORDINGMAILBOX {
            get {
                return ResourceManager.GetString("RECORDINGMAILBOX", resourceCulture);
            }
        }
        
        internal static string RECORDINGMANDATORY {
            get {
                return ResourceManager.GetString("RECORDINGMANDATORY", resourceCulture);
            }
        }
        
        internal static string RECORDINGMANUALONLY {
            get {
                return ResourceManager.GetString("RECORDINGMANUALONLY", resourceCulture);
            }
        }
        
        internal static string RECORDINGPRIVATE {
            get {
                return ResourceManager.GetString("RECORDINGPRIVATE", resourceCulture);
            }
        }
        
        internal static string RECORDMANUALCTLNONE {
            get {
                return ResourceManager.GetString("RECORDMANUALCTLNONE", resourceCulture);
            }
        }
        
        internal static string RECORDMANUALCTLPAUSE {
            get {
                return ResourceManager.GetString("RECORDMANUALCTLPAUSE", resourceCulture);
            }
        }
        
        internal static string RECORDMANUALCTLPAUSE_OFF {
            get {
                return ResourceManager.GetString("RECORDMANUALCTLPAUSE_OFF", resourceCulture);
            }
        }
        
        internal static string RECORDMANUALCTLPAUSE_ON {
            get {
                return ResourceManager.GetString("RECORDMANUALCTLPAUSE_ON", resourceCulture);
            }
        }
        
        internal static string RECORDMANUALCTLPAUSE_ON_OFF {
            get {
                return ResourceManager.GetString("RECORDMANUALCTLPAUSE_ON_OFF", resourceCulture);
            }
        }
        
        internal static string RECORDMESSAGE {
            get {
                return ResourceManager.GetString("RECORDMESSAGE", resourceCulture);
            }
        }
        
        internal static string RECORDNONE {
            get {
                return ResourceManager.GetString("RECORDNONE", resourceCulture);
            }
        }
        
        internal static string RECORDNOTSAVED {
            get {
                return ResourceManager.GetString("RECORDNOTSAVED", resourceCulture);
            }
        }
        
        internal static string RECORDOUTBOUND {
            get {
                return ResourceManager.GetString("RECORDOUTBOUND", resourceCulture);
            }
        }
        
        internal static string RECORDS_PROCESSED {
            get {
                return ResourceManager.GetString("RECORDS_PROCESSED", resourceCulture);
            }
        }
        
        internal static string RECORDWHENAGENTACTIVE {
            get {
                return ResourceManager.GetString("RECORDWHENAGENTACTIVE", resourceCulture);
            }
        }
        
        internal static string RECORDWHOLECALL {
            get {
                return ResourceManager.GetString("RECORDWHOLECALL", resourceCulture);
            }
        }
        
        internal static string RECURRENCE {
            get {
                return ResourceManager.GetString("RECURRENCE", resourceCulture);
            }
        }
        
        internal static string REDUCEBWTHRESHOLD {
            get {
                return ResourceManager.GetString("REDUCEBWTHRESHOLD", resourceCulture);
            }
        }
        
        internal static string REDUNSMGR_SAME_AS_SMGRADD_ERROR {
            get {
                return ResourceManager.GetString("REDUNSMGR_SAME_AS_SMGRADD_ERROR", resourceCulture);
            }
        }
        
        internal static string REFRESHAUTO {
            get {
                return ResourceManager.GetString("REFRESHAUTO", resourceCulture);
            }
        }
        
        internal static string REFRESHCONFIG {
            get {
                return ResourceManager.GetString("REFRESHCONFIG", resourceCulture);
            }
        }
        
        internal static string REFRESHREINVITE {
            get {
                return ResourceManager.GetString("REFRESHREINVITE", resourceCulture);
            }
        }
        
        internal static string REFRESHUPDATE {
            get {
                return ResourceManager.GetString("REFRESHUPDATE", resourceCulture);
            }
        }
        
        internal static string REGISTRAR_ENABLEMENT {
            get {
                return ResourceManager.GetString("REGISTRAR_ENABLEMENT", resourceCulture);
            }
        }
        
        internal static string REGISTRAR_ENABLEMENT_RESILIENCY {
            get {
                return ResourceManager.GetString("REGISTRAR_ENABLEMENT_RESILIENCY", resourceCulture);
            }
        }
        
        internal static string REGISTRAR_TLS_NOTENABLED {
            get {
                return ResourceManager.GetString("REGISTRAR_TLS_NOTENABLED", resourceCulture);
            }
        }
        
        internal static string REGISTRAR_TLS_NOTENABLED_H323PHONES {
            get {
                return ResourceManager.GetString("REGISTRAR_TLS_NOTENABLED_H323PHONES", resourceCulture);
            }
        }
        
        internal static string REGISTRATION_EXPIRY_ERROR {
            get {
                return ResourceManager.GetString("REGISTRATION_EXPIRY_ERROR", resourceCulture);
            }
        }
        
        internal static string REGULAR {
            get {
                return ResourceManager.GetString("REGULAR", resourceCulture);
            }
        }
        
        internal static string REJECTCALL {
            get {
                return ResourceManager.GetString("REJECTCALL", resourceCulture);
            }
        }
        
        internal static string RELAY {
            get {
                return ResourceManager.GetString("RELAY", resourceCulture);
            }
        }
        
        internal static string RELAYMODE_1SECONDON {
            get {
                return ResourceManager.GetString("RELAYMODE_1SECONDON", resourceCulture);
            }
        }
        
        internal static string RELAYMODE_3SECONDSON {
            get {
                return ResourceManager.GetString("RELAYMODE_3SECONDSON", resourceCulture);
            }
        }
        
        internal static string RELAYMODE_5SECONDSON {
            get {
                return ResourceManager.GetString("RELAYMODE_5SECONDSON", resourceCulture);
            }
        }
        
        internal static string RELAYMODE_TOGGLE {
            get {
                return ResourceManager.GetString("RELAYMODE_TOGGLE", resourceCulture);
            }
        }
        
        internal static string RELAYOFF {
            get {
                return ResourceManager.GetString("RELAYOFF", resourceCulture);
            }
        }
        
        internal static string RELAYON {
            get {
                return ResourceManager.GetString("RELAYON", resourceCulture);
            }
        }
        
        internal static string RELAYPULSE {
            get {
                return ResourceManager.GetString("RELAYPULSE", resourceCulture);
            }
        }
        
        internal static string REMOTE_CALL_FORWARD_OFF_WARNING {
            get {
                return ResourceManager.GetString("REMOTE_CALL_FORWARD_OFF_WARNING", resourceCulture);
            }
        }
        
        internal static string REMOTE_DIALER_EXTN_LEN_ERR {
            get {
                return ResourceManager.GetString("REMOTE_DIALER_EXTN_LEN_ERR", resourceCulture);
            }
        }
        
        internal static string REMOTE_DIALER_EXTN_RESTRICT_SAVE {
            get {
                return ResourceManager.GetString("REMOTE_DIALER_EXTN_RESTRICT_SAVE", resourceCulture);
            }
        }
        
        internal static string REMOTE_IP {
            get {
                return ResourceManager.GetString("REMOTE_IP", resourceCulture);
            }
        }
        
        internal static string REMOTE_WORKER_LIMIT_EXCEEDED_ESSENTIAL {
            get {
                return ResourceManager.GetString("REMOTE_WORKER_LIMIT_EXCEEDED_ESSENTIAL", resourceCulture);
            }
        }
        
        internal static string REMOTE_WORKER_LIMIT_EXCEEDED_PREFERRED_IPOL {
            get {
                return ResourceManager.GetString("REMOTE_WORKER_LIMIT_EXCEEDED_PREFERRED_IPOL", resourceCulture);
            }
        }
        
        internal static string REMOTEACCOUNTCODE {
            get {
                return ResourceManager.GetString("REMOTEACCOUNTCODE", resourceCulture);
            }
        }
        
        internal static string REMOTEACCOUNTPASSWORD {
            get {
                return ResourceManager.GetString("REMOTEACCOUNTPASSWORD", resourceCulture);
            }
        }
        
        internal static string REMOTEACCTNAME {
            get {
                return ResourceManager.GetString("REMOTEACCTNAME", resourceCulture);
            }
        }
        
        internal static string REMOTEDIAL {
            get {
                return ResourceManager.GetString("REMOTEDIAL", resourceCulture);
            }
        }
        
        internal static string REMOTEENGINEID {
            get {
                return ResourceManager.GetString("REMOTEENGINEID", resourceCulture);
            }
        }
        
        internal static string REMOTEIPADDRESS {
            get {
                return ResourceManager.GetString("REMOTEIPADDRESS", resourceCulture);
            }
        }
        
        internal static string REMOTEWORKER {
            get {
                return ResourceManager.GetString("REMOTEWORKER", resourceCulture);
            }
        }
        
        internal static string REMOVE {
            get {
                return ResourceManager.GetString("REMOVE", resourceCulture);
            }
        }
        
        internal static string REMOVE_MIDMARKET_NODE {
            get {
                return ResourceManager.GetString("REMOVE_MIDMARKET_NODE", resourceCulture);
            }
        }
        
        internal static string REN_EXTN_DUPLICATE_EXTN {
            get {
                return ResourceManager.GetString("REN_EXTN_DUPLICATE_EXTN", resourceCulture);
            }
        }
        
        internal static string REN_EXTN_EMPTY_ZERO {
            get {
                return ResourceManager.GetString("REN_EXTN_EMPTY_ZERO", resourceCulture);
            }
        }
        
        internal static string REN_EXTN_EXCEED_LIMIT {
            get {
                return ResourceManager.GetString("REN_EXTN_EXCEED_LIMIT", resourceCulture);
            }
        }
        
        internal static string REN_EXTN_INVALID_RANGE {
            get {
                return ResourceManager.GetString("REN_EXTN_INVALID_RANGE", resourceCulture);
            }
        }
        
        internal static string RENUMBERINGWARNING {
            get {
                return ResourceManager.GetString("RENUMBERINGWARNING", resourceCulture);
            }
        }
        
        internal static string RENUMBERLINESRENUMBERING {
            get {
                return ResourceManager.GetString("RENUMBERLINESRENUMBERING", resourceCulture);
            }
        }
        
        internal static string RENUMBERLINESUPDATING {
            get {
                return ResourceManager.GetString("RENUMBERLINESUPDATING", resourceCulture);
            }
        }
        
        internal static string RENUMBERLINESVALIDATING {
            get {
                return ResourceManager.GetString("RENUMBERLINESVALIDATING", resourceCulture);
            }
        }
        
        internal static string REPLAYGREETING {
            get {
                return ResourceManager.GetString("REPLAYGREETING", resourceCulture);
            }
        }
        
        internal static string REQUESTCOACHING {
            get {
                return ResourceManager.GetString("REQUESTCOACHING", resourceCulture);
            }
        }
        
        internal static string REQUESTING_SYSTEM_FILE_LIST {
            get {
                return ResourceManager.GetString("REQUESTING_SYSTEM_FILE_LIST", resourceCulture);
            }
        }
        
        internal static string REQUIREPASSWORD {
            get {
                return ResourceManager.GetString("REQUIREPASSWORD", resourceCulture);
            }
        }
        
        internal static string REQUIRESREBOOT {
            get {
                return ResourceManager.GetString("REQUIRESREBOOT", resourceCulture);
            }
        }
        
        internal static string RESERVE_LICENCE_WARNING {
            get {
                return ResourceManager.GetString("RESERVE_LICENCE_WARNING", resourceCulture);
            }
        }
        
        internal static string RESERVED2 {
            get {
                return ResourceManager.GetString("RESERVED2", resourceCulture);
            }
        }
        
        internal static string RESETVOLUMEAFTERCALLS {
            get {
                return ResourceManager.GetString("RESETVOLUMEAFTERCALLS", resourceCulture);
            }
        }
        
        internal static string RESILIENCE_DISABLED_NO_EXPANSIONS {
            get {
                return ResourceManager.GetString("RESILIENCE_DISABLED_NO_EXPANSIONS", resourceCulture);
            }
        }
        
        internal static string RESILIENCE_DISABLED_NO_SERVER {
            get {
                return ResourceManager.GetString("RESILIENCE_DISABLED_NO_SERVER", resourceCulture);
            }
        }
        
        internal static string RESILIENCE_UPDATED {
            get {
                return ResourceManager.GetString("RESILIENCE_UPDATED", resourceCulture);
            }
        }
        
        internal static string RESTORE {
            get {
                return ResourceManager.GetString("RESTORE", resourceCulture);
            }
        }
        
        internal static string RESTOREFROM {
            get {
                return ResourceManager.GetString("RESTOREFROM", resourceCulture);
            }
        }
        
        internal static string RESTRICTEDCONENAT {
            get {
                return ResourceManager.GetString("RESTRICTEDCONENAT", resourceCulture);
            }
        }
        
        internal static string RESTRICTTOLINEREVERSAL {
            get {
                return ResourceManager.GetString("RESTRICTTOLINEREVERSAL", resourceCulture);
            }
        }
        
        internal static string RESUMECALL {
            get {
                return ResourceManager.GetString("RESUMECALL", resourceCulture);
            }
        }
        
        internal static string RETRIEVECALL {
            get {
                return ResourceManager.GetString("RETRIEVECALL", resourceCulture);
            }
        }
        
        internal static string RFC1490 {
            get {
                return ResourceManager.GetString("RFC1490", resourceCulture);
            }
        }
        
        internal static string RIDECALL {
            get {
                return ResourceManager.GetString("RIDECALL", resourceCulture);
            }
        }
        
        internal static string RINGALL {
            get {
                return ResourceManager.GetString("RINGALL", resourceCulture);
            }
        }
        
        internal static string RINGBACKCALLSEQ {
            get {
                return ResourceManager.GetString("RINGBACKCALLSEQ", resourceCulture);
            }
        }
        
        internal static string RINGBACKWHENFREE {
            get {
                return ResourceManager.GetString("RINGBACKWHENFREE", resourceCulture);
            }
        }
        
        internal static string RINGCOLLECTIVE {
            get {
                return ResourceManager.GetString("RINGCOLLECTIVE", resourceCulture);
            }
        }
        
        internal static string RINGCOLLECTIVECW {
            get {
                return ResourceManager.GetString("RINGCOLLECTIVECW", resourceCulture);
            }
        }
        
        internal static string RINGDELAY {
            get {
                return ResourceManager.GetString("RINGDELAY", resourceCulture);
            }
        }
        
        internal static string RINGGROUP {
            get {
                return ResourceManager.GetString("RINGGROUP", resourceCulture);
            }
        }
        
        internal static string RINGGROUPCW {
            get {
                return ResourceManager.GetString("RINGGROUPCW", resourceCulture);
            }
        }
        
        internal static string RINGHUNT {
            get {
                return ResourceManager.GetString("RINGHUNT", resourceCulture);
            }
        }
        
        internal static string RINGIDLE {
            get {
                return ResourceManager.GetString("RINGIDLE", resourceCulture);
            }
        }
        
        internal static string RINGING {
            get {
                return ResourceManager.GetString("RINGING", resourceCulture);
            }
        }
        
        internal static string RINGINGLINEPREFERENCE {
            get {
                return ResourceManager.GetString("RINGINGLINEPREFERENCE", resourceCulture);
            }
        }
        
        internal static string RINGLONGESTWAIT {
            get {
                return ResourceManager.GetString("RINGLONGESTWAIT", resourceCulture);
            }
        }
        
        internal static string RINGMODE {
            get {
                return ResourceManager.GetString("RINGMODE", resourceCulture);
            }
        }
        
        internal static string RINGPATTERN {
            get {
                return ResourceManager.GetString("RINGPATTERN", resourceCulture);
            }
        }
        
        internal static string RINGROTARY {
            get {
                return ResourceManager.GetString("RINGROTARY", resourceCulture);
            }
        }
        
        internal static string RINGSEQUENTIAL {
            get {
                return ResourceManager.GetString("RINGSEQUENTIAL", resourceCulture);
            }
        }
        
        internal static string RINGTIME {
            get {
                return ResourceManager.GetString("RINGTIME", resourceCulture);
            }
        }
        
        internal static string RINGTONEPLANDUPLICATE {
            get {
                return ResourceManager.GetString("RINGTONEPLANDUPLICATE", resourceCulture);
            }
        }
        
        internal static string RINGTONEPLANINCOMPLETE {
            get {
                return ResourceManager.GetString("RINGTONEPLANINCOMPLETE", resourceCulture);
            }
        }
        
        internal static string RINGTONEPLANOVERRIDENONE {
            get {
                return ResourceManager.GetString("RINGTONEPLANOVERRIDENONE", resourceCulture);
            }
        }
        
        internal static string RINGTONEPLANREFERRED {
            get {
                return ResourceManager.GetString("RINGTONEPLANREFERRED", resourceCulture);
            }
        }
        
        internal static string RIP1 {
            get {
                return ResourceManager.GetString("RIP1", resourceCulture);
            }
        }
        
        internal static string RIP2BROADCAST {
            get {
                return ResourceManager.GetString("RIP2BROADCAST", resourceCulture);
            }
        }
        
        internal static string RIP2MULTICAST {
            get {
                return ResourceManager.GetString("RIP2MULTICAST", resourceCulture);
            }
        }
        
        internal static string RIPMODE {
            get {
                return ResourceManager.GetString("RIPMODE", resourceCulture);
            }
        }
        
        internal static string RO {
            get {
                return ResourceManager.GetString("RO", resourceCulture);
            }
        }
        
        internal static string ROUTETAG {
            get {
                return ResourceManager.GetString("ROUTETAG", resourceCulture);
            }
        }
        
        internal static string RPID {
            get {
                return ResourceManager.GetString("RPID", resourceCulture);
            }
        }
        
        internal static string RS {
            get {
                return ResourceManager.GetString("RS", resourceCulture);
            }
        }
        
        internal static string RSVP {
            get {
                return ResourceManager.GetString("RSVP", resourceCulture);
            }
        }
        
        internal static string RTP {
            get {
                return ResourceManager.GetString("RTP", resourceCulture);
            }
        }
        
        internal static string RU {
            get {
                return ResourceManager.GetString("RU", resourceCulture);
            }
        }
        
        internal static string RUNNINGBACKUP {
            get {
                return ResourceManager.GetString("RUNNINGBACKUP", resourceCulture);
            }
        }
        
        internal static string RURIDOMAINMATCH {
            get {
                return ResourceManager.GetString("RURIDOMAINMATCH", resourceCulture);
            }
        }
        
        internal static string RURIPROXYMATCH {
            get {
                return ResourceManager.GetString("RURIPROXYMATCH", resourceCulture);
            }
        }
        
        internal static string RUS {
            get {
                return ResourceManager.GetString("RUS", resourceCulture);
            }
        }
        
        internal static string RvCU360 {
            get {
                return ResourceManager.GetString("RvCU360", resourceCulture);
            }
        }
        
        internal static string RW {
            get {
                return ResourceManager.GetString("RW", resourceCulture);
            }
        }
        
        internal static string S_BUS {
            get {
                return ResourceManager.GetString("S_BUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap S08 {
            get {
                object obj = ResourceManager.GetObject("S08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SA {
            get {
                return ResourceManager.GetString("SA", resourceCulture);
            }
        }
        
        internal static string sAddIPAddress {
            get {
                return ResourceManager.GetString("sAddIPAddress", resourceCulture);
            }
        }
        
        internal static string sAddMACAddress {
            get {
                return ResourceManager.GetString("sAddMACAddress", resourceCulture);
            }
        }
        
        internal static string SAGEBM32X1 {
            get {
                return ResourceManager.GetString("SAGEBM32X1", resourceCulture);
            }
        }
        
        internal static string SAGEBM32X2 {
            get {
                return ResourceManager.GetString("SAGEBM32X2", resourceCulture);
            }
        }
        
        internal static string SAGEBM32X3 {
            get {
                return ResourceManager.GetString("SAGEBM32X3", resourceCulture);
            }
        }
        
        internal static string SAME_AS_SYSTEM {
            get {
                return ResourceManager.GetString("SAME_AS_SYSTEM", resourceCulture);
            }
        }
        
        internal static string SAMEIPADDRESSFORLAN1ANDLAN2 {
            get {
                return ResourceManager.GetString("SAMEIPADDRESSFORLAN1ANDLAN2", resourceCulture);
            }
        }
        
        internal static string SAP_CAUSE_PWD_IN_PROGRESS {
            get {
                return ResourceManager.GetString("SAP_CAUSE_PWD_IN_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SAP_CAUSE_PWD_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("SAP_CAUSE_PWD_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string SAP_INSTEAD_OF_TFTP {
            get {
                return ResourceManager.GetString("SAP_INSTEAD_OF_TFTP", resourceCulture);
            }
        }
        
        internal static string SARIPARK_VALIDATION_FAILED {
            get {
                return ResourceManager.GetString("SARIPARK_VALIDATION_FAILED", resourceCulture);
            }
        }
        
        internal static string SAT {
            get {
                return ResourceManager.GetString("SAT", resourceCulture);
            }
        }
        
        internal static string SATURDAY {
            get {
                return ResourceManager.GetString("SATURDAY", resourceCulture);
            }
        }
        
        internal static string SAVE_FOLDERERROR {
            get {
                return ResourceManager.GetString("SAVE_FOLDERERROR", resourceCulture);
            }
        }
        
        internal static string SAVE_MERGE_SERVICE_DISRUPT_TITLE {
            get {
                return ResourceManager.GetString("SAVE_MERGE_SERVICE_DISRUPT_TITLE", resourceCulture);
            }
        }
        
        internal static string SAVE_MERGE_SERVICE_DISRUPT_WARNING {
            get {
                return ResourceManager.GetString("SAVE_MERGE_SERVICE_DISRUPT_WARNING", resourceCulture);
            }
        }
        
        internal static string SAVE_MERGERBOOTWARNING {
            get {
                return ResourceManager.GetString("SAVE_MERGERBOOTWARNING", resourceCulture);
            }
        }
        
        internal static string SAVE_NOT_ALLOWED_LICENCE_RESTRICTED_MODE {
            get {
                return ResourceManager.GetString("SAVE_NOT_ALLOWED_LICENCE_RESTRICTED_MODE", resourceCulture);
            }
        }
        
        internal static string SAVE_SEC_CFG {
            get {
                return ResourceManager.GetString("SAVE_SEC_CFG", resourceCulture);
            }
        }
        
        internal static string SAVE_TAMPLATE {
            get {
                return ResourceManager.GetString("SAVE_TAMPLATE", resourceCulture);
            }
        }
        
        internal static string SAVECONFIGANDEXIT {
            get {
                return ResourceManager.GetString("SAVECONFIGANDEXIT", resourceCulture);
            }
        }
        
        internal static string SAVEIN {
            get {
                return ResourceManager.GetString("SAVEIN", resourceCulture);
            }
        }
        
        internal static string SAVEOUTPUTFILE {
            get {
                return ResourceManager.GetString("SAVEOUTPUTFILE", resourceCulture);
            }
        }
        
        internal static string SAVESECURITYANDEXIT {
            get {
                return ResourceManager.GetString("SAVESECURITYANDEXIT", resourceCulture);
            }
        }
        
        internal static string SB {
            get {
                return ResourceManager.GetString("SB", resourceCulture);
            }
        }
        
        internal static string sBaseStationAddrList {
            get {
                return ResourceManager.GetString("sBaseStationAddrList", resourceCulture);
            }
        }
        
        internal static string SBOOTPFILTER {
            get {
                return ResourceManager.GetString("SBOOTPFILTER", resourceCulture);
            }
        }
        
        internal static string SC {
            get {
                return ResourceManager.GetString("SC", resourceCulture);
            }
        }
        
        internal static string SCEP_CONF_PWD_ERR {
            get {
                return ResourceManager.GetString("SCEP_CONF_PWD_ERR", resourceCulture);
            }
        }
        
        internal static string SCN {
            get {
                return ResourceManager.GetString("SCN", resourceCulture);
            }
        }
        
        internal static string SCN_1000_USER_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("SCN_1000_USER_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string SCN_16_IP_OFFICE_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("SCN_16_IP_OFFICE_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string SCN_32_IP_OFFICE_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("SCN_32_IP_OFFICE_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string SCN_500_USER_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("SCN_500_USER_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string SCN_AUTO_LAYOUT {
            get {
                return ResourceManager.GetString("SCN_AUTO_LAYOUT", resourceCulture);
            }
        }
        
        internal static string SCN_BG_Filter {
            get {
                return ResourceManager.GetString("SCN_BG_Filter", resourceCulture);
            }
        }
        
        internal static string SCN_BG_Image {
            get {
                return ResourceManager.GetString("SCN_BG_Image", resourceCulture);
            }
        }
        
        internal static string SCN_BRANCH_LOAD_ERROR {
            get {
                return ResourceManager.GetString("SCN_BRANCH_LOAD_ERROR", resourceCulture);
            }
        }
        
        internal static string SCN_BROKEN_WARNING {
            get {
                return ResourceManager.GetString("SCN_BROKEN_WARNING", resourceCulture);
            }
        }
        
        internal static string SCN_CAPTION {
            get {
                return ResourceManager.GetString("SCN_CAPTION", resourceCulture);
            }
        }
        
        internal static string SCN_CFGS_ERROR_INFO {
            get {
                return ResourceManager.GetString("SCN_CFGS_ERROR_INFO", resourceCulture);
            }
        }
        
        internal static string SCN_CFGS_NOT_SAVED {
            get {
                return ResourceManager.GetString("SCN_CFGS_NOT_SAVED", resourceCulture);
            }
        }
        
        internal static string SCN_CHANGE_IN_ACCOUNT_CODE {
            get {
                return ResourceManager.GetString("SCN_CHANGE_IN_ACCOUNT_CODE", resourceCulture);
            }
        }
        
        internal static string SCN_CHANGE_IN_ICR {
            get {
                return ResourceManager.GetString("SCN_CHANGE_IN_ICR", resourceCulture);
            }
        }
        
        internal static string SCN_CHANGE_IN_LOCATION {
            get {
                return ResourceManager.GetString("SCN_CHANGE_IN_LOCATION", resourceCulture);
            }
        }
        
        internal static string SCN_CHANGE_IN_SHORTCODE {
            get {
                return ResourceManager.GetString("SCN_CHANGE_IN_SHORTCODE", resourceCulture);
            }
        }
        
        internal static string SCN_CHANGE_IN_TIMEPROFILE {
            get {
                return ResourceManager.GetString("SCN_CHANGE_IN_TIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string SCN_CHANGE_IN_USERRIGHTS {
            get {
                return ResourceManager.GetString("SCN_CHANGE_IN_USERRIGHTS", resourceCulture);
            }
        }
        
        internal static string SCN_CO_ORDINATE_CHANGES_SAVE {
            get {
                return ResourceManager.GetString("SCN_CO_ORDINATE_CHANGES_SAVE", resourceCulture);
            }
        }
        
        internal static string SCN_CONNECT_TO {
            get {
                return ResourceManager.GetString("SCN_CONNECT_TO", resourceCulture);
            }
        }
        
        internal static string SCN_DELETE_LINE {
            get {
                return ResourceManager.GetString("SCN_DELETE_LINE", resourceCulture);
            }
        }
        
        internal static string SCN_DISCOVER {
            get {
                return ResourceManager.GetString("SCN_DISCOVER", resourceCulture);
            }
        }
        
        internal static string SCN_EDITSCNMESSAGE {
            get {
                return ResourceManager.GetString("SCN_EDITSCNMESSAGE", resourceCulture);
            }
        }
        
        internal static string SCN_ENTER_SCN_VIEW {
            get {
                return ResourceManager.GetString("SCN_ENTER_SCN_VIEW", resourceCulture);
            }
        }
        
        internal static string SCN_ERROR {
            get {
                return ResourceManager.GetString("SCN_ERROR", resourceCulture);
            }
        }
        
        internal static string SCN_HOPS_MORE_THAN_FIVE_ERROR {
            get {
                return ResourceManager.GetString("SCN_HOPS_MORE_THAN_FIVE_ERROR", resourceCulture);
            }
        }
        
        internal static string SCN_HUNTGROUP_NAME_CONFLICTS_WITH_SYSTEMNAME_ERROR {
            get {
                return ResourceManager.GetString("SCN_HUNTGROUP_NAME_CONFLICTS_WITH_SYSTEMNAME_ERROR", resourceCulture);
            }
        }
        
        internal static string SCN_INVENTORY_NONE_ASSIGNED {
            get {
                return ResourceManager.GetString("SCN_INVENTORY_NONE_ASSIGNED", resourceCulture);
            }
        }
        
        internal static string SCN_IP500_NOTALLOWED {
            get {
                return ResourceManager.GetString("SCN_IP500_NOTALLOWED", resourceCulture);
            }
        }
        
        internal static string SCN_LAUNCH_VMPRO {
            get {
                return ResourceManager.GetString("SCN_LAUNCH_VMPRO", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_GROUPS_ACROSS_SYSTEMS {
            get {
                return ResourceManager.GetString("SCN_LINE_GROUPS_ACROSS_SYSTEMS", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_LOCATION_NO_MATCH {
            get {
                return ResourceManager.GetString("SCN_LINE_LOCATION_NO_MATCH", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_MEDIA_SECURITY_INCOMPATIBLE {
            get {
                return ResourceManager.GetString("SCN_LINE_MEDIA_SECURITY_INCOMPATIBLE", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_SECURITY_LEVEL_INCOMPATIBLE {
            get {
                return ResourceManager.GetString("SCN_LINE_SECURITY_LEVEL_INCOMPATIBLE", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_TO_EXPANSION_OUT_OF_RANGE {
            get {
                return ResourceManager.GetString("SCN_LINE_TO_EXPANSION_OUT_OF_RANGE", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_TO_PRIMARY_INCORRECT_GROUP_ID {
            get {
                return ResourceManager.GetString("SCN_LINE_TO_PRIMARY_INCORRECT_GROUP_ID", resourceCulture);
            }
        }
        
        internal static string SCN_LINE_TO_SECONDARY_INCORRECT_GROUP_ID {
            get {
                return ResourceManager.GetString("SCN_LINE_TO_SECONDARY_INCORRECT_GROUP_ID", resourceCulture);
            }
        }
        
        internal static string SCN_LINK_MISMATCH_ERROR {
            get {
                return ResourceManager.GetString("SCN_LINK_MISMATCH_ERROR", resourceCulture);
            }
        }
        
        internal static string SCN_LOAD_CONFIG {
            get {
                return ResourceManager.GetString("SCN_LOAD_CONFIG", resourceCulture);
            }
        }
        
        internal static string SCN_LOAD_FAILED {
            get {
                return ResourceManager.GetString("SCN_LOAD_FAILED", resourceCulture);
            }
        }
        
        internal static string SCN_MESH_ERROR {
            get {
                return ResourceManager.GetString("SCN_MESH_ERROR", resourceCulture);
            }
        }
        
        internal static string SCN_MORE_THAN_ONE_PRIMARY {
            get {
                return ResourceManager.GetString("SCN_MORE_THAN_ONE_PRIMARY", resourceCulture);
            }
        }
    }
}
