namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string CAN_ACCEPT_COLLECT_CALLS {
            get {
                return ResourceManager.GetString("CAN_ACCEPT_COLLECT_CALLS", resourceCulture);
            }
        }
        
        internal static string CAN_DO_PM_CONFERENCING {
            get {
                return ResourceManager.GetString("CAN_DO_PM_CONFERENCING", resourceCulture);
            }
        }
        
        internal static string CAN_INTRUDE {
            get {
                return ResourceManager.GetString("CAN_INTRUDE", resourceCulture);
            }
        }
        
        internal static string CAN_INTRUDE_CONDITIONS {
            get {
                return ResourceManager.GetString("CAN_INTRUDE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string CANADIAN_FRENCH {
            get {
                return ResourceManager.GetString("CANADIAN_FRENCH", resourceCulture);
            }
        }
        
        internal static string CANCELALLFORWARDING {
            get {
                return ResourceManager.GetString("CANCELALLFORWARDING", resourceCulture);
            }
        }
        
        internal static string CANCELRINGBACKWHENFREE {
            get {
                return ResourceManager.GetString("CANCELRINGBACKWHENFREE", resourceCulture);
            }
        }
        
        internal static string CANCONTROLAFTERCALLWORKPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("CANCONTROLAFTERCALLWORKPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string CANINTRUDE {
            get {
                return ResourceManager.GetString("CANINTRUDE", resourceCulture);
            }
        }
        
        internal static string CANINTRUDEPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("CANINTRUDEPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string CANNOT_BE_INTRUDED {
            get {
                return ResourceManager.GetString("CANNOT_BE_INTRUDED", resourceCulture);
            }
        }
        
        internal static string CANNOT_BE_INTRUDED_CONDITIONS {
            get {
                return ResourceManager.GetString("CANNOT_BE_INTRUDED_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string CANNOT_OPEN_PROTECTED_CONF_FILE {
            get {
                return ResourceManager.GetString("CANNOT_OPEN_PROTECTED_CONF_FILE", resourceCulture);
            }
        }
        
        internal static string CANNOTBEINTRUDED {
            get {
                return ResourceManager.GetString("CANNOTBEINTRUDED", resourceCulture);
            }
        }
        
        internal static string CANNOTBEINTRUDEDPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("CANNOTBEINTRUDEDPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string CANNOTOVERWRITEREADONLY {
            get {
                return ResourceManager.GetString("CANNOTOVERWRITEREADONLY", resourceCulture);
            }
        }
        
        internal static string CANNOTREMOVEDEFAULTZONE {
            get {
                return ResourceManager.GetString("CANNOTREMOVEDEFAULTZONE", resourceCulture);
            }
        }
        
        internal static string CANT_LOCATE_SWITCH {
            get {
                return ResourceManager.GetString("CANT_LOCATE_SWITCH", resourceCulture);
            }
        }
        
        internal static string CANT_SAVE_THE_SECURITY_SETTINGS_INSUFFICIENT_RIGHTS {
            get {
                return ResourceManager.GetString("CANT_SAVE_THE_SECURITY_SETTINGS_INSUFFICIENT_RIGHTS", resourceCulture);
            }
        }
        
        internal static string CAPTION_DAYLIGHT_TIME_SETTINGS {
            get {
                return ResourceManager.GetString("CAPTION_DAYLIGHT_TIME_SETTINGS", resourceCulture);
            }
        }
        
        internal static string CARDORMODULE {
            get {
                return ResourceManager.GetString("CARDORMODULE", resourceCulture);
            }
        }
        
        internal static string CATAGORIESASSTRING {
            get {
                return ResourceManager.GetString("CATAGORIESASSTRING", resourceCulture);
            }
        }
        
        internal static string CATEGORIES {
            get {
                return ResourceManager.GetString("CATEGORIES", resourceCulture);
            }
        }
        
        internal static string CATEGORY {
            get {
                return ResourceManager.GetString("CATEGORY", resourceCulture);
            }
        }
        
        internal static string CC {
            get {
                return ResourceManager.GetString("CC", resourceCulture);
            }
        }
        
        internal static string CC_LITE {
            get {
                return ResourceManager.GetString("CC_LITE", resourceCulture);
            }
        }
        
        internal static string CCCAGENT {
            get {
                return ResourceManager.GetString("CCCAGENT", resourceCulture);
            }
        }
        
        internal static string CCLITE {
            get {
                return ResourceManager.GetString("CCLITE", resourceCulture);
            }
        }
        
        internal static string CCLITECENTRAL {
            get {
                return ResourceManager.GetString("CCLITECENTRAL", resourceCulture);
            }
        }
        
        internal static string CD {
            get {
                return ResourceManager.GetString("CD", resourceCulture);
            }
        }
        
        internal static string CDR {
            get {
                return ResourceManager.GetString("CDR", resourceCulture);
            }
        }
        
        internal static string CDR59CHAR {
            get {
                return ResourceManager.GetString("CDR59CHAR", resourceCulture);
            }
        }
        
        internal static string CDRENHANCED {
            get {
                return ResourceManager.GetString("CDRENHANCED", resourceCulture);
            }
        }
        
        internal static string CDREXPANDED {
            get {
                return ResourceManager.GetString("CDREXPANDED", resourceCulture);
            }
        }
        
        internal static string CDRINTDIRECT {
            get {
                return ResourceManager.GetString("CDRINTDIRECT", resourceCulture);
            }
        }
        
        internal static string CDRINTISDN {
            get {
                return ResourceManager.GetString("CDRINTISDN", resourceCulture);
            }
        }
        
        internal static string CDRINTPROCESS {
            get {
                return ResourceManager.GetString("CDRINTPROCESS", resourceCulture);
            }
        }
        
        internal static string CDRISDN {
            get {
                return ResourceManager.GetString("CDRISDN", resourceCulture);
            }
        }
        
        internal static string CDRLSU {
            get {
                return ResourceManager.GetString("CDRLSU", resourceCulture);
            }
        }
        
        internal static string CDRLSUEXPANDED {
            get {
                return ResourceManager.GetString("CDRLSUEXPANDED", resourceCulture);
            }
        }
        
        internal static string CDRNORMAL {
            get {
                return ResourceManager.GetString("CDRNORMAL", resourceCulture);
            }
        }
        
        internal static string CDROUTPUTCDR {
            get {
                return ResourceManager.GetString("CDROUTPUTCDR", resourceCulture);
            }
        }
        
        internal static string CDROUTPUTHOSTED {
            get {
                return ResourceManager.GetString("CDROUTPUTHOSTED", resourceCulture);
            }
        }
        
        internal static string CDROUTPUTNONE {
            get {
                return ResourceManager.GetString("CDROUTPUTNONE", resourceCulture);
            }
        }
        
        internal static string CDROUTPUTSMDR {
            get {
                return ResourceManager.GetString("CDROUTPUTSMDR", resourceCulture);
            }
        }
        
        internal static string CDRPRINTER {
            get {
                return ResourceManager.GetString("CDRPRINTER", resourceCulture);
            }
        }
        
        internal static string CDRSETTINGS {
            get {
                return ResourceManager.GetString("CDRSETTINGS", resourceCulture);
            }
        }
        
        internal static string CDRSMDR {
            get {
                return ResourceManager.GetString("CDRSMDR", resourceCulture);
            }
        }
        
        internal static string CDRTELESEER {
            get {
                return ResourceManager.GetString("CDRTELESEER", resourceCulture);
            }
        }
        
        internal static string CDRUNFORMATTED {
            get {
                return ResourceManager.GetString("CDRUNFORMATTED", resourceCulture);
            }
        }
        
        internal static string CENTRALISEDCALLLOG_DEFAULT {
            get {
                return ResourceManager.GetString("CENTRALISEDCALLLOG_DEFAULT", resourceCulture);
            }
        }
        
        internal static string CENTRALISEDCALLLOG_OFF {
            get {
                return ResourceManager.GetString("CENTRALISEDCALLLOG_OFF", resourceCulture);
            }
        }
        
        internal static string CENTRALISEDCALLLOG_ON {
            get {
                return ResourceManager.GetString("CENTRALISEDCALLLOG_ON", resourceCulture);
            }
        }
        
        internal static string CENTRALIZED_EP {
            get {
                return ResourceManager.GetString("CENTRALIZED_EP", resourceCulture);
            }
        }
        
        internal static string CENTRALIZEDMEDIAMANAGER {
            get {
                return ResourceManager.GetString("CENTRALIZEDMEDIAMANAGER", resourceCulture);
            }
        }
        
        internal static string CENTRALIZEDUSER {
            get {
                return ResourceManager.GetString("CENTRALIZEDUSER", resourceCulture);
            }
        }
        
        internal static string CENTRALIZEDUSERPACKAGE {
            get {
                return ResourceManager.GetString("CENTRALIZEDUSERPACKAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap centreview {
            get {
                object obj = ResourceManager.GetObject("centreview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CENTREX_TRANSFER {
            get {
                return ResourceManager.GetString("CENTREX_TRANSFER", resourceCulture);
            }
        }
        
        internal static string CENTREXTRANSFER {
            get {
                return ResourceManager.GetString("CENTREXTRANSFER", resourceCulture);
            }
        }
        
        internal static string CERT_NO_PRIVATE_KEY {
            get {
                return ResourceManager.GetString("CERT_NO_PRIVATE_KEY", resourceCulture);
            }
        }
        
        internal static string CERTIFICATE_DOWNLOAD_SELECTION_TEXT {
            get {
                return ResourceManager.GetString("CERTIFICATE_DOWNLOAD_SELECTION_TEXT", resourceCulture);
            }
        }
        
        internal static string CERTIFICATE_ERROR {
            get {
                return ResourceManager.GetString("CERTIFICATE_ERROR", resourceCulture);
            }
        }
        
        internal static string CERTIFICATE_EXPIRY_WARNING {
            get {
                return ResourceManager.GetString("CERTIFICATE_EXPIRY_WARNING", resourceCulture);
            }
        }
        
        internal static string CERTIFICATE_SELECTION_TITLE {
            get {
                return ResourceManager.GetString("CERTIFICATE_SELECTION_TITLE", resourceCulture);
            }
        }
        
        internal static string CF {
            get {
                return ResourceManager.GetString("CF", resourceCulture);
            }
        }
        
        internal static string CFCARD {
            get {
                return ResourceManager.GetString("CFCARD", resourceCulture);
            }
        }
        
        internal static string CG {
            get {
                return ResourceManager.GetString("CG", resourceCulture);
            }
        }
        
        internal static string CH {
            get {
                return ResourceManager.GetString("CH", resourceCulture);
            }
        }
        
        internal static string CHAN_ALLOC_1TO23 {
            get {
                return ResourceManager.GetString("CHAN_ALLOC_1TO23", resourceCulture);
            }
        }
        
        internal static string CHAN_ALLOC_1TO24 {
            get {
                return ResourceManager.GetString("CHAN_ALLOC_1TO24", resourceCulture);
            }
        }
        
        internal static string CHAN_ALLOC_1TO30 {
            get {
                return ResourceManager.GetString("CHAN_ALLOC_1TO30", resourceCulture);
            }
        }
        
        internal static string CHAN_ALLOC_23TO1 {
            get {
                return ResourceManager.GetString("CHAN_ALLOC_23TO1", resourceCulture);
            }
        }
        
        internal static string CHAN_ALLOC_24TO1 {
            get {
                return ResourceManager.GetString("CHAN_ALLOC_24TO1", resourceCulture);
            }
        }
        
        internal static string CHAN_ALLOC_30TO1 {
            get {
                return ResourceManager.GetString("CHAN_ALLOC_30TO1", resourceCulture);
            }
        }
        
        internal static string CHANGE_MODE_NO_STANDARD_BINARY {
            get {
                return ResourceManager.GetString("CHANGE_MODE_NO_STANDARD_BINARY", resourceCulture);
            }
        }
        
        internal static string CHANGE_PASSWORD_FAILED {
            get {
                return ResourceManager.GetString("CHANGE_PASSWORD_FAILED", resourceCulture);
            }
        }
        
        internal static string CHANGEHUNTGROUPMEMBERSHIPSTATUS {
            get {
                return ResourceManager.GetString("CHANGEHUNTGROUPMEMBERSHIPSTATUS", resourceCulture);
            }
        }
        
        internal static string CHANGEHUNTGROUPSERVICESTATUS {
            get {
                return ResourceManager.GetString("CHANGEHUNTGROUPSERVICESTATUS", resourceCulture);
            }
        }
        
        internal static string CHANGEKEYLABEL {
            get {
                return ResourceManager.GetString("CHANGEKEYLABEL", resourceCulture);
            }
        }
        
        internal static string CHANGELOGINCODE {
            get {
                return ResourceManager.GetString("CHANGELOGINCODE", resourceCulture);
            }
        }
        
        internal static string CHANGEMODE {
            get {
                return ResourceManager.GetString("CHANGEMODE", resourceCulture);
            }
        }
        
        internal static string CHANGEMODEINFO {
            get {
                return ResourceManager.GetString("CHANGEMODEINFO", resourceCulture);
            }
        }
        
        internal static string CHANGEMODEMESSAGE {
            get {
                return ResourceManager.GetString("CHANGEMODEMESSAGE", resourceCulture);
            }
        }
        
        internal static string CHANGEMODEWARNING {
            get {
                return ResourceManager.GetString("CHANGEMODEWARNING", resourceCulture);
            }
        }
        
        internal static string CHANGING_GAIN_WARNING {
            get {
                return ResourceManager.GetString("CHANGING_GAIN_WARNING", resourceCulture);
            }
        }
        
        internal static string CHANNEL {
            get {
                return ResourceManager.GetString("CHANNEL", resourceCulture);
            }
        }
        
        internal static string CHANNEL_UNIT {
            get {
                return ResourceManager.GetString("CHANNEL_UNIT", resourceCulture);
            }
        }
        
        internal static string CHANNELMONITOR {
            get {
                return ResourceManager.GetString("CHANNELMONITOR", resourceCulture);
            }
        }
        
        internal static string CHASSISID {
            get {
                return ResourceManager.GetString("CHASSISID", resourceCulture);
            }
        }
        
        internal static string CHINA {
            get {
                return ResourceManager.GetString("CHINA", resourceCulture);
            }
        }
        
        internal static string CHS {
            get {
                return ResourceManager.GetString("CHS", resourceCulture);
            }
        }
        
        internal static string CHT {
            get {
                return ResourceManager.GetString("CHT", resourceCulture);
            }
        }
        
        internal static string CI {
            get {
                return ResourceManager.GetString("CI", resourceCulture);
            }
        }
        
        internal static string CIPHERSLEVELHIGH {
            get {
                return ResourceManager.GetString("CIPHERSLEVELHIGH", resourceCulture);
            }
        }
        
        internal static string CIPHERSLEVELLOW {
            get {
                return ResourceManager.GetString("CIPHERSLEVELLOW", resourceCulture);
            }
        }
        
        internal static string CIPHERSLEVELMEDIUM {
            get {
                return ResourceManager.GetString("CIPHERSLEVELMEDIUM", resourceCulture);
            }
        }
        
        internal static string CIR {
            get {
                return ResourceManager.GetString("CIR", resourceCulture);
            }
        }
        
        internal static string CIR_EXCEEDED {
            get {
                return ResourceManager.GetString("CIR_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string CK {
            get {
                return ResourceManager.GetString("CK", resourceCulture);
            }
        }
        
        internal static string CL {
            get {
                return ResourceManager.GetString("CL", resourceCulture);
            }
        }
        
        internal static string CLEAR_BUSY_ON_HELD {
            get {
                return ResourceManager.GetString("CLEAR_BUSY_ON_HELD", resourceCulture);
            }
        }
        
        internal static string CLEARACW {
            get {
                return ResourceManager.GetString("CLEARACW", resourceCulture);
            }
        }
        
        internal static string CLEARACWUNSUPPORTED {
            get {
                return ResourceManager.GetString("CLEARACWUNSUPPORTED", resourceCulture);
            }
        }
        
        internal static string CLEARCALL {
            get {
                return ResourceManager.GetString("CLEARCALL", resourceCulture);
            }
        }
        
        internal static string CLEARCHANNEL64K {
            get {
                return ResourceManager.GetString("CLEARCHANNEL64K", resourceCulture);
            }
        }
        
        internal static string CLEARCW {
            get {
                return ResourceManager.GetString("CLEARCW", resourceCulture);
            }
        }
        
        internal static string CLEARHUNTGROUPNIGHTSERVICE {
            get {
                return ResourceManager.GetString("CLEARHUNTGROUPNIGHTSERVICE", resourceCulture);
            }
        }
        
        internal static string CLEARHUNTGROUPOUTOFSERVICE {
            get {
                return ResourceManager.GetString("CLEARHUNTGROUPOUTOFSERVICE", resourceCulture);
            }
        }
        
        internal static string CLEARQUOTA {
            get {
                return ResourceManager.GetString("CLEARQUOTA", resourceCulture);
            }
        }
        
        internal static string CLI {
            get {
                return ResourceManager.GetString("CLI", resourceCulture);
            }
        }
        
        internal static string CLIV_ALLOWALL {
            get {
                return ResourceManager.GetString("CLIV_ALLOWALL", resourceCulture);
            }
        }
        
        internal static string CLIV_ALLOWNOTFAILED {
            get {
                return ResourceManager.GetString("CLIV_ALLOWNOTFAILED", resourceCulture);
            }
        }
        
        internal static string CLIV_ALLOWVALIDATED {
            get {
                return ResourceManager.GetString("CLIV_ALLOWVALIDATED", resourceCulture);
            }
        }
        
        internal static string CLIV_SYSTEM {
            get {
                return ResourceManager.GetString("CLIV_SYSTEM", resourceCulture);
            }
        }
        
        internal static string CLOCK_BACK {
            get {
                return ResourceManager.GetString("CLOCK_BACK", resourceCulture);
            }
        }
        
        internal static string CLOCK_BACK_DATE_MUST_BE_LARGER_THAN_CLOCK_FWD {
            get {
                return ResourceManager.GetString("CLOCK_BACK_DATE_MUST_BE_LARGER_THAN_CLOCK_FWD", resourceCulture);
            }
        }
        
        internal static string CLOCK_BACK_DATE_NOT_SET {
            get {
                return ResourceManager.GetString("CLOCK_BACK_DATE_NOT_SET", resourceCulture);
            }
        }
        
        internal static string CLOCK_FWD {
            get {
                return ResourceManager.GetString("CLOCK_FWD", resourceCulture);
            }
        }
        
        internal static string CLOCK_FWD_DATE_NOT_SET {
            get {
                return ResourceManager.GetString("CLOCK_FWD_DATE_NOT_SET", resourceCulture);
            }
        }
        
        internal static string CLOCK_SOURCE {
            get {
                return ResourceManager.GetString("CLOCK_SOURCE", resourceCulture);
            }
        }
        
        internal static string CLOSE {
            get {
                return ResourceManager.GetString("CLOSE", resourceCulture);
            }
        }
        
        internal static string CLOUD {
            get {
                return ResourceManager.GetString("CLOUD", resourceCulture);
            }
        }
        
        internal static string CM {
            get {
                return ResourceManager.GetString("CM", resourceCulture);
            }
        }
        
        internal static string CMD_COMPLETE {
            get {
                return ResourceManager.GetString("CMD_COMPLETE", resourceCulture);
            }
        }
        
        internal static string CMD_IN_PROGRESS {
            get {
                return ResourceManager.GetString("CMD_IN_PROGRESS", resourceCulture);
            }
        }
        
        internal static string CMD_TIME_REMAINING {
            get {
                return ResourceManager.GetString("CMD_TIME_REMAINING", resourceCulture);
            }
        }
        
        internal static string CN {
            get {
                return ResourceManager.GetString("CN", resourceCulture);
            }
        }
        
        internal static string CO {
            get {
                return ResourceManager.GetString("CO", resourceCulture);
            }
        }
        
        internal static string CO_END {
            get {
                return ResourceManager.GetString("CO_END", resourceCulture);
            }
        }
        
        internal static string COACHINGINTRUSION {
            get {
                return ResourceManager.GetString("COACHINGINTRUSION", resourceCulture);
            }
        }
        
        internal static string CODE {
            get {
                return ResourceManager.GetString("CODE", resourceCulture);
            }
        }
        
        internal static string CODEC_IN_USE {
            get {
                return ResourceManager.GetString("CODEC_IN_USE", resourceCulture);
            }
        }
        
        internal static string CODEC_LIST_EMPTY {
            get {
                return ResourceManager.GetString("CODEC_LIST_EMPTY", resourceCulture);
            }
        }
        
        internal static string COLDSTART {
            get {
                return ResourceManager.GetString("COLDSTART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap collapse {
            get {
                object obj = ResourceManager.GetObject("collapse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap collapse1 {
            get {
                object obj = ResourceManager.GetObject("collapse1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string COLON {
            get {
                return ResourceManager.GetString("COLON", resourceCulture);
            }
        }
        
        internal static string COMBOCOLLECTIVE {
            get {
                return ResourceManager.GetString("COMBOCOLLECTIVE", resourceCulture);
            }
        }
        
        internal static string COMBOCOLLECTIVECW {
            get {
                return ResourceManager.GetString("COMBOCOLLECTIVECW", resourceCulture);
            }
        }
        
        internal static string COMBOLONGESTWAIT {
            get {
                return ResourceManager.GetString("COMBOLONGESTWAIT", resourceCulture);
            }
        }
        
        internal static string COMBOROTARY {
            get {
                return ResourceManager.GetString("COMBOROTARY", resourceCulture);
            }
        }
        
        internal static string COMBOSEQUENTIAL {
            get {
                return ResourceManager.GetString("COMBOSEQUENTIAL", resourceCulture);
            }
        }
        
        internal static string COMMA {
            get {
                return ResourceManager.GetString("COMMA", resourceCulture);
            }
        }
        
        internal static string CommaInArsName {
            get {
                return ResourceManager.GetString("CommaInArsName", resourceCulture);
            }
        }
        
        internal static string COMMUNICATIONS_EXCEPTION {
            get {
                return ResourceManager.GetString("COMMUNICATIONS_EXCEPTION", resourceCulture);
            }
        }
        
        internal static string COMMUNICATIONS_TIMEOUT {
            get {
                return ResourceManager.GetString("COMMUNICATIONS_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string COMMUNITY {
            get {
                return ResourceManager.GetString("COMMUNITY", resourceCulture);
            }
        }
        
        internal static string COMPACTFLASHCARD {
            get {
                return ResourceManager.GetString("COMPACTFLASHCARD", resourceCulture);
            }
        }
        
        internal static string COMPANDING_NOT_ULAW {
            get {
                return ResourceManager.GetString("COMPANDING_NOT_ULAW", resourceCulture);
            }
        }
        
        internal static string COMPAREFIRSTFILE {
            get {
                return ResourceManager.GetString("COMPAREFIRSTFILE", resourceCulture);
            }
        }
        
        internal static string COMPARESECONDFILE {
            get {
                return ResourceManager.GetString("COMPARESECONDFILE", resourceCulture);
            }
        }
        
        internal static string COMPLETE {
            get {
                return ResourceManager.GetString("COMPLETE", resourceCulture);
            }
        }
        
        internal static string COMPORT {
            get {
                return ResourceManager.GetString("COMPORT", resourceCulture);
            }
        }
        
        internal static string CONF_BACKUP_RESTORE_REPLACE_FILES {
            get {
                return ResourceManager.GetString("CONF_BACKUP_RESTORE_REPLACE_FILES", resourceCulture);
            }
        }
        
        internal static string CONF_EXP_REPLACE_FILE {
            get {
                return ResourceManager.GetString("CONF_EXP_REPLACE_FILE", resourceCulture);
            }
        }
        
        internal static string CONF_IMP_BADFILE {
            get {
                return ResourceManager.GetString("CONF_IMP_BADFILE", resourceCulture);
            }
        }
        
        internal static string CONF_IMP_BADSTRING {
            get {
                return ResourceManager.GetString("CONF_IMP_BADSTRING", resourceCulture);
            }
        }
        
        internal static string CONFERENCE {
            get {
                return ResourceManager.GetString("CONFERENCE", resourceCulture);
            }
        }
        
        internal static string CONFERENCEADD {
            get {
                return ResourceManager.GetString("CONFERENCEADD", resourceCulture);
            }
        }
        
        internal static string CONFERENCECREATE {
            get {
                return ResourceManager.GetString("CONFERENCECREATE", resourceCulture);
            }
        }
        
        internal static string CONFERENCEEMAIL {
            get {
                return ResourceManager.GetString("CONFERENCEEMAIL", resourceCulture);
            }
        }
        
        internal static string CONFERENCEID {
            get {
                return ResourceManager.GetString("CONFERENCEID", resourceCulture);
            }
        }
        
        internal static string ConferenceID_Empty_Error {
            get {
                return ResourceManager.GetString("ConferenceID_Empty_Error", resourceCulture);
            }
        }
        
        internal static string ConferenceID_Exist_Error {
            get {
                return ResourceManager.GetString("ConferenceID_Exist_Error", resourceCulture);
            }
        }
        
        internal static string ConferenceID_Exist_In_User_HG_Error {
            get {
                return ResourceManager.GetString("ConferenceID_Exist_In_User_HG_Error", resourceCulture);
            }
        }
        
        internal static string ConferenceID_Min_Char {
            get {
                return ResourceManager.GetString("ConferenceID_Min_Char", resourceCulture);
            }
        }
        
        internal static string CONFERENCEMAILBOX {
            get {
                return ResourceManager.GetString("CONFERENCEMAILBOX", resourceCulture);
            }
        }
        
        internal static string CONFERENCERENDEZVOUS {
            get {
                return ResourceManager.GetString("CONFERENCERENDEZVOUS", resourceCulture);
            }
        }
        
        internal static string CONFERENCEVRL {
            get {
                return ResourceManager.GetString("CONFERENCEVRL", resourceCulture);
            }
        }
        
        internal static string CONFIG_ERROR {
            get {
                return ResourceManager.GetString("CONFIG_ERROR", resourceCulture);
            }
        }
        
        internal static string CONFIG_FILE_IS_READONLY {
            get {
                return ResourceManager.GetString("CONFIG_FILE_IS_READONLY", resourceCulture);
            }
        }
        
        internal static string CONFIG_NOT_SAVED_STILL_CLOSE {
            get {
                return ResourceManager.GetString("CONFIG_NOT_SAVED_STILL_CLOSE", resourceCulture);
            }
        }
        
        internal static string CONFIG_NOT_SAVED_STILL_SEND {
            get {
                return ResourceManager.GetString("CONFIG_NOT_SAVED_STILL_SEND", resourceCulture);
            }
        }
        
        internal static string CONFIGOBJECT {
            get {
                return ResourceManager.GetString("CONFIGOBJECT", resourceCulture);
            }
        }
        
        internal static string CONFIGTOOBIG {
            get {
                return ResourceManager.GetString("CONFIGTOOBIG", resourceCulture);
            }
        }
        
        internal static string CONFIGURATION {
            get {
                return ResourceManager.GetString("CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string CONFIGURATION_FILE_MISSING {
            get {
                return ResourceManager.GetString("CONFIGURATION_FILE_MISSING", resourceCulture);
            }
        }
        
        internal static string CONFIGURATION_LOGIN_CAPTION {
            get {
                return ResourceManager.GetString("CONFIGURATION_LOGIN_CAPTION", resourceCulture);
            }
        }
        
        internal static string CONFIGURATIONFILES {
            get {
                return ResourceManager.GetString("CONFIGURATIONFILES", resourceCulture);
            }
        }
        
        internal static string CONFIGURED {
            get {
                return ResourceManager.GetString("CONFIGURED", resourceCulture);
            }
        }
        
        internal static string CONFIGURETNS {
            get {
                return ResourceManager.GetString("CONFIGURETNS", resourceCulture);
            }
        }
        
        internal static string CONFIRM_ADJUNCTSERVER_PASSWORD {
            get {
                return ResourceManager.GetString("CONFIRM_ADJUNCTSERVER_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CONFIRM_PASS_NOT_MATCHING {
            get {
                return ResourceManager.GetString("CONFIRM_PASS_NOT_MATCHING", resourceCulture);
            }
        }
        
        internal static string CONFIRMBACKUPCOMMAND {
            get {
                return ResourceManager.GetString("CONFIRMBACKUPCOMMAND", resourceCulture);
            }
        }
        
        internal static string CONFIRMCHANGES {
            get {
                return ResourceManager.GetString("CONFIRMCHANGES", resourceCulture);
            }
        }
        
        internal static string CONFIRMCLEARBUSYONHELD {
            get {
                return ResourceManager.GetString("CONFIRMCLEARBUSYONHELD", resourceCulture);
            }
        }
        
        internal static string CONFIRMCOPYSYSCOMMAND {
            get {
                return ResourceManager.GetString("CONFIRMCOPYSYSCOMMAND", resourceCulture);
            }
        }
        
        internal static string CONFIRMDELETE {
            get {
                return ResourceManager.GetString("CONFIRMDELETE", resourceCulture);
            }
        }
        
        internal static string CONFIRMRESTORECOMMAND {
            get {
                return ResourceManager.GetString("CONFIRMRESTORECOMMAND", resourceCulture);
            }
        }
        
        internal static string CONFIRMUPGBINCOMMAND {
            get {
                return ResourceManager.GetString("CONFIRMUPGBINCOMMAND", resourceCulture);
            }
        }
        
        internal static string CONFIRMUPGCFGCOMMAND {
            get {
                return ResourceManager.GetString("CONFIRMUPGCFGCOMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectTo {
            get {
                object obj = ResourceManager.GetObject("ConnectTo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CONNDISABLED {
            get {
                return ResourceManager.GetString("CONNDISABLED", resourceCulture);
            }
        }
        
        internal static string CONNENABLED {
            get {
                return ResourceManager.GetString("CONNENABLED", resourceCulture);
            }
        }
        
        internal static string CONSENTDENIED {
            get {
                return ResourceManager.GetString("CONSENTDENIED", resourceCulture);
            }
        }
        
        internal static string CONSENTDIRECTIVE {
            get {
                return ResourceManager.GetString("CONSENTDIRECTIVE", resourceCulture);
            }
        }
        
        internal static string CONSENTGIVEN {
            get {
                return ResourceManager.GetString("CONSENTGIVEN", resourceCulture);
            }
        }
        
        internal static string CONSENTNA {
            get {
                return ResourceManager.GetString("CONSENTNA", resourceCulture);
            }
        }
        
        internal static string CONSOLIDATION_REPORT_CANCEL {
            get {
                return ResourceManager.GetString("CONSOLIDATION_REPORT_CANCEL", resourceCulture);
            }
        }
        
        internal static string CONSOLIDATION_REPORT_DIFFERS {
            get {
                return ResourceManager.GetString("CONSOLIDATION_REPORT_DIFFERS", resourceCulture);
            }
        }
        
        internal static string CONSOLIDATION_REPORT_NOT_ON_PRIMARY {
            get {
                return ResourceManager.GetString("CONSOLIDATION_REPORT_NOT_ON_PRIMARY", resourceCulture);
            }
        }
        
        internal static string CONSOLIDATION_REPORT_ONLY_ON_PRIMARY {
            get {
                return ResourceManager.GetString("CONSOLIDATION_REPORT_ONLY_ON_PRIMARY", resourceCulture);
            }
        }
    }
}
