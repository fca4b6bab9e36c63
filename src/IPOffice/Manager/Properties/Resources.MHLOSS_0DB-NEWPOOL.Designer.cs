namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string MHLOSS_0DB {
            get {
                return ResourceManager.GetString("MHLOSS_0DB", resourceCulture);
            }
        }
        
        internal static string MHLOSS_3DB {
            get {
                return ResourceManager.GetString("MHLOSS_3DB", resourceCulture);
            }
        }
        
        internal static string MHLOSS_6DB {
            get {
                return ResourceManager.GetString("MHLOSS_6DB", resourceCulture);
            }
        }
        
        internal static string MHLOSS_9DB {
            get {
                return ResourceManager.GetString("MHLOSS_9DB", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_ADD_CREATE_OFFLINE {
            get {
                return ResourceManager.GetString("MIDMARKET_ADD_CREATE_OFFLINE", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_ADD_OFFLINE_CREATE {
            get {
                return ResourceManager.GetString("MIDMARKET_ADD_OFFLINE_CREATE", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_CHANGING_LINE_TO_SERVER_GROUP_ID {
            get {
                return ResourceManager.GetString("MIDMARKET_CHANGING_LINE_TO_SERVER_GROUP_ID", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_DELETING_LINE_TO_SERVER {
            get {
                return ResourceManager.GetString("MIDMARKET_DELETING_LINE_TO_SERVER", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_INVALID_SYSTEM {
            get {
                return ResourceManager.GetString("MIDMARKET_INVALID_SYSTEM", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_LINK {
            get {
                return ResourceManager.GetString("MIDMARKET_LINK", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_MORE_THAN_ALLOWED_IPOFFICE_LINES {
            get {
                return ResourceManager.GetString("MIDMARKET_MORE_THAN_ALLOWED_IPOFFICE_LINES", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_MORE_THAN_ALLOWED_IPOFFICE_LINES_GOLD {
            get {
                return ResourceManager.GetString("MIDMARKET_MORE_THAN_ALLOWED_IPOFFICE_LINES_GOLD", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_MORE_THAN_ALLOWED_VOIP_LINES {
            get {
                return ResourceManager.GetString("MIDMARKET_MORE_THAN_ALLOWED_VOIP_LINES", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_OFFLINE_SEND_ERROR {
            get {
                return ResourceManager.GetString("MIDMARKET_OFFLINE_SEND_ERROR", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_RERUN_ICU {
            get {
                return ResourceManager.GetString("MIDMARKET_RERUN_ICU", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_VIEWER_CAPTION {
            get {
                return ResourceManager.GetString("MIDMARKET_VIEWER_CAPTION", resourceCulture);
            }
        }
        
        internal static string MIDMARKET_VIEWER_CAPTION_GOLD_SELECT {
            get {
                return ResourceManager.GetString("MIDMARKET_VIEWER_CAPTION_GOLD_SELECT", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_CONTACT_INFO {
            get {
                return ResourceManager.GetString("MIDSIZE_CONTACT_INFO", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_EXPANSION {
            get {
                return ResourceManager.GetString("MIDSIZE_EXPANSION", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_LOAD_OFFLINE_CONFIGS {
            get {
                return ResourceManager.GetString("MIDSIZE_LOAD_OFFLINE_CONFIGS", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_MANAGER {
            get {
                return ResourceManager.GetString("MIDSIZE_MANAGER", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_NETWORK {
            get {
                return ResourceManager.GetString("MIDSIZE_NETWORK", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_PRIMARY {
            get {
                return ResourceManager.GetString("MIDSIZE_PRIMARY", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_SECONDARY {
            get {
                return ResourceManager.GetString("MIDSIZE_SECONDARY", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_SYSTEM_CONFIG_FROM_PRIMARY {
            get {
                return ResourceManager.GetString("MIDSIZE_SYSTEM_CONFIG_FROM_PRIMARY", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_SYSTEM_CONFIG_IS_COMMON {
            get {
                return ResourceManager.GetString("MIDSIZE_SYSTEM_CONFIG_IS_COMMON", resourceCulture);
            }
        }
        
        internal static string MIDSIZE_VMPRO_CLIENT_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("MIDSIZE_VMPRO_CLIENT_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string MIN {
            get {
                return ResourceManager.GetString("MIN", resourceCulture);
            }
        }
        
        internal static string MIN_PASSLEN_ADMIN {
            get {
                return ResourceManager.GetString("MIN_PASSLEN_ADMIN", resourceCulture);
            }
        }
        
        internal static string MIN_PASSLEN_SECURITY {
            get {
                return ResourceManager.GetString("MIN_PASSLEN_SECURITY", resourceCulture);
            }
        }
        
        internal static string MIN_PASSWORD_LENGTH_MESSAGE {
            get {
                return ResourceManager.GetString("MIN_PASSWORD_LENGTH_MESSAGE", resourceCulture);
            }
        }
        
        internal static string MINCALLTIME {
            get {
                return ResourceManager.GetString("MINCALLTIME", resourceCulture);
            }
        }
        
        internal static string MINCHANNELS {
            get {
                return ResourceManager.GetString("MINCHANNELS", resourceCulture);
            }
        }
        
        internal static string MINFLASHPULSEWIDTH {
            get {
                return ResourceManager.GetString("MINFLASHPULSEWIDTH", resourceCulture);
            }
        }
        
        internal static string MINORVERSION {
            get {
                return ResourceManager.GetString("MINORVERSION", resourceCulture);
            }
        }
        
        internal static string MINUS_26 {
            get {
                return ResourceManager.GetString("MINUS_26", resourceCulture);
            }
        }
        
        internal static string MINUS_31 {
            get {
                return ResourceManager.GetString("MINUS_31", resourceCulture);
            }
        }
        
        internal static string MINUS_43 {
            get {
                return ResourceManager.GetString("MINUS_43", resourceCulture);
            }
        }
        
        internal static string MINUTES {
            get {
                return ResourceManager.GetString("MINUTES", resourceCulture);
            }
        }
        
        internal static string MISCELLANEOUS {
            get {
                return ResourceManager.GetString("MISCELLANEOUS", resourceCulture);
            }
        }
        
        internal static string MISSING_TIMEZONEINFO_MESSAGE {
            get {
                return ResourceManager.GetString("MISSING_TIMEZONEINFO_MESSAGE", resourceCulture);
            }
        }
        
        internal static string MIVRPORT {
            get {
                return ResourceManager.GetString("MIVRPORT", resourceCulture);
            }
        }
        
        internal static string MK {
            get {
                return ResourceManager.GetString("MK", resourceCulture);
            }
        }
        
        internal static string ML {
            get {
                return ResourceManager.GetString("ML", resourceCulture);
            }
        }
        
        internal static string MM {
            get {
                return ResourceManager.GetString("MM", resourceCulture);
            }
        }
        
        internal static string MM_NUMBER_MANDATORY_AMMOVERSIP {
            get {
                return ResourceManager.GetString("MM_NUMBER_MANDATORY_AMMOVERSIP", resourceCulture);
            }
        }
        
        internal static string MM_NUMBER_MANDATORY_MMOVERSIP {
            get {
                return ResourceManager.GetString("MM_NUMBER_MANDATORY_MMOVERSIP", resourceCulture);
            }
        }
        
        internal static string MM_PSTN_NUMBER_INVALID {
            get {
                return ResourceManager.GetString("MM_PSTN_NUMBER_INVALID", resourceCulture);
            }
        }
        
        internal static string MMNUMBER {
            get {
                return ResourceManager.GetString("MMNUMBER", resourceCulture);
            }
        }
        
        internal static string MMODEM {
            get {
                return ResourceManager.GetString("MMODEM", resourceCulture);
            }
        }
        
        internal static string mMOHSource {
            get {
                return ResourceManager.GetString("mMOHSource", resourceCulture);
            }
        }
        
        internal static string MMPSTNNUMBER {
            get {
                return ResourceManager.GetString("MMPSTNNUMBER", resourceCulture);
            }
        }
        
        internal static string MN {
            get {
                return ResourceManager.GetString("MN", resourceCulture);
            }
        }
        
        internal static string MNLP_ADAPTIVE {
            get {
                return ResourceManager.GetString("MNLP_ADAPTIVE", resourceCulture);
            }
        }
        
        internal static string MNLP_DISABLED {
            get {
                return ResourceManager.GetString("MNLP_DISABLED", resourceCulture);
            }
        }
        
        internal static string MNLP_SILENCE {
            get {
                return ResourceManager.GetString("MNLP_SILENCE", resourceCulture);
            }
        }
        
        internal static string MO {
            get {
                return ResourceManager.GetString("MO", resourceCulture);
            }
        }
        
        internal static string MOBILE {
            get {
                return ResourceManager.GetString("MOBILE", resourceCulture);
            }
        }
        
        internal static string MOBILE_LICENSE_USERS {
            get {
                return ResourceManager.GetString("MOBILE_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string MOBILE_TWINNING_LICENSE_USERS {
            get {
                return ResourceManager.GetString("MOBILE_TWINNING_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string MOBILETWINNINGOFF {
            get {
                return ResourceManager.GetString("MOBILETWINNINGOFF", resourceCulture);
            }
        }
        
        internal static string MOBILETWINNINGON {
            get {
                return ResourceManager.GetString("MOBILETWINNINGON", resourceCulture);
            }
        }
        
        internal static string MOBILETWINPICKUP {
            get {
                return ResourceManager.GetString("MOBILETWINPICKUP", resourceCulture);
            }
        }
        
        internal static string MOBILEUSER {
            get {
                return ResourceManager.GetString("MOBILEUSER", resourceCulture);
            }
        }
        
        internal static string MOBILEUSERPACKAGE {
            get {
                return ResourceManager.GetString("MOBILEUSERPACKAGE", resourceCulture);
            }
        }
        
        internal static string MOBILITYDIALTONE {
            get {
                return ResourceManager.GetString("MOBILITYDIALTONE", resourceCulture);
            }
        }
        
        internal static string MOBILITYFEATURES {
            get {
                return ResourceManager.GetString("MOBILITYFEATURES", resourceCulture);
            }
        }
        
        internal static string MODE {
            get {
                return ResourceManager.GetString("MODE", resourceCulture);
            }
        }
        
        internal static string MODE_CNG_NOT_ALLOWED {
            get {
                return ResourceManager.GetString("MODE_CNG_NOT_ALLOWED", resourceCulture);
            }
        }
        
        internal static string MODEM {
            get {
                return ResourceManager.GetString("MODEM", resourceCulture);
            }
        }
        
        internal static string ModeratorPin_DelegatePin_Same_Error {
            get {
                return ResourceManager.GetString("ModeratorPin_DelegatePin_Same_Error", resourceCulture);
            }
        }
        
        internal static string Moderators {
            get {
                return ResourceManager.GetString("Moderators", resourceCulture);
            }
        }
        
        internal static string MODIFIED {
            get {
                return ResourceManager.GetString("MODIFIED", resourceCulture);
            }
        }
        
        internal static string MODULE {
            get {
                return ResourceManager.GetString("MODULE", resourceCulture);
            }
        }
        
        internal static string MODULENUMBER {
            get {
                return ResourceManager.GetString("MODULENUMBER", resourceCulture);
            }
        }
        
        internal static string MOHDELETEREF {
            get {
                return ResourceManager.GetString("MOHDELETEREF", resourceCulture);
            }
        }
        
        internal static string MOHNOCHANGE {
            get {
                return ResourceManager.GetString("MOHNOCHANGE", resourceCulture);
            }
        }
        
        internal static string MOHSRCDUPLICATE {
            get {
                return ResourceManager.GetString("MOHSRCDUPLICATE", resourceCulture);
            }
        }
        
        internal static string MOHSRCINCOMPLETE {
            get {
                return ResourceManager.GetString("MOHSRCINCOMPLETE", resourceCulture);
            }
        }
        
        internal static string MOHSYSSOURCE {
            get {
                return ResourceManager.GetString("MOHSYSSOURCE", resourceCulture);
            }
        }
        
        internal static string MON {
            get {
                return ResourceManager.GetString("MON", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap mon32 {
            get {
                object obj = ResourceManager.GetObject("mon32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MONCHANGE {
            get {
                return ResourceManager.GetString("MONCHANGE", resourceCulture);
            }
        }
        
        internal static string MONDAY {
            get {
                return ResourceManager.GetString("MONDAY", resourceCulture);
            }
        }
        
        internal static string MONDAYTOFRIDAY {
            get {
                return ResourceManager.GetString("MONDAYTOFRIDAY", resourceCulture);
            }
        }
        
        internal static string MONITORCENTREXVMWI {
            get {
                return ResourceManager.GetString("MONITORCENTREXVMWI", resourceCulture);
            }
        }
        
        internal static string MONITORGROUP {
            get {
                return ResourceManager.GetString("MONITORGROUP", resourceCulture);
            }
        }
        
        internal static string MONITORPASSWORD {
            get {
                return ResourceManager.GetString("MONITORPASSWORD", resourceCulture);
            }
        }
        
        internal static string MONLISTADD {
            get {
                return ResourceManager.GetString("MONLISTADD", resourceCulture);
            }
        }
        
        internal static string MONLISTDEL {
            get {
                return ResourceManager.GetString("MONLISTDEL", resourceCulture);
            }
        }
        
        internal static string MORE_THAN_ONE_ACO_LINES_IN_SYSTEM {
            get {
                return ResourceManager.GetString("MORE_THAN_ONE_ACO_LINES_IN_SYSTEM", resourceCulture);
            }
        }
        
        internal static string MORE_THAN_ONE_MSTEAMS_LINES_IN_SYSTEM {
            get {
                return ResourceManager.GetString("MORE_THAN_ONE_MSTEAMS_LINES_IN_SYSTEM", resourceCulture);
            }
        }
        
        internal static string MORE_THAN_TWO_MSTEAMS_LINES_IN_SE_SOLUTION {
            get {
                return ResourceManager.GetString("MORE_THAN_TWO_MSTEAMS_LINES_IN_SE_SOLUTION", resourceCulture);
            }
        }
        
        internal static string MORE_THAN_TWO_SM_LINES_IN_BRANCH {
            get {
                return ResourceManager.GetString("MORE_THAN_TWO_SM_LINES_IN_BRANCH", resourceCulture);
            }
        }
        
        internal static string MORNINGMENUPROMPT {
            get {
                return ResourceManager.GetString("MORNINGMENUPROMPT", resourceCulture);
            }
        }
        
        internal static string MOUT {
            get {
                return ResourceManager.GetString("MOUT", resourceCulture);
            }
        }
        
        internal static string MP {
            get {
                return ResourceManager.GetString("MP", resourceCulture);
            }
        }
        
        internal static string MPAGINGSPEAKER {
            get {
                return ResourceManager.GetString("MPAGINGSPEAKER", resourceCulture);
            }
        }
        
        internal static string MPPPCBCBCP {
            get {
                return ResourceManager.GetString("MPPPCBCBCP", resourceCulture);
            }
        }
        
        internal static string MPPPCBCBCPEXTENDED {
            get {
                return ResourceManager.GetString("MPPPCBCBCPEXTENDED", resourceCulture);
            }
        }
        
        internal static string MPPPCBDISABLE {
            get {
                return ResourceManager.GetString("MPPPCBDISABLE", resourceCulture);
            }
        }
        
        internal static string MPPPCBLCP {
            get {
                return ResourceManager.GetString("MPPPCBLCP", resourceCulture);
            }
        }
        
        internal static string MPPPCOMPDISABLE {
            get {
                return ResourceManager.GetString("MPPPCOMPDISABLE", resourceCulture);
            }
        }
        
        internal static string MPPPCOMPMPPC {
            get {
                return ResourceManager.GetString("MPPPCOMPMPPC", resourceCulture);
            }
        }
        
        internal static string MPPPCOMPSTACLZ {
            get {
                return ResourceManager.GetString("MPPPCOMPSTACLZ", resourceCulture);
            }
        }
        
        internal static string MQ {
            get {
                return ResourceManager.GetString("MQ", resourceCulture);
            }
        }
        
        internal static string MQUIETHEADSET {
            get {
                return ResourceManager.GetString("MQUIETHEADSET", resourceCulture);
            }
        }
        
        internal static string MQUOTADAILY {
            get {
                return ResourceManager.GetString("MQUOTADAILY", resourceCulture);
            }
        }
        
        internal static string MQUOTAMONTHLY {
            get {
                return ResourceManager.GetString("MQUOTAMONTHLY", resourceCulture);
            }
        }
        
        internal static string MQUOTANONE {
            get {
                return ResourceManager.GetString("MQUOTANONE", resourceCulture);
            }
        }
        
        internal static string MQUOTAWEEKLY {
            get {
                return ResourceManager.GetString("MQUOTAWEEKLY", resourceCulture);
            }
        }
        
        internal static string MR {
            get {
                return ResourceManager.GetString("MR", resourceCulture);
            }
        }
        
        internal static string MRECORDACCOUNTCODE {
            get {
                return ResourceManager.GetString("MRECORDACCOUNTCODE", resourceCulture);
            }
        }
        
        internal static string MRECORDBOOTP {
            get {
                return ResourceManager.GetString("MRECORDBOOTP", resourceCulture);
            }
        }
        
        internal static string MRECORDDIRECTORY {
            get {
                return ResourceManager.GetString("MRECORDDIRECTORY", resourceCulture);
            }
        }
        
        internal static string MRECORDHUNTGROUP {
            get {
                return ResourceManager.GetString("MRECORDHUNTGROUP", resourceCulture);
            }
        }
        
        internal static string MRECORDLICENCE {
            get {
                return ResourceManager.GetString("MRECORDLICENCE", resourceCulture);
            }
        }
        
        internal static string MRECORDOPERATOR {
            get {
                return ResourceManager.GetString("MRECORDOPERATOR", resourceCulture);
            }
        }
        
        internal static string MRECORDSHORTCODE {
            get {
                return ResourceManager.GetString("MRECORDSHORTCODE", resourceCulture);
            }
        }
        
        internal static string MRECORDSYSTEM {
            get {
                return ResourceManager.GetString("MRECORDSYSTEM", resourceCulture);
            }
        }
        
        internal static string MRECORDUSER {
            get {
                return ResourceManager.GetString("MRECORDUSER", resourceCulture);
            }
        }
        
        internal static string MRINGNORMAL {
            get {
                return ResourceManager.GetString("MRINGNORMAL", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE0 {
            get {
                return ResourceManager.GetString("MRINGTYPE0", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE1 {
            get {
                return ResourceManager.GetString("MRINGTYPE1", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE2 {
            get {
                return ResourceManager.GetString("MRINGTYPE2", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE3 {
            get {
                return ResourceManager.GetString("MRINGTYPE3", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE4 {
            get {
                return ResourceManager.GetString("MRINGTYPE4", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE5 {
            get {
                return ResourceManager.GetString("MRINGTYPE5", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE6 {
            get {
                return ResourceManager.GetString("MRINGTYPE6", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE7 {
            get {
                return ResourceManager.GetString("MRINGTYPE7", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE8 {
            get {
                return ResourceManager.GetString("MRINGTYPE8", resourceCulture);
            }
        }
        
        internal static string MRINGTYPE9 {
            get {
                return ResourceManager.GetString("MRINGTYPE9", resourceCulture);
            }
        }
        
        internal static string MS {
            get {
                return ResourceManager.GetString("MS", resourceCulture);
            }
        }
        
        internal static string MSL {
            get {
                return ResourceManager.GetString("MSL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap MSN {
            get {
                object obj = ResourceManager.GetObject("MSN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MSNDDILENWARN {
            get {
                return ResourceManager.GetString("MSNDDILENWARN", resourceCulture);
            }
        }
        
        internal static string MSTANDARDTELEPHONE {
            get {
                return ResourceManager.GetString("MSTANDARDTELEPHONE", resourceCulture);
            }
        }
        
        internal static string MSTEAM_LINE_DOMAINNAME_LABEL {
            get {
                return ResourceManager.GetString("MSTEAM_LINE_DOMAINNAME_LABEL", resourceCulture);
            }
        }
        
        internal static string MSTEAM_LINE_GRPID_INUSE {
            get {
                return ResourceManager.GetString("MSTEAM_LINE_GRPID_INUSE", resourceCulture);
            }
        }
        
        internal static string MSTEAM_LINE_MAIN_TABNAME_LABEL {
            get {
                return ResourceManager.GetString("MSTEAM_LINE_MAIN_TABNAME_LABEL", resourceCulture);
            }
        }
        
        internal static string MSTEAM_LINE_PROXYADDRESS_LABEL {
            get {
                return ResourceManager.GetString("MSTEAM_LINE_PROXYADDRESS_LABEL", resourceCulture);
            }
        }
        
        internal static string MSTEAMS {
            get {
                return ResourceManager.GetString("MSTEAMS", resourceCulture);
            }
        }
        
        internal static string MSYNCFRAMERELAY {
            get {
                return ResourceManager.GetString("MSYNCFRAMERELAY", resourceCulture);
            }
        }
        
        internal static string MSYNCPPP {
            get {
                return ResourceManager.GetString("MSYNCPPP", resourceCulture);
            }
        }
        
        internal static string MT {
            get {
                return ResourceManager.GetString("MT", resourceCulture);
            }
        }
        
        internal static string MU {
            get {
                return ResourceManager.GetString("MU", resourceCulture);
            }
        }
        
        internal static string MULTIPLE_CHANNEL_EDIT {
            get {
                return ResourceManager.GetString("MULTIPLE_CHANNEL_EDIT", resourceCulture);
            }
        }
        
        internal static string MULTIPLE_ITEMS {
            get {
                return ResourceManager.GetString("MULTIPLE_ITEMS", resourceCulture);
            }
        }
        
        internal static string MULTIPLECHANNELEDIT {
            get {
                return ResourceManager.GetString("MULTIPLECHANNELEDIT", resourceCulture);
            }
        }
        
        internal static string MULTIPLEITEMS {
            get {
                return ResourceManager.GetString("MULTIPLEITEMS", resourceCulture);
            }
        }
        
        internal static string MUSIC_ON_HOLD_TOOLTIP {
            get {
                return ResourceManager.GetString("MUSIC_ON_HOLD_TOOLTIP", resourceCulture);
            }
        }
        
        internal static string MUSICONHOLD {
            get {
                return ResourceManager.GetString("MUSICONHOLD", resourceCulture);
            }
        }
        
        internal static string MV {
            get {
                return ResourceManager.GetString("MV", resourceCulture);
            }
        }
        
        internal static string MV110 {
            get {
                return ResourceManager.GetString("MV110", resourceCulture);
            }
        }
        
        internal static string MV120 {
            get {
                return ResourceManager.GetString("MV120", resourceCulture);
            }
        }
        
        internal static string MVOICE56 {
            get {
                return ResourceManager.GetString("MVOICE56", resourceCulture);
            }
        }
        
        internal static string MW {
            get {
                return ResourceManager.GetString("MW", resourceCulture);
            }
        }
        
        internal static string MWID_FSK {
            get {
                return ResourceManager.GetString("MWID_FSK", resourceCulture);
            }
        }
        
        internal static string MWID_NONE {
            get {
                return ResourceManager.GetString("MWID_NONE", resourceCulture);
            }
        }
        
        internal static string MX {
            get {
                return ResourceManager.GetString("MX", resourceCulture);
            }
        }
        
        internal static string MY {
            get {
                return ResourceManager.GetString("MY", resourceCulture);
            }
        }
        
        internal static string MZ {
            get {
                return ResourceManager.GetString("MZ", resourceCulture);
            }
        }
        
        internal static string N391 {
            get {
                return ResourceManager.GetString("N391", resourceCulture);
            }
        }
        
        internal static string N392 {
            get {
                return ResourceManager.GetString("N392", resourceCulture);
            }
        }
        
        internal static string N393 {
            get {
                return ResourceManager.GetString("N393", resourceCulture);
            }
        }
        
        internal static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        
        internal static string NAME {
            get {
                return ResourceManager.GetString("NAME", resourceCulture);
            }
        }
        
        internal static string NAMEANDEXTENSION {
            get {
                return ResourceManager.GetString("NAMEANDEXTENSION", resourceCulture);
            }
        }
        
        internal static string NAS {
            get {
                return ResourceManager.GetString("NAS", resourceCulture);
            }
        }
        
        internal static string NAT_RTPRTCP {
            get {
                return ResourceManager.GetString("NAT_RTPRTCP", resourceCulture);
            }
        }
        
        internal static string NATIONAL_PREFIX {
            get {
                return ResourceManager.GetString("NATIONAL_PREFIX", resourceCulture);
            }
        }
        
        internal static string NATIVE_STATIONS_LIMIT_REACHED {
            get {
                return ResourceManager.GetString("NATIVE_STATIONS_LIMIT_REACHED", resourceCulture);
            }
        }
        
        internal static string NC {
            get {
                return ResourceManager.GetString("NC", resourceCulture);
            }
        }
        
        internal static string NE {
            get {
                return ResourceManager.GetString("NE", resourceCulture);
            }
        }
        
        internal static string NETCODER8K {
            get {
                return ResourceManager.GetString("NETCODER8K", resourceCulture);
            }
        }
        
        internal static string NETWORK {
            get {
                return ResourceManager.GetString("NETWORK", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Network_1 {
            get {
                object obj = ResourceManager.GetObject("Network_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NETWORK_ERROR {
            get {
                return ResourceManager.GetString("NETWORK_ERROR", resourceCulture);
            }
        }
        
        internal static string NETWORK_MIDMARKETLICENSE_WARNING {
            get {
                return ResourceManager.GetString("NETWORK_MIDMARKETLICENSE_WARNING", resourceCulture);
            }
        }
        
        internal static string NETWORKCLOCK {
            get {
                return ResourceManager.GetString("NETWORKCLOCK", resourceCulture);
            }
        }
        
        internal static string NETWORKCOLON {
            get {
                return ResourceManager.GetString("NETWORKCOLON", resourceCulture);
            }
        }
        
        internal static string NETWORKTONE {
            get {
                return ResourceManager.GetString("NETWORKTONE", resourceCulture);
            }
        }
        
        internal static string NEVER {
            get {
                return ResourceManager.GetString("NEVER", resourceCulture);
            }
        }
        
        internal static string NEW {
            get {
                return ResourceManager.GetString("NEW", resourceCulture);
            }
        }
        
        internal static string NEW_ADMIN_CONF_PWD_ERR {
            get {
                return ResourceManager.GetString("NEW_ADMIN_CONF_PWD_ERR", resourceCulture);
            }
        }
        
        internal static string NEW_CLOCKFWDBACK_ENTRY {
            get {
                return ResourceManager.GetString("NEW_CLOCKFWDBACK_ENTRY", resourceCulture);
            }
        }
        
        internal static string NEW_ENTRY {
            get {
                return ResourceManager.GetString("NEW_ENTRY", resourceCulture);
            }
        }
        
        internal static string NEW_FROM_TEMPLATE_TOOLSTRIPMENUITEM {
            get {
                return ResourceManager.GetString("NEW_FROM_TEMPLATE_TOOLSTRIPMENUITEM", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap new_icon {
            get {
                object obj = ResourceManager.GetObject("new_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NEW_INSTANCE_MANAGER_WARNINING {
            get {
                return ResourceManager.GetString("NEW_INSTANCE_MANAGER_WARNINING", resourceCulture);
            }
        }
        
        internal static string NEW_ITEM {
            get {
                return ResourceManager.GetString("NEW_ITEM", resourceCulture);
            }
        }
        
        internal static string NEW_J1 {
            get {
                return ResourceManager.GetString("NEW_J1", resourceCulture);
            }
        }
        
        internal static string NEW_SEC_CONF_PWD_ERR {
            get {
                return ResourceManager.GetString("NEW_SEC_CONF_PWD_ERR", resourceCulture);
            }
        }
        
        internal static string NEW_SIP_CREDENTIALS {
            get {
                return ResourceManager.GetString("NEW_SIP_CREDENTIALS", resourceCulture);
            }
        }
        
        internal static string NEW911ZONE {
            get {
                return ResourceManager.GetString("NEW911ZONE", resourceCulture);
            }
        }
        
        internal static string NEWACTION {
            get {
                return ResourceManager.GetString("NEWACTION", resourceCulture);
            }
        }
        
        internal static string NEWALARM {
            get {
                return ResourceManager.GetString("NEWALARM", resourceCulture);
            }
        }
        
        internal static string NEWAPPEARANCE {
            get {
                return ResourceManager.GetString("NEWAPPEARANCE", resourceCulture);
            }
        }
        
        internal static string NEWCHANNEL {
            get {
                return ResourceManager.GetString("NEWCHANNEL", resourceCulture);
            }
        }
        
        internal static string NEWCOVERAGEENTRY {
            get {
                return ResourceManager.GetString("NEWCOVERAGEENTRY", resourceCulture);
            }
        }
        
        internal static string NEWDIALINNUMBER {
            get {
                return ResourceManager.GetString("NEWDIALINNUMBER", resourceCulture);
            }
        }
        
        internal static string NEWDIRECTORYENTRY {
            get {
                return ResourceManager.GetString("NEWDIRECTORYENTRY", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap NewDocumentHS {
            get {
                object obj = ResourceManager.GetObject("NewDocumentHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NEWE911ZONE {
            get {
                return ResourceManager.GetString("NEWE911ZONE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap newipoffice {
            get {
                object obj = ResourceManager.GetObject("newipoffice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap newipoffice1 {
            get {
                object obj = ResourceManager.GetObject("newipoffice1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NEWPOOL {
            get {
                return ResourceManager.GetString("NEWPOOL", resourceCulture);
            }
        }
    }
}
