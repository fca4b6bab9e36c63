namespace Galdevia.IPOffice.Manager.Properties {
    
    
    internal partial class Resources {
        
        internal static string LIST_MGM_TELE_NUMS {
            get {
                return ResourceManager.GetString("LIST_MGM_TELE_NUMS", resourceCulture);
            }
        }
        
        internal static string LIST_MGM_VALID_EMERGENCY_NUMBERS {
            get {
                return ResourceManager.GetString("LIST_MGM_VALID_EMERGENCY_NUMBERS", resourceCulture);
            }
        }
        
        internal static string LIST_MGM_VALID_LIST_NUMBERS {
            get {
                return ResourceManager.GetString("LIST_MGM_VALID_LIST_NUMBERS", resourceCulture);
            }
        }
        
        internal static string LISTENONLY {
            get {
                return ResourceManager.GetString("LISTENONLY", resourceCulture);
            }
        }
        
        internal static string LK {
            get {
                return ResourceManager.GetString("LK", resourceCulture);
            }
        }
        
        internal static string LOAD_SEC_CFG {
            get {
                return ResourceManager.GetString("LOAD_SEC_CFG", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap LoadConfig {
            get {
                object obj = ResourceManager.GetObject("LoadConfig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LOADED_SYSTEM_LOCKED {
            get {
                return ResourceManager.GetString("LOADED_SYSTEM_LOCKED", resourceCulture);
            }
        }
        
        internal static string LOADED_SYSTEM_OFFLINE {
            get {
                return ResourceManager.GetString("LOADED_SYSTEM_OFFLINE", resourceCulture);
            }
        }
        
        internal static string LOADED_SYSTEM_ONLINE {
            get {
                return ResourceManager.GetString("LOADED_SYSTEM_ONLINE", resourceCulture);
            }
        }
        
        internal static string LOC_ADDR_CCODE_ERR {
            get {
                return ResourceManager.GetString("LOC_ADDR_CCODE_ERR", resourceCulture);
            }
        }
        
        internal static string LOCAL {
            get {
                return ResourceManager.GetString("LOCAL", resourceCulture);
            }
        }
        
        internal static string LOCAL_TCF {
            get {
                return ResourceManager.GetString("LOCAL_TCF", resourceCulture);
            }
        }
        
        internal static string LOCALACCOUNTCODE {
            get {
                return ResourceManager.GetString("LOCALACCOUNTCODE", resourceCulture);
            }
        }
        
        internal static string LOCALACCOUNTPASSWORD {
            get {
                return ResourceManager.GetString("LOCALACCOUNTPASSWORD", resourceCulture);
            }
        }
        
        internal static string LOCALACCTNAME {
            get {
                return ResourceManager.GetString("LOCALACCTNAME", resourceCulture);
            }
        }
        
        internal static string LOCALDIAL {
            get {
                return ResourceManager.GetString("LOCALDIAL", resourceCulture);
            }
        }
        
        internal static string LOCALE {
            get {
                return ResourceManager.GetString("LOCALE", resourceCulture);
            }
        }
        
        internal static string LOCALE_CONDITIONS {
            get {
                return ResourceManager.GetString("LOCALE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string LOCALE_NOT_US {
            get {
                return ResourceManager.GetString("LOCALE_NOT_US", resourceCulture);
            }
        }
        
        internal static string LOCALENGINEID {
            get {
                return ResourceManager.GetString("LOCALENGINEID", resourceCulture);
            }
        }
        
        internal static string LOCALEPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("LOCALEPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string LOCALHOLDMUSIC {
            get {
                return ResourceManager.GetString("LOCALHOLDMUSIC", resourceCulture);
            }
        }
        
        internal static string LOCALIPADDRESS {
            get {
                return ResourceManager.GetString("LOCALIPADDRESS", resourceCulture);
            }
        }
        
        internal static string LOCALMEDIAMANAGER {
            get {
                return ResourceManager.GetString("LOCALMEDIAMANAGER", resourceCulture);
            }
        }
        
        internal static string LOCALNUMBERLENGTH {
            get {
                return ResourceManager.GetString("LOCALNUMBERLENGTH", resourceCulture);
            }
        }
        
        internal static string LOCALONLY {
            get {
                return ResourceManager.GetString("LOCALONLY", resourceCulture);
            }
        }
        
        internal static string LOCALSHORTCODEADD {
            get {
                return ResourceManager.GetString("LOCALSHORTCODEADD", resourceCulture);
            }
        }
        
        internal static string LOCALSHORTCODEDEL {
            get {
                return ResourceManager.GetString("LOCALSHORTCODEDEL", resourceCulture);
            }
        }
        
        internal static string LOCALTONE {
            get {
                return ResourceManager.GetString("LOCALTONE", resourceCulture);
            }
        }
        
        internal static string LOCALTONES {
            get {
                return ResourceManager.GetString("LOCALTONES", resourceCulture);
            }
        }
        
        internal static string LOCATE_KNOWN_IPO {
            get {
                return ResourceManager.GetString("LOCATE_KNOWN_IPO", resourceCulture);
            }
        }
        
        internal static string LOCATION {
            get {
                return ResourceManager.GetString("LOCATION", resourceCulture);
            }
        }
        
        internal static string LOCATION_DOUBLECLICK_MSG {
            get {
                return ResourceManager.GetString("LOCATION_DOUBLECLICK_MSG", resourceCulture);
            }
        }
        
        internal static string LOCATION_NAME_IS_CLOUD {
            get {
                return ResourceManager.GetString("LOCATION_NAME_IS_CLOUD", resourceCulture);
            }
        }
        
        internal static string LOCKED_LOCALE {
            get {
                return ResourceManager.GetString("LOCKED_LOCALE", resourceCulture);
            }
        }
        
        internal static string LOGGEDOFF {
            get {
                return ResourceManager.GetString("LOGGEDOFF", resourceCulture);
            }
        }
        
        internal static string LOGICALLAN {
            get {
                return ResourceManager.GetString("LOGICALLAN", resourceCulture);
            }
        }
        
        internal static string LOGIN_CONDITIONS {
            get {
                return ResourceManager.GetString("LOGIN_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string LOGIN_ERROR {
            get {
                return ResourceManager.GetString("LOGIN_ERROR", resourceCulture);
            }
        }
        
        internal static string LOGIN_ERROR_CAUSE {
            get {
                return ResourceManager.GetString("LOGIN_ERROR_CAUSE", resourceCulture);
            }
        }
        
        internal static string LOGIN_IDLE_PERIOD {
            get {
                return ResourceManager.GetString("LOGIN_IDLE_PERIOD", resourceCulture);
            }
        }
        
        internal static string LOGIN_SUCCEEDED_BUT_FAILED_TO_LOAD_THE_SECURITY_DATA {
            get {
                return ResourceManager.GetString("LOGIN_SUCCEEDED_BUT_FAILED_TO_LOAD_THE_SECURITY_DATA", resourceCulture);
            }
        }
        
        internal static string LOGINCODE {
            get {
                return ResourceManager.GetString("LOGINCODE", resourceCulture);
            }
        }
        
        internal static string LOGINCODEFORCENTRALIZEDUSER {
            get {
                return ResourceManager.GetString("LOGINCODEFORCENTRALIZEDUSER", resourceCulture);
            }
        }
        
        internal static string LOGINIDLETIME {
            get {
                return ResourceManager.GetString("LOGINIDLETIME", resourceCulture);
            }
        }
        
        internal static string LOGSTARTED {
            get {
                return ResourceManager.GetString("LOGSTARTED", resourceCulture);
            }
        }
        
        internal static string LONGESTWAITING {
            get {
                return ResourceManager.GetString("LONGESTWAITING", resourceCulture);
            }
        }
        
        internal static string LONGHAUL_0_DB {
            get {
                return ResourceManager.GetString("LONGHAUL_0_DB", resourceCulture);
            }
        }
        
        internal static string LONGHAUL_MINUS_15_DB {
            get {
                return ResourceManager.GetString("LONGHAUL_MINUS_15_DB", resourceCulture);
            }
        }
        
        internal static string LONGHAUL_MINUS_22P5_DB {
            get {
                return ResourceManager.GetString("LONGHAUL_MINUS_22P5_DB", resourceCulture);
            }
        }
        
        internal static string LONGHAUL_MINUS_7P5_DB {
            get {
                return ResourceManager.GetString("LONGHAUL_MINUS_7P5_DB", resourceCulture);
            }
        }
        
        internal static string LOOKIN {
            get {
                return ResourceManager.GetString("LOOKIN", resourceCulture);
            }
        }
        
        internal static string LOOPBACK {
            get {
                return ResourceManager.GetString("LOOPBACK", resourceCulture);
            }
        }
        
        internal static string LOOPSTART {
            get {
                return ResourceManager.GetString("LOOPSTART", resourceCulture);
            }
        }
        
        internal static string LOOPSTART_CLI {
            get {
                return ResourceManager.GetString("LOOPSTART_CLI", resourceCulture);
            }
        }
        
        internal static string LR {
            get {
                return ResourceManager.GetString("LR", resourceCulture);
            }
        }
        
        internal static string LRQ {
            get {
                return ResourceManager.GetString("LRQ", resourceCulture);
            }
        }
        
        internal static string LRQADDRESSLIST {
            get {
                return ResourceManager.GetString("LRQADDRESSLIST", resourceCulture);
            }
        }
        
        internal static string LRQSUBNET {
            get {
                return ResourceManager.GetString("LRQSUBNET", resourceCulture);
            }
        }
        
        internal static string LRQTIMEOUT {
            get {
                return ResourceManager.GetString("LRQTIMEOUT", resourceCulture);
            }
        }
        
        internal static string LS {
            get {
                return ResourceManager.GetString("LS", resourceCulture);
            }
        }
        
        internal static string LT {
            get {
                return ResourceManager.GetString("LT", resourceCulture);
            }
        }
        
        internal static string LU {
            get {
                return ResourceManager.GetString("LU", resourceCulture);
            }
        }
        
        internal static string LV {
            get {
                return ResourceManager.GetString("LV", resourceCulture);
            }
        }
        
        internal static string LVMAIL_LOCALE_COMMON_WARNING {
            get {
                return ResourceManager.GetString("LVMAIL_LOCALE_COMMON_WARNING", resourceCulture);
            }
        }
        
        internal static string LVMAIL_LOCALE_WARNING {
            get {
                return ResourceManager.GetString("LVMAIL_LOCALE_WARNING", resourceCulture);
            }
        }
        
        internal static string LVMERROR {
            get {
                return ResourceManager.GetString("LVMERROR", resourceCulture);
            }
        }
        
        internal static string LVMERROR_READONLY {
            get {
                return ResourceManager.GetString("LVMERROR_READONLY", resourceCulture);
            }
        }
        
        internal static string LVMGREETINGNOTFOUND {
            get {
                return ResourceManager.GetString("LVMGREETINGNOTFOUND", resourceCulture);
            }
        }
        
        internal static string LY {
            get {
                return ResourceManager.GetString("LY", resourceCulture);
            }
        }
        
        internal static string M7324X1 {
            get {
                return ResourceManager.GetString("M7324X1", resourceCulture);
            }
        }
        
        internal static string M7324X2 {
            get {
                return ResourceManager.GetString("M7324X2", resourceCulture);
            }
        }
        
        internal static string MA {
            get {
                return ResourceManager.GetString("MA", resourceCulture);
            }
        }
        
        internal static string MAC {
            get {
                return ResourceManager.GetString("MAC", resourceCulture);
            }
        }
        
        internal static string MACADDRESS {
            get {
                return ResourceManager.GetString("MACADDRESS", resourceCulture);
            }
        }
        
        internal static string MACADDRESSES {
            get {
                return ResourceManager.GetString("MACADDRESSES", resourceCulture);
            }
        }
        
        internal static string MACHINE {
            get {
                return ResourceManager.GetString("MACHINE", resourceCulture);
            }
        }
        
        internal static string MAIL_BOX {
            get {
                return ResourceManager.GetString("MAIL_BOX", resourceCulture);
            }
        }
        
        internal static string MAILBOXES_NO_UMS {
            get {
                return ResourceManager.GetString("MAILBOXES_NO_UMS", resourceCulture);
            }
        }
        
        internal static string MAILBOXES_UMS {
            get {
                return ResourceManager.GetString("MAILBOXES_UMS", resourceCulture);
            }
        }
        
        internal static string MAINTENANCE {
            get {
                return ResourceManager.GetString("MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string MAJORVERSION {
            get {
                return ResourceManager.GetString("MAJORVERSION", resourceCulture);
            }
        }
        
        internal static string Male_Voice {
            get {
                return ResourceManager.GetString("Male_Voice", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_ANSWER {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_ANSWER", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_BLOCK_COLLECT_CALLS {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_BLOCK_COLLECT_CALLS", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_CLEAR_BACK {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_CLEAR_BACK", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_CLEAR_FORWARD {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_CLEAR_FORWARD", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_DIAL_DELAY {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_DIAL_DELAY", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_DISCONNECT_GUARD {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_DISCONNECT_GUARD", resourceCulture);
            }
        }
        
        internal static string MANAGEDE1R2TIMER_OUTGOING_SEIZURE {
            get {
                return ResourceManager.GetString("MANAGEDE1R2TIMER_OUTGOING_SEIZURE", resourceCulture);
            }
        }
        
        internal static string MANAGEDGUID {
            get {
                return ResourceManager.GetString("MANAGEDGUID", resourceCulture);
            }
        }
        
        internal static string MANAGEDSHORTCODES {
            get {
                return ResourceManager.GetString("MANAGEDSHORTCODES", resourceCulture);
            }
        }
        
        internal static string MANAGER_TITLE {
            get {
                return ResourceManager.GetString("MANAGER_TITLE", resourceCulture);
            }
        }
        
        internal static string MANUAL_VRL {
            get {
                return ResourceManager.GetString("MANUAL_VRL", resourceCulture);
            }
        }
        
        internal static string MANUALRECMAILBOX {
            get {
                return ResourceManager.GetString("MANUALRECMAILBOX", resourceCulture);
            }
        }
        
        internal static string MANUALVRL {
            get {
                return ResourceManager.GetString("MANUALVRL", resourceCulture);
            }
        }
        
        internal static string MAPTOPOTSUNIT {
            get {
                return ResourceManager.GetString("MAPTOPOTSUNIT", resourceCulture);
            }
        }
        
        internal static string MARCH {
            get {
                return ResourceManager.GetString("MARCH", resourceCulture);
            }
        }
        
        internal static string MAX_CALL_APP {
            get {
                return ResourceManager.GetString("MAX_CALL_APP", resourceCulture);
            }
        }
        
        internal static string MAX_LINE_LIMIT {
            get {
                return ResourceManager.GetString("MAX_LINE_LIMIT", resourceCulture);
            }
        }
        
        internal static string MAX_SIP_CHANNELS_EXCEEDED {
            get {
                return ResourceManager.GetString("MAX_SIP_CHANNELS_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string MAX_USERS_IN_HG_EXCEEDED {
            get {
                return ResourceManager.GetString("MAX_USERS_IN_HG_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string MAXCALLS {
            get {
                return ResourceManager.GetString("MAXCALLS", resourceCulture);
            }
        }
        
        internal static string MAXCHANNELS {
            get {
                return ResourceManager.GetString("MAXCHANNELS", resourceCulture);
            }
        }
        
        internal static string MAXFLASHPULSEWIDTH {
            get {
                return ResourceManager.GetString("MAXFLASHPULSEWIDTH", resourceCulture);
            }
        }
        
        internal static string MAXFRAMELENGTH {
            get {
                return ResourceManager.GetString("MAXFRAMELENGTH", resourceCulture);
            }
        }
        
        internal static string MAXIMUMBUFFERSIZEEXCEEDED {
            get {
                return ResourceManager.GetString("MAXIMUMBUFFERSIZEEXCEEDED", resourceCulture);
            }
        }
        
        internal static string MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG {
            get {
                return ResourceManager.GetString("MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG", resourceCulture);
            }
        }
        
        internal static string MAXIMUMBUFFERSIZEEXCEEDED_SAVE_MSG {
            get {
                return ResourceManager.GetString("MAXIMUMBUFFERSIZEEXCEEDED_SAVE_MSG", resourceCulture);
            }
        }
        
        internal static string MAXINACTIVITY {
            get {
                return ResourceManager.GetString("MAXINACTIVITY", resourceCulture);
            }
        }
        
        internal static string MAXMODEMS {
            get {
                return ResourceManager.GetString("MAXMODEMS", resourceCulture);
            }
        }
        
        internal static string MAXSIP_SESSIONS_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("MAXSIP_SESSIONS_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string MaxSIPSessionsMustNotBeZero {
            get {
                return ResourceManager.GetString("MaxSIPSessionsMustNotBeZero", resourceCulture);
            }
        }
        
        internal static string MaxSIPSessionsMustNotBeZeroPre10 {
            get {
                return ResourceManager.GetString("MaxSIPSessionsMustNotBeZeroPre10", resourceCulture);
            }
        }
        
        internal static string MAXTWINNEDCALLS {
            get {
                return ResourceManager.GetString("MAXTWINNEDCALLS", resourceCulture);
            }
        }
        
        internal static string MAXVALUE {
            get {
                return ResourceManager.GetString("MAXVALUE", resourceCulture);
            }
        }
        
        internal static string MAY {
            get {
                return ResourceManager.GetString("MAY", resourceCulture);
            }
        }
        
        internal static string MBOTHWAY {
            get {
                return ResourceManager.GetString("MBOTHWAY", resourceCulture);
            }
        }
        
        internal static string MBWINCOMINGONLY {
            get {
                return ResourceManager.GetString("MBWINCOMINGONLY", resourceCulture);
            }
        }
        
        internal static string MBWINCOMINGOUTGOING {
            get {
                return ResourceManager.GetString("MBWINCOMINGOUTGOING", resourceCulture);
            }
        }
        
        internal static string MBWOUTGOINGINCOMING {
            get {
                return ResourceManager.GetString("MBWOUTGOINGINCOMING", resourceCulture);
            }
        }
        
        internal static string MBWOUTGOINGONLY {
            get {
                return ResourceManager.GetString("MBWOUTGOINGONLY", resourceCulture);
            }
        }
        
        internal static string MC {
            get {
                return ResourceManager.GetString("MC", resourceCulture);
            }
        }
        
        internal static string MCID_ACTIVATE {
            get {
                return ResourceManager.GetString("MCID_ACTIVATE", resourceCulture);
            }
        }
        
        internal static string MD {
            get {
                return ResourceManager.GetString("MD", resourceCulture);
            }
        }
        
        internal static string MD5 {
            get {
                return ResourceManager.GetString("MD5", resourceCulture);
            }
        }
        
        internal static string MDEFAULTRING {
            get {
                return ResourceManager.GetString("MDEFAULTRING", resourceCulture);
            }
        }
        
        internal static string MDHCPMODEAUTOMATIC {
            get {
                return ResourceManager.GetString("MDHCPMODEAUTOMATIC", resourceCulture);
            }
        }
        
        internal static string MDHCPMODECLIENT {
            get {
                return ResourceManager.GetString("MDHCPMODECLIENT", resourceCulture);
            }
        }
        
        internal static string MDHCPMODEDIALIN {
            get {
                return ResourceManager.GetString("MDHCPMODEDIALIN", resourceCulture);
            }
        }
        
        internal static string MDHCPMODEDISABLED {
            get {
                return ResourceManager.GetString("MDHCPMODEDISABLED", resourceCulture);
            }
        }
        
        internal static string MDHCPMODESERVER {
            get {
                return ResourceManager.GetString("MDHCPMODESERVER", resourceCulture);
            }
        }
        
        internal static string MDIGITAL56 {
            get {
                return ResourceManager.GetString("MDIGITAL56", resourceCulture);
            }
        }
        
        internal static string MDIGITAL64 {
            get {
                return ResourceManager.GetString("MDIGITAL64", resourceCulture);
            }
        }
        
        internal static string MDOORPHONE1 {
            get {
                return ResourceManager.GetString("MDOORPHONE1", resourceCulture);
            }
        }
        
        internal static string MDOORPHONE2 {
            get {
                return ResourceManager.GetString("MDOORPHONE2", resourceCulture);
            }
        }
        
        internal static string MDROP {
            get {
                return ResourceManager.GetString("MDROP", resourceCulture);
            }
        }
        
        internal static string ME {
            get {
                return ResourceManager.GetString("ME", resourceCulture);
            }
        }
        
        internal static string MEA {
            get {
                return ResourceManager.GetString("MEA", resourceCulture);
            }
        }
        
        internal static string MEDIA_SECURITY_FEATURES_DISABLED {
            get {
                return ResourceManager.GetString("MEDIA_SECURITY_FEATURES_DISABLED", resourceCulture);
            }
        }
        
        internal static string MEDIA_SECURITY_OPTION_CUSTOM {
            get {
                return ResourceManager.GetString("MEDIA_SECURITY_OPTION_CUSTOM", resourceCulture);
            }
        }
        
        internal static string MEDIALIMITHARD {
            get {
                return ResourceManager.GetString("MEDIALIMITHARD", resourceCulture);
            }
        }
        
        internal static string MEDIALIMITSOFT {
            get {
                return ResourceManager.GetString("MEDIALIMITSOFT", resourceCulture);
            }
        }
        
        internal static string MEDIUM {
            get {
                return ResourceManager.GetString("MEDIUM", resourceCulture);
            }
        }
        
        internal static string MEMBERS {
            get {
                return ResourceManager.GetString("MEMBERS", resourceCulture);
            }
        }
        
        internal static string MEMORYCARD {
            get {
                return ResourceManager.GetString("MEMORYCARD", resourceCulture);
            }
        }
        
        internal static string MENUNO {
            get {
                return ResourceManager.GetString("MENUNO", resourceCulture);
            }
        }
        
        internal static string MERGEREQUIREDFORABG {
            get {
                return ResourceManager.GetString("MERGEREQUIREDFORABG", resourceCulture);
            }
        }
        
        internal static string MERGEREQUIREDFORBRANCH {
            get {
                return ResourceManager.GetString("MERGEREQUIREDFORBRANCH", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPA {
            get {
                return ResourceManager.GetString("MESSAGELAMPA", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPB {
            get {
                return ResourceManager.GetString("MESSAGELAMPB", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPC {
            get {
                return ResourceManager.GetString("MESSAGELAMPC", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPD {
            get {
                return ResourceManager.GetString("MESSAGELAMPD", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPE {
            get {
                return ResourceManager.GetString("MESSAGELAMPE", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPF {
            get {
                return ResourceManager.GetString("MESSAGELAMPF", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPNONE {
            get {
                return ResourceManager.GetString("MESSAGELAMPNONE", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPE {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPE", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPEA {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPEA", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPEB {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPEB", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPEC {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPEC", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPED {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPED", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPEE {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPEE", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPEF {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPEF", resourceCulture);
            }
        }
        
        internal static string MESSAGELAMPTYPEG {
            get {
                return ResourceManager.GetString("MESSAGELAMPTYPEG", resourceCulture);
            }
        }
        
        internal static string MESSAGINGSERVERTYPE_AVAYASPACES {
            get {
                return ResourceManager.GetString("MESSAGINGSERVERTYPE_AVAYASPACES", resourceCulture);
            }
        }
        
        internal static string MESSAGINGSERVERTYPE_ONEX {
            get {
                return ResourceManager.GetString("MESSAGINGSERVERTYPE_ONEX", resourceCulture);
            }
        }
        
        internal static string METRIC {
            get {
                return ResourceManager.GetString("METRIC", resourceCulture);
            }
        }
        
        internal static string MEXICO {
            get {
                return ResourceManager.GetString("MEXICO", resourceCulture);
            }
        }
        
        internal static string MF {
            get {
                return ResourceManager.GetString("MF", resourceCulture);
            }
        }
        
        internal static string MFC_REGIONAL_DEFAULT {
            get {
                return ResourceManager.GetString("MFC_REGIONAL_DEFAULT", resourceCulture);
            }
        }
        
        internal static string MFCDIALLING {
            get {
                return ResourceManager.GetString("MFCDIALLING", resourceCulture);
            }
        }
        
        internal static string MFRAMEFLTFRF12 {
            get {
                return ResourceManager.GetString("MFRAMEFLTFRF12", resourceCulture);
            }
        }
        
        internal static string MFRAMEFLTNONE {
            get {
                return ResourceManager.GetString("MFRAMEFLTNONE", resourceCulture);
            }
        }
        
        internal static string MFRAMEFLTPPP {
            get {
                return ResourceManager.GetString("MFRAMEFLTPPP", resourceCulture);
            }
        }
        
        internal static string MFRAMEFLTRFC1490 {
            get {
                return ResourceManager.GetString("MFRAMEFLTRFC1490", resourceCulture);
            }
        }
        
        internal static string MFRAMEMGMTANSIANNEXD {
            get {
                return ResourceManager.GetString("MFRAMEMGMTANSIANNEXD", resourceCulture);
            }
        }
        
        internal static string MFRAMEMGMTAUTOLEARN {
            get {
                return ResourceManager.GetString("MFRAMEMGMTAUTOLEARN", resourceCulture);
            }
        }
        
        internal static string MFRAMEMGMTFRFLMI {
            get {
                return ResourceManager.GetString("MFRAMEMGMTFRFLMI", resourceCulture);
            }
        }
        
        internal static string MFRAMEMGMTNONE {
            get {
                return ResourceManager.GetString("MFRAMEMGMTNONE", resourceCulture);
            }
        }
        
        internal static string MFRAMEMGMTQ933ANNEXA0393 {
            get {
                return ResourceManager.GetString("MFRAMEMGMTQ933ANNEXA0393", resourceCulture);
            }
        }
        
        internal static string MFRAMEPLMMGMT {
            get {
                return ResourceManager.GetString("MFRAMEPLMMGMT", resourceCulture);
            }
        }
        
        internal static string MFRAMEPLMNETWORK {
            get {
                return ResourceManager.GetString("MFRAMEPLMNETWORK", resourceCulture);
            }
        }
        
        internal static string MFRAMEPLMNETWORKMGMT {
            get {
                return ResourceManager.GetString("MFRAMEPLMNETWORKMGMT", resourceCulture);
            }
        }
        
        internal static string MFRAMEPLMNONE {
            get {
                return ResourceManager.GetString("MFRAMEPLMNONE", resourceCulture);
            }
        }
        
        internal static string MG {
            get {
                return ResourceManager.GetString("MG", resourceCulture);
            }
        }
        
        internal static string MGR_TITLE_PART1 {
            get {
                return ResourceManager.GetString("MGR_TITLE_PART1", resourceCulture);
            }
        }
        
        internal static string MGR_TITLE_PART2 {
            get {
                return ResourceManager.GetString("MGR_TITLE_PART2", resourceCulture);
            }
        }
        
        internal static string MGR_TITLE_SERVER {
            get {
                return ResourceManager.GetString("MGR_TITLE_SERVER", resourceCulture);
            }
        }
        
        internal static string MGRBADFWDNO {
            get {
                return ResourceManager.GetString("MGRBADFWDNO", resourceCulture);
            }
        }
        
        internal static string MGRBLANKAPPEARANCES {
            get {
                return ResourceManager.GetString("MGRBLANKAPPEARANCES", resourceCulture);
            }
        }
        
        internal static string MGRCALLAPPHASBRIDAPP {
            get {
                return ResourceManager.GetString("MGRCALLAPPHASBRIDAPP", resourceCulture);
            }
        }
        
        internal static string MGRCANTPRECEDECALLAPP {
            get {
                return ResourceManager.GetString("MGRCANTPRECEDECALLAPP", resourceCulture);
            }
        }
        
        internal static string MGRCANTPRECEDECALLORLINEAPP {
            get {
                return ResourceManager.GetString("MGRCANTPRECEDECALLORLINEAPP", resourceCulture);
            }
        }
        
        internal static string MGRCFGCFLT {
            get {
                return ResourceManager.GetString("MGRCFGCFLT", resourceCulture);
            }
        }
        
        internal static string MGRDELETELASTCALLAPP {
            get {
                return ResourceManager.GetString("MGRDELETELASTCALLAPP", resourceCulture);
            }
        }
        
        internal static string MGRDELEXTN {
            get {
                return ResourceManager.GetString("MGRDELEXTN", resourceCulture);
            }
        }
        
        internal static string MGRDELUSER {
            get {
                return ResourceManager.GetString("MGRDELUSER", resourceCulture);
            }
        }
        
        internal static string MGRDUPLICATEBRIDGAPP {
            get {
                return ResourceManager.GetString("MGRDUPLICATEBRIDGAPP", resourceCulture);
            }
        }
        
        internal static string MGRDUPLICATECOVAPP {
            get {
                return ResourceManager.GetString("MGRDUPLICATECOVAPP", resourceCulture);
            }
        }
        
        internal static string MGRDUPLICATEMADNSCA {
            get {
                return ResourceManager.GetString("MGRDUPLICATEMADNSCA", resourceCulture);
            }
        }
        
        internal static string MGRMUSTCREATECALLAPP {
            get {
                return ResourceManager.GetString("MGRMUSTCREATECALLAPP", resourceCulture);
            }
        }
        
        internal static string MGRMUSTCREATECALLORLINEAPP {
            get {
                return ResourceManager.GetString("MGRMUSTCREATECALLORLINEAPP", resourceCulture);
            }
        }
        
        internal static string MGRRESBYCFG {
            get {
                return ResourceManager.GetString("MGRRESBYCFG", resourceCulture);
            }
        }
        
        internal static string MGRSIXMADNMCA {
            get {
                return ResourceManager.GetString("MGRSIXMADNMCA", resourceCulture);
            }
        }
        
        internal static string MH {
            get {
                return ResourceManager.GetString("MH", resourceCulture);
            }
        }
    }
}
