namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string SM_QUICKMODE_OPERATORGROUP_ACRONYM {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_OPERATORGROUP_ACRONYM", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_OUTCALLHANDLING_CAPTION {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_OUTCALLHANDLING_CAPTION", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_OUTSIDE_LINE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_OUTSIDE_LINE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_PBXSYSTEM_CAPTION {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_PBXSYSTEM_CAPTION", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_PRICALLBYCALL {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_PRICALLBYCALL", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_QUICKTOSTDMODE_CHANGE_MSG {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_QUICKTOSTDMODE_CHANGE_MSG", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_QUICKTOSTDMODECONVERSION_MSG {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_QUICKTOSTDMODECONVERSION_MSG", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SELECTEDARS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SELECTEDARS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SELECTEDLINES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SELECTEDLINES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SELECTLINES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SELECTLINES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SELECTOUTGOINGARS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SELECTOUTGOINGARS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SELECTROWFORTEMPLATE_MSG {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SELECTROWFORTEMPLATE_MSG", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SELECTROWTOCOPY_MSG {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SELECTROWTOCOPY_MSG", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SIP_CALLBYCALL {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SIP_CALLBYCALL", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SIPTRUNKCHANNELSETUP {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SIPTRUNKCHANNELSETUP", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SIPTRUNKCHANNELSETUP_FOOTNOTE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SIPTRUNKCHANNELSETUP_FOOTNOTE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SIPTRUNKSETUP {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SIPTRUNKSETUP", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SIPTRUNKSETUP_ADVSETUP {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SIPTRUNKSETUP_ADVSETUP", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SIPTRUNKSETUP_FOOTNOTE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SIPTRUNKSETUP_FOOTNOTE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_SPECIALCODES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_SPECIALCODES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_TEMPLATE_SIP_LINE_EXPORT_WARNING {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_TEMPLATE_SIP_LINE_EXPORT_WARNING", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_TNSCODES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_TNSCODES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_USER_SETUP_GRID_USERCLI {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_USER_SETUP_GRID_USERCLI", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_USERS_LIMIT {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_USERS_LIMIT", resourceCulture);
            }
        }
        
        internal static string SM_TRUNK_SESSIONS {
            get {
                return ResourceManager.GetString("SM_TRUNK_SESSIONS", resourceCulture);
            }
        }
        
        internal static string SMA_CONFIG_ACCESS_CAPTION {
            get {
                return ResourceManager.GetString("SMA_CONFIG_ACCESS_CAPTION", resourceCulture);
            }
        }
        
        internal static string SMA_CONFIG_CERT_CAPTION {
            get {
                return ResourceManager.GetString("SMA_CONFIG_CERT_CAPTION", resourceCulture);
            }
        }
        
        internal static string SMA_CONFIG_CERT_ERR {
            get {
                return ResourceManager.GetString("SMA_CONFIG_CERT_ERR", resourceCulture);
            }
        }
        
        internal static string SMA_CONFIG_NO_ACCESS {
            get {
                return ResourceManager.GetString("SMA_CONFIG_NO_ACCESS", resourceCulture);
            }
        }
        
        internal static string SMA_ERR_MAX_USR_SESSION {
            get {
                return ResourceManager.GetString("SMA_ERR_MAX_USR_SESSION", resourceCulture);
            }
        }
        
        internal static string SMA_LOGIN_FAILURE_CAPTION {
            get {
                return ResourceManager.GetString("SMA_LOGIN_FAILURE_CAPTION", resourceCulture);
            }
        }
        
        internal static string SMA_LOGIN_FAILURE_MSG {
            get {
                return ResourceManager.GetString("SMA_LOGIN_FAILURE_MSG", resourceCulture);
            }
        }
        
        internal static string SMA_SEC_FETCH_ERR {
            get {
                return ResourceManager.GetString("SMA_SEC_FETCH_ERR", resourceCulture);
            }
        }
        
        internal static string SMALL {
            get {
                return ResourceManager.GetString("SMALL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Small_Office_2T_4A {
            get {
                object obj = ResourceManager.GetObject("Small_Office_2T_4A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Small_Office_4T_4A_8DS {
            get {
                object obj = ResourceManager.GetObject("Small_Office_4T_4A_8DS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Small_Office_4T_4A_8DT {
            get {
                object obj = ResourceManager.GetObject("Small_Office_4T_4A_8DT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Small_Office_4T_8A {
            get {
                object obj = ResourceManager.GetObject("Small_Office_4T_8A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SMBS2010 {
            get {
                return ResourceManager.GetString("SMBS2010", resourceCulture);
            }
        }
        
        internal static string SMBS2030 {
            get {
                return ResourceManager.GetString("SMBS2030", resourceCulture);
            }
        }
        
        internal static string SMBS2040 {
            get {
                return ResourceManager.GetString("SMBS2040", resourceCulture);
            }
        }
        
        internal static string SMBS2050 {
            get {
                return ResourceManager.GetString("SMBS2050", resourceCulture);
            }
        }
        
        internal static string SMBSBLF {
            get {
                return ResourceManager.GetString("SMBSBLF", resourceCulture);
            }
        }
        
        internal static string SMBSCT5 {
            get {
                return ResourceManager.GetString("SMBSCT5", resourceCulture);
            }
        }
        
        internal static string SMBSTT3 {
            get {
                return ResourceManager.GetString("SMBSTT3", resourceCulture);
            }
        }
        
        internal static string SMBSTT5 {
            get {
                return ResourceManager.GetString("SMBSTT5", resourceCulture);
            }
        }
        
        internal static string SMDR {
            get {
                return ResourceManager.GetString("SMDR", resourceCulture);
            }
        }
        
        internal static string SMDR_TOOLTIP {
            get {
                return ResourceManager.GetString("SMDR_TOOLTIP", resourceCulture);
            }
        }
        
        internal static string SMFALLBCKAUTO {
            get {
                return ResourceManager.GetString("SMFALLBCKAUTO", resourceCulture);
            }
        }
        
        internal static string SMFALLBCKMANUAL {
            get {
                return ResourceManager.GetString("SMFALLBCKMANUAL", resourceCulture);
            }
        }
        
        internal static string SMGR_ZIP_FILTER {
            get {
                return ResourceManager.GetString("SMGR_ZIP_FILTER", resourceCulture);
            }
        }

        internal static string SMGRXML_PATH_EMPTY
        {
            get
            {
                return ResourceManager.GetString("SMGRXML_PATH_EMPTY", resourceCulture);
            }
        }

        internal static string SMTP {
            get {
                return ResourceManager.GetString("SMTP", resourceCulture);
            }
        }
        
        internal static string SMTP_SERVER_CAPTION {
            get {
                return ResourceManager.GetString("SMTP_SERVER_CAPTION", resourceCulture);
            }
        }
        
        internal static string SMTP_SERVER_PORT_WARNING {
            get {
                return ResourceManager.GetString("SMTP_SERVER_PORT_WARNING", resourceCulture);
            }
        }
        
        internal static string SN {
            get {
                return ResourceManager.GetString("SN", resourceCulture);
            }
        }
        
        internal static string SNMP {
            get {
                return ResourceManager.GetString("SNMP", resourceCulture);
            }
        }
        
        internal static string SNMPMANAGEMENTALARMINFO {
            get {
                return ResourceManager.GetString("SNMPMANAGEMENTALARMINFO", resourceCulture);
            }
        }
        
        internal static string SNMPTRAPS {
            get {
                return ResourceManager.GetString("SNMPTRAPS", resourceCulture);
            }
        }
        
        internal static string SNMPV3SECURITYLEVEL_AUTH {
            get {
                return ResourceManager.GetString("SNMPV3SECURITYLEVEL_AUTH", resourceCulture);
            }
        }
        
        internal static string SNMPV3SECURITYLEVEL_NOSECURITY {
            get {
                return ResourceManager.GetString("SNMPV3SECURITYLEVEL_NOSECURITY", resourceCulture);
            }
        }
        
        internal static string SNMPV3SECURITYLEVEL_PRIVAUTH {
            get {
                return ResourceManager.GetString("SNMPV3SECURITYLEVEL_PRIVAUTH", resourceCulture);
            }
        }

        internal static string SO {
            get {
                return ResourceManager.GetString("SO", resourceCulture);
            }
        }

        internal static string SO8_CARD {
            get {
                return ResourceManager.GetString("SO8_CARD", resourceCulture);
            }
        }

        internal static string SOCKET_EXCEPTION_ERROR {
            get {
                return ResourceManager.GetString("SOCKET_EXCEPTION_ERROR", resourceCulture);
            }
        }

        internal static string SOFTPHONECHECKNOLOGINCODE {
            get {
                return ResourceManager.GetString("SOFTPHONECHECKNOLOGINCODE", resourceCulture);
            }
        }

        internal static string SOG {
            get {
                return ResourceManager.GetString("SOG", resourceCulture);
            }
        }

        internal static string SOGATEWAY {
            get {
                return ResourceManager.GetString("SOGATEWAY", resourceCulture);
            }
        }

        internal static string SOGATEWAYHOSTFAILURE {
            get {
                return ResourceManager.GetString("SOGATEWAYHOSTFAILURE", resourceCulture);
            }
        }

        internal static string SOGATEWAYMODECHANGE {
            get {
                return ResourceManager.GetString("SOGATEWAYMODECHANGE", resourceCulture);
            }
        }

        internal static string SOGIPADDRERR {
            get {
                return ResourceManager.GetString("SOGIPADDRERR", resourceCulture);
            }
        }

        internal static string SOL_GROUP_NAME_CONFL_WITH_GRP {
            get {
                return ResourceManager.GetString("SOL_GROUP_NAME_CONFL_WITH_GRP", resourceCulture);
            }
        }

        internal static string SOL_GROUP_NAME_CONFL_WITH_USER {
            get {
                return ResourceManager.GetString("SOL_GROUP_NAME_CONFL_WITH_USER", resourceCulture);
            }
        }

        internal static string SOL_USER_NAME_CONFL_WITH_GRP {
            get {
                return ResourceManager.GetString("SOL_USER_NAME_CONFL_WITH_GRP", resourceCulture);
            }
        }

        internal static string SOL_USER_NAME_CONFL_WITH_USER {
            get {
                return ResourceManager.GetString("SOL_USER_NAME_CONFL_WITH_USER", resourceCulture);
            }
        }

        internal static string SOLUTION {
            get {
                return ResourceManager.GetString("SOLUTION", resourceCulture);
            }
        }
        
        internal static string sOpenConfigFile {
            get {
                return ResourceManager.GetString("sOpenConfigFile", resourceCulture);
            }
        }
        
        internal static string sOperatorError {
            get {
                return ResourceManager.GetString("sOperatorError", resourceCulture);
            }
        }
        
        internal static string sOperatorNotFound {
            get {
                return ResourceManager.GetString("sOperatorNotFound", resourceCulture);
            }
        }
        
        internal static string SOUNDPOINT320 {
            get {
                return ResourceManager.GetString("SOUNDPOINT320", resourceCulture);
            }
        }
        
        internal static string SOUNDPOINT601 {
            get {
                return ResourceManager.GetString("SOUNDPOINT601", resourceCulture);
            }
        }
        
        internal static string SOURCE {
            get {
                return ResourceManager.GetString("SOURCE", resourceCulture);
            }
        }
        
        internal static string SOURCEIP {
            get {
                return ResourceManager.GetString("SOURCEIP", resourceCulture);
            }
        }
        
        internal static string SOURCENUMBER {
            get {
                return ResourceManager.GetString("SOURCENUMBER", resourceCulture);
            }
        }
        
        internal static string SOURCENUMBERS {
            get {
                return ResourceManager.GetString("SOURCENUMBERS", resourceCulture);
            }
        }
        
        internal static string SPEAKBYNAME {
            get {
                return ResourceManager.GetString("SPEAKBYNAME", resourceCulture);
            }
        }
        
        internal static string SPEAKBYNUMBER {
            get {
                return ResourceManager.GetString("SPEAKBYNUMBER", resourceCulture);
            }
        }
        
        internal static string SPECIAL {
            get {
                return ResourceManager.GetString("SPECIAL", resourceCulture);
            }
        }
        
        internal static string SPECIALACCESS {
            get {
                return ResourceManager.GetString("SPECIALACCESS", resourceCulture);
            }
        }
        
        internal static string SPEECH {
            get {
                return ResourceManager.GetString("SPEECH", resourceCulture);
            }
        }
        
        internal static string Speech_Langauge_OFF {
            get {
                return ResourceManager.GetString("Speech_Langauge_OFF", resourceCulture);
            }
        }
        
        internal static string Speech_Voices_Female {
            get {
                return ResourceManager.GetString("Speech_Voices_Female", resourceCulture);
            }
        }
        
        internal static string Speech_Voices_Male {
            get {
                return ResourceManager.GetString("Speech_Voices_Male", resourceCulture);
            }
        }
        
        internal static string SpeechAI_Custom {
            get {
                return ResourceManager.GetString("SpeechAI_Custom", resourceCulture);
            }
        }
        
        internal static string SpeechAI_SAME_AS_SYSTEM {
            get {
                return ResourceManager.GetString("SpeechAI_SAME_AS_SYSTEM", resourceCulture);
            }
        }
        
        internal static string SPEED {
            get {
                return ResourceManager.GetString("SPEED", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_CAPTION {
            get {
                return ResourceManager.GetString("SPEED_DIAL_CAPTION", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_DUPLICATES {
            get {
                return ResourceManager.GetString("SPEED_DIAL_DUPLICATES", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_EXPORT_FAILURE {
            get {
                return ResourceManager.GetString("SPEED_DIAL_EXPORT_FAILURE", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_EXPORT_SUCCESS {
            get {
                return ResourceManager.GetString("SPEED_DIAL_EXPORT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_IMPORT_FAILURE {
            get {
                return ResourceManager.GetString("SPEED_DIAL_IMPORT_FAILURE", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_IMPORT_SUCCESS {
            get {
                return ResourceManager.GetString("SPEED_DIAL_IMPORT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string SPEED_DIAL_OVERWRITE {
            get {
                return ResourceManager.GetString("SPEED_DIAL_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string SPEEDDIAL {
            get {
                return ResourceManager.GetString("SPEEDDIAL", resourceCulture);
            }
        }
        
        internal static string sQueryAddToCfg {
            get {
                return ResourceManager.GetString("sQueryAddToCfg", resourceCulture);
            }
        }
        
        internal static string sQueryAlreadyLoaded {
            get {
                return ResourceManager.GetString("sQueryAlreadyLoaded", resourceCulture);
            }
        }
        
        internal static string SR {
            get {
                return ResourceManager.GetString("SR", resourceCulture);
            }
        }
        
        internal static string sRebootLoadedQuery {
            get {
                return ResourceManager.GetString("sRebootLoadedQuery", resourceCulture);
            }
        }
        
        internal static string sReceiveError {
            get {
                return ResourceManager.GetString("sReceiveError", resourceCulture);
            }
        }
        
        internal static string SRVTYPE {
            get {
                return ResourceManager.GetString("SRVTYPE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap SSA {
            get {
                object obj = ResourceManager.GetObject("SSA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SSA_SAVED {
            get {
                return ResourceManager.GetString("SSA_SAVED", resourceCulture);
            }
        }
        
        internal static string SSID {
            get {
                return ResourceManager.GetString("SSID", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_ALWAYS_ON {
            get {
                return ResourceManager.GetString("SSL_VPN_ALWAYS_ON", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_AVG {
            get {
                return ResourceManager.GetString("SSL_VPN_AVG", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_EMPTY_FIELD {
            get {
                return ResourceManager.GetString("SSL_VPN_EMPTY_FIELD", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_EMPTY_FIELDS {
            get {
                return ResourceManager.GetString("SSL_VPN_EMPTY_FIELDS", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_EVENT_BASED {
            get {
                return ResourceManager.GetString("SSL_VPN_EVENT_BASED", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_INVALID_SERVICE_NAME {
            get {
                return ResourceManager.GetString("SSL_VPN_INVALID_SERVICE_NAME", resourceCulture);
            }
        }
        
        internal static string SSL_VPN_PERIODIC {
            get {
                return ResourceManager.GetString("SSL_VPN_PERIODIC", resourceCulture);
            }
        }
        
        internal static string sSSAFileNotFound {
            get {
                return ResourceManager.GetString("sSSAFileNotFound", resourceCulture);
            }
        }
        
        internal static string SSSINTERNATIONAL {
            get {
                return ResourceManager.GetString("SSSINTERNATIONAL", resourceCulture);
            }
        }
        
        internal static string SSSLOCALOPERATOR {
            get {
                return ResourceManager.GetString("SSSLOCALOPERATOR", resourceCulture);
            }
        }
        
        internal static string SSSNATIONAL {
            get {
                return ResourceManager.GetString("SSSNATIONAL", resourceCulture);
            }
        }
        
        internal static string SSSNOOPERATOR {
            get {
                return ResourceManager.GetString("SSSNOOPERATOR", resourceCulture);
            }
        }
        
        internal static string SSSPRESUBSCRIBEDCARRIER {
            get {
                return ResourceManager.GetString("SSSPRESUBSCRIBEDCARRIER", resourceCulture);
            }
        }
        
        internal static string ST {
            get {
                return ResourceManager.GetString("ST", resourceCulture);
            }
        }
        
        internal static string STAMPLOG {
            get {
                return ResourceManager.GetString("STAMPLOG", resourceCulture);
            }
        }
        
        internal static string STANDARD_MANAGER {
            get {
                return ResourceManager.GetString("STANDARD_MANAGER", resourceCulture);
            }
        }
        
        internal static string STANDARDHUNTGROUP {
            get {
                return ResourceManager.GetString("STANDARDHUNTGROUP", resourceCulture);
            }
        }
        
        internal static string STANDARDMODEMANAGER {
            get {
                return ResourceManager.GetString("STANDARDMODEMANAGER", resourceCulture);
            }
        }
        
        internal static string STANDARDUSER {
            get {
                return ResourceManager.GetString("STANDARDUSER", resourceCulture);
            }
        }
        
        internal static string STANDARDUSERS {
            get {
                return ResourceManager.GetString("STANDARDUSERS", resourceCulture);
            }
        }
        
        internal static string START_IN_COMPACT_MODE {
            get {
                return ResourceManager.GetString("START_IN_COMPACT_MODE", resourceCulture);
            }
        }
        
        internal static string STARTACW {
            get {
                return ResourceManager.GetString("STARTACW", resourceCulture);
            }
        }
        
        internal static string STARTACWUNSUPPORTED {
            get {
                return ResourceManager.GetString("STARTACWUNSUPPORTED", resourceCulture);
            }
        }
        
        internal static string STARTINOFFLINEMODE {
            get {
                return ResourceManager.GetString("STARTINOFFLINEMODE", resourceCulture);
            }
        }
        
        internal static string STARTTIME {
            get {
                return ResourceManager.GetString("STARTTIME", resourceCulture);
            }
        }
        
        internal static string STARTUPEMBEDDEDVOICEMAIL {
            get {
                return ResourceManager.GetString("STARTUPEMBEDDEDVOICEMAIL", resourceCulture);
            }
        }
        
        internal static string STATICPORTBLOCK {
            get {
                return ResourceManager.GetString("STATICPORTBLOCK", resourceCulture);
            }
        }
        
        internal static string STATIONS {
            get {
                return ResourceManager.GetString("STATIONS", resourceCulture);
            }
        }
        
        internal static string STATIONSINZONE {
            get {
                return ResourceManager.GetString("STATIONSINZONE", resourceCulture);
            }
        }
        
        internal static string STATNATCANNOTSAVE {
            get {
                return ResourceManager.GetString("STATNATCANNOTSAVE", resourceCulture);
            }
        }
        
        internal static string STATNATDUPLICATEADDRESS {
            get {
                return ResourceManager.GetString("STATNATDUPLICATEADDRESS", resourceCulture);
            }
        }
        
        internal static string STATNATINCOMPLETEPAIR {
            get {
                return ResourceManager.GetString("STATNATINCOMPLETEPAIR", resourceCulture);
            }
        }
        
        internal static string STATNATNULLADDRESS {
            get {
                return ResourceManager.GetString("STATNATNULLADDRESS", resourceCulture);
            }
        }
        
        internal static string STATUS {
            get {
                return ResourceManager.GetString("STATUS", resourceCulture);
            }
        }
        
        internal static string STAY_IN_COMPACT_MODE_ON_INCOMING_CALL {
            get {
                return ResourceManager.GetString("STAY_IN_COMPACT_MODE_ON_INCOMING_CALL", resourceCulture);
            }
        }
        
        internal static string STAY_IN_COMPACT_MODE_ON_OUTGOING_CALL {
            get {
                return ResourceManager.GetString("STAY_IN_COMPACT_MODE_ON_OUTGOING_CALL", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string STY_50 {
            get {
                return ResourceManager.GetString("STY_50", resourceCulture);
            }
        }
        
        internal static string STY_60 {
            get {
                return ResourceManager.GetString("STY_60", resourceCulture);
            }
        }
        
        internal static string STY_600R {
            get {
                return ResourceManager.GetString("STY_600R", resourceCulture);
            }
        }
        
        internal static string STY_900R {
            get {
                return ResourceManager.GetString("STY_900R", resourceCulture);
            }
        }
        
        internal static string STY_DTMF {
            get {
                return ResourceManager.GetString("STY_DTMF", resourceCulture);
            }
        }
        
        internal static string STY_HIGH {
            get {
                return ResourceManager.GetString("STY_HIGH", resourceCulture);
            }
        }
        
        internal static string STY_IMP0 {
            get {
                return ResourceManager.GetString("STY_IMP0", resourceCulture);
            }
        }
        
        internal static string STY_IMP1 {
            get {
                return ResourceManager.GetString("STY_IMP1", resourceCulture);
            }
        }
        
        internal static string STY_IMP10 {
            get {
                return ResourceManager.GetString("STY_IMP10", resourceCulture);
            }
        }
        
        internal static string STY_IMP11 {
            get {
                return ResourceManager.GetString("STY_IMP11", resourceCulture);
            }
        }
        
        internal static string STY_IMP12 {
            get {
                return ResourceManager.GetString("STY_IMP12", resourceCulture);
            }
        }
        
        internal static string STY_IMP13 {
            get {
                return ResourceManager.GetString("STY_IMP13", resourceCulture);
            }
        }
        
        internal static string STY_IMP14 {
            get {
                return ResourceManager.GetString("STY_IMP14", resourceCulture);
            }
        }
        
        internal static string STY_IMP15 {
            get {
                return ResourceManager.GetString("STY_IMP15", resourceCulture);
            }
        }
        
        internal static string STY_IMP16 {
            get {
                return ResourceManager.GetString("STY_IMP16", resourceCulture);
            }
        }
        
        internal static string STY_IMP2 {
            get {
                return ResourceManager.GetString("STY_IMP2", resourceCulture);
            }
        }
        
        internal static string STY_IMP3 {
            get {
                return ResourceManager.GetString("STY_IMP3", resourceCulture);
            }
        }
        
        internal static string STY_IMP4 {
            get {
                return ResourceManager.GetString("STY_IMP4", resourceCulture);
            }
        }
        
        internal static string STY_IMP5 {
            get {
                return ResourceManager.GetString("STY_IMP5", resourceCulture);
            }
        }
        
        internal static string STY_IMP6 {
            get {
                return ResourceManager.GetString("STY_IMP6", resourceCulture);
            }
        }
        
        internal static string STY_IMP7 {
            get {
                return ResourceManager.GetString("STY_IMP7", resourceCulture);
            }
        }
        
        internal static string STY_IMP8 {
            get {
                return ResourceManager.GetString("STY_IMP8", resourceCulture);
            }
        }
        
        internal static string STY_IMP9 {
            get {
                return ResourceManager.GetString("STY_IMP9", resourceCulture);
            }
        }
        
        internal static string STY_LOW {
            get {
                return ResourceManager.GetString("STY_LOW", resourceCulture);
            }
        }
        
        internal static string STY_MED {
            get {
                return ResourceManager.GetString("STY_MED", resourceCulture);
            }
        }
        
        internal static string STY_OFF {
            get {
                return ResourceManager.GetString("STY_OFF", resourceCulture);
            }
        }
        
        internal static string STY_PULSE {
            get {
                return ResourceManager.GetString("STY_PULSE", resourceCulture);
            }
        }
        
        internal static string STY_V0 {
            get {
                return ResourceManager.GetString("STY_V0", resourceCulture);
            }
        }
        
        internal static string STY_V1 {
            get {
                return ResourceManager.GetString("STY_V1", resourceCulture);
            }
        }
        
        internal static string STY_V10 {
            get {
                return ResourceManager.GetString("STY_V10", resourceCulture);
            }
        }
        
        internal static string STY_V11 {
            get {
                return ResourceManager.GetString("STY_V11", resourceCulture);
            }
        }
        
        internal static string STY_V12 {
            get {
                return ResourceManager.GetString("STY_V12", resourceCulture);
            }
        }
        
        internal static string STY_V13 {
            get {
                return ResourceManager.GetString("STY_V13", resourceCulture);
            }
        }
        
        internal static string STY_V2 {
            get {
                return ResourceManager.GetString("STY_V2", resourceCulture);
            }
        }
        
        internal static string STY_V3 {
            get {
                return ResourceManager.GetString("STY_V3", resourceCulture);
            }
        }
        
        internal static string STY_V4 {
            get {
                return ResourceManager.GetString("STY_V4", resourceCulture);
            }
        }
        
        internal static string STY_V5 {
            get {
                return ResourceManager.GetString("STY_V5", resourceCulture);
            }
        }
        
        internal static string STY_V6 {
            get {
                return ResourceManager.GetString("STY_V6", resourceCulture);
            }
        }
        
        internal static string STY_V7 {
            get {
                return ResourceManager.GetString("STY_V7", resourceCulture);
            }
        }
        
        internal static string STY_V8 {
            get {
                return ResourceManager.GetString("STY_V8", resourceCulture);
            }
        }
        
        internal static string STY_V9 {
            get {
                return ResourceManager.GetString("STY_V9", resourceCulture);
            }
        }
        
        internal static string SUBADDRESS {
            get {
                return ResourceManager.GetString("SUBADDRESS", resourceCulture);
            }
        }
        
        internal static string SUBMODE_SUBSCRIPTION_MISMATCH {
            get {
                return ResourceManager.GetString("SUBMODE_SUBSCRIPTION_MISMATCH", resourceCulture);
            }
        }
        
        internal static string SUBNETADDRESS {
            get {
                return ResourceManager.GetString("SUBNETADDRESS", resourceCulture);
            }
        }
        
        internal static string SUBNETMASK {
            get {
                return ResourceManager.GetString("SUBNETMASK", resourceCulture);
            }
        }
        
        internal static string SUBSCRIPTION {
            get {
                return ResourceManager.GetString("SUBSCRIPTION", resourceCulture);
            }
        }
        
        internal static string SUBSCRIPTION_MODE {
            get {
                return ResourceManager.GetString("SUBSCRIPTION_MODE", resourceCulture);
            }
        }
        
        internal static string SUBTENDING {
            get {
                return ResourceManager.GetString("SUBTENDING", resourceCulture);
            }
        }
        
        internal static string SUBTYPEACOLINE {
            get {
                return ResourceManager.GetString("SUBTYPEACOLINE", resourceCulture);
            }
        }
        
        internal static string SUBTYPEANALOGUEEXTN {
            get {
                return ResourceManager.GetString("SUBTYPEANALOGUEEXTN", resourceCulture);
            }
        }
        
        internal static string SUBTYPEASCOMSIPDECTLINE {
            get {
                return ResourceManager.GetString("SUBTYPEASCOMSIPDECTLINE", resourceCulture);
            }
        }
    }
}
