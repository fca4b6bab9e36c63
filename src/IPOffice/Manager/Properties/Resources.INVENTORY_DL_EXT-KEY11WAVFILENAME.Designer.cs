namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        internal static string INVENTORY_DL_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL1_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL1_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL2_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL2_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL3_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL3_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL4_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL4_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL5_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL5_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL6_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL6_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL7_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL7_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_DL8_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_DL8_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_EL_CONFIGURED {
            get {
                return ResourceManager.GetString("INVENTORY_EL_CONFIGURED", resourceCulture);
            }
        }
        internal static string INVENTORY_ENABLED {
            get {
                return ResourceManager.GetString("INVENTORY_ENABLED", resourceCulture);
            }
        }
        internal static string INVENTORY_EX_EXT_DL {
            get {
                return ResourceManager.GetString("INVENTORY_EX_EXT_DL", resourceCulture);
            }
        }
        internal static string INVENTORY_EXDIR_USERS {
            get {
                return ResourceManager.GetString("INVENTORY_EXDIR_USERS", resourceCulture);
            }
        }
        internal static string INVENTORY_EXP_MODULE {
            get {
                return ResourceManager.GetString("INVENTORY_EXP_MODULE", resourceCulture);
            }
        }
        internal static string INVENTORY_EXP_SYSTEMS {
            get {
                return ResourceManager.GetString("INVENTORY_EXP_SYSTEMS", resourceCulture);
            }
        }
        internal static string INVENTORY_EXTENSION {
            get {
                return ResourceManager.GetString("INVENTORY_EXTENSION", resourceCulture);
            }
        }
        internal static string INVENTORY_EXTENSION_LISTS {
            get {
                return ResourceManager.GetString("INVENTORY_EXTENSION_LISTS", resourceCulture);
            }
        }
        internal static string INVENTORY_FEATURE_KEY {
            get {
                return ResourceManager.GetString("INVENTORY_FEATURE_KEY", resourceCulture);
            }
        }
        internal static string INVENTORY_FEATURES {
            get {
                return ResourceManager.GetString("INVENTORY_FEATURES", resourceCulture);
            }
        }
        internal static string INVENTORY_FIRST_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_FIRST_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_GATEWAY {
            get {
                return ResourceManager.GetString("INVENTORY_GATEWAY", resourceCulture);
            }
        }
        internal static string INVENTORY_HARDWARE {
            get {
                return ResourceManager.GetString("INVENTORY_HARDWARE", resourceCulture);
            }
        }
        internal static string INVENTORY_HG_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HG_TOOLTIP {
            get {
                return ResourceManager.GetString("INVENTORY_HG_TOOLTIP", resourceCulture);
            }
        }
        internal static string INVENTORY_HG1_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG1_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HG2_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG2_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HG3_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG3_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HG4_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG4_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HG5_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG5_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HG6_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_HG6_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_HUNTGROUP {
            get {
                return ResourceManager.GetString("INVENTORY_HUNTGROUP", resourceCulture);
            }
        }
        internal static string INVENTORY_ICR {
            get {
                return ResourceManager.GetString("INVENTORY_ICR", resourceCulture);
            }
        }
        internal static string INVENTORY_INT_MODULE {
            get {
                return ResourceManager.GetString("INVENTORY_INT_MODULE", resourceCulture);
            }
        }
        internal static string INVENTORY_IP {
            get {
                return ResourceManager.GetString("INVENTORY_IP", resourceCulture);
            }
        }
        internal static string INVENTORY_IPO_GREET {
            get {
                return ResourceManager.GetString("INVENTORY_IPO_GREET", resourceCulture);
            }
        }
        internal static string INVENTORY_LICENSE {
            get {
                return ResourceManager.GetString("INVENTORY_LICENSE", resourceCulture);
            }
        }
        internal static string INVENTORY_LOCALE {
            get {
                return ResourceManager.GetString("INVENTORY_LOCALE", resourceCulture);
            }
        }
        internal static string INVENTORY_LOCATION {
            get {
                return ResourceManager.GetString("INVENTORY_LOCATION", resourceCulture);
            }
        }
        internal static string INVENTORY_MORE_RECS {
            get {
                return ResourceManager.GetString("INVENTORY_MORE_RECS", resourceCulture);
            }
        }
        internal static string INVENTORY_MUSIC_ON_HOLD {
            get {
                return ResourceManager.GetString("INVENTORY_MUSIC_ON_HOLD", resourceCulture);
            }
        }
        internal static string INVENTORY_NG_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_NG_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_NONE {
            get {
                return ResourceManager.GetString("INVENTORY_NONE", resourceCulture);
            }
        }
        internal static string INVENTORY_NONE_ASSIGNED {
            get {
                return ResourceManager.GetString("INVENTORY_NONE_ASSIGNED", resourceCulture);
            }
        }
        internal static string INVENTORY_NONE_CONFIGURED {
            get {
                return ResourceManager.GetString("INVENTORY_NONE_CONFIGURED", resourceCulture);
            }
        }
        internal static string INVENTORY_NOT_CONFIGURED_VM {
            get {
                return ResourceManager.GetString("INVENTORY_NOT_CONFIGURED_VM", resourceCulture);
            }
        }
        internal static string INVENTORY_NS_STATUS {
            get {
                return ResourceManager.GetString("INVENTORY_NS_STATUS", resourceCulture);
            }
        }
        internal static string INVENTORY_NS_STATUS_ACTIVE {
            get {
                return ResourceManager.GetString("INVENTORY_NS_STATUS_ACTIVE", resourceCulture);
            }
        }
        internal static string INVENTORY_NS_STATUS_INACTIVE {
            get {
                return ResourceManager.GetString("INVENTORY_NS_STATUS_INACTIVE", resourceCulture);
            }
        }
        internal static string INVENTORY_PARTNER_GREET {
            get {
                return ResourceManager.GetString("INVENTORY_PARTNER_GREET", resourceCulture);
            }
        }
        internal static string INVENTORY_PG_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_PG_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_PG1_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_PG1_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_PG2_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_PG2_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_PG3_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_PG3_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_PG4_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_PG4_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_PWD_TOOLTIP {
            get {
                return ResourceManager.GetString("INVENTORY_PWD_TOOLTIP", resourceCulture);
            }
        }
        internal static string INVENTORY_REVIEW {
            get {
                return ResourceManager.GetString("INVENTORY_REVIEW", resourceCulture);
            }
        }
        internal static string INVENTORY_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("INVENTORY_SERIAL_NUMBER", resourceCulture);
            }
        }
        internal static string INVENTORY_SPEEDDIAL_TOOLTIP {
            get {
                return ResourceManager.GetString("INVENTORY_SPEEDDIAL_TOOLTIP", resourceCulture);
            }
        }
        internal static string INVENTORY_STEPS {
            get {
                return ResourceManager.GetString("INVENTORY_STEPS", resourceCulture);
            }
        }
        internal static string INVENTORY_SUB_MASK {
            get {
                return ResourceManager.GetString("INVENTORY_SUB_MASK", resourceCulture);
            }
        }
        internal static string INVENTORY_SUBNET {
            get {
                return ResourceManager.GetString("INVENTORY_SUBNET", resourceCulture);
            }
        }
        internal static string INVENTORY_SYSTEM_SETTINGS_TOOLTIP {
            get {
                return ResourceManager.GetString("INVENTORY_SYSTEM_SETTINGS_TOOLTIP", resourceCulture);
            }
        }
        internal static string INVENTORY_SYSTEMSETTINGS {
            get {
                return ResourceManager.GetString("INVENTORY_SYSTEMSETTINGS", resourceCulture);
            }
        }
        internal static string INVENTORY_TF_AFTERNOON {
            get {
                return ResourceManager.GetString("INVENTORY_TF_AFTERNOON", resourceCulture);
            }
        }
        internal static string INVENTORY_TF_EVENING {
            get {
                return ResourceManager.GetString("INVENTORY_TF_EVENING", resourceCulture);
            }
        }
        internal static string INVENTORY_TF_MORNING {
            get {
                return ResourceManager.GetString("INVENTORY_TF_MORNING", resourceCulture);
            }
        }
        internal static string INVENTORY_TOTAL_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_TOTAL_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_TP {
            get {
                return ResourceManager.GetString("INVENTORY_TP", resourceCulture);
            }
        }
        internal static string INVENTORY_TRUNK_TOOLTIP {
            get {
                return ResourceManager.GetString("INVENTORY_TRUNK_TOOLTIP", resourceCulture);
            }
        }
        internal static string INVENTORY_TRUNKS_NUM {
            get {
                return ResourceManager.GetString("INVENTORY_TRUNKS_NUM", resourceCulture);
            }
        }
        internal static string INVENTORY_TWINNING_EXT {
            get {
                return ResourceManager.GetString("INVENTORY_TWINNING_EXT", resourceCulture);
            }
        }
        internal static string INVENTORY_TWINNING_USERS {
            get {
                return ResourceManager.GetString("INVENTORY_TWINNING_USERS", resourceCulture);
            }
        }
        internal static string INVENTORY_USER_TOOLTIP {
            get {
                return ResourceManager.GetString("INVENTORY_USER_TOOLTIP", resourceCulture);
            }
        }
        internal static string INVENTORY_USERS_NOT_CONFIGURED_VM {
            get {
                return ResourceManager.GetString("INVENTORY_USERS_NOT_CONFIGURED_VM", resourceCulture);
            }
        }
        internal static string INVENTORY_VOICEMAILEXTENSIONS {
            get {
                return ResourceManager.GetString("INVENTORY_VOICEMAILEXTENSIONS", resourceCulture);
            }
        }
        internal static string INVENTORY_VOICEMAILTYPES {
            get {
                return ResourceManager.GetString("INVENTORY_VOICEMAILTYPES", resourceCulture);
            }
        }
        internal static string IO {
            get {
                return ResourceManager.GetString("IO", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap IP_403 {
            get {
                object obj = ResourceManager.GetObject("IP_403", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_403_DS {
            get {
                object obj = ResourceManager.GetObject("IP_403_DS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_403_DT {
            get {
                object obj = ResourceManager.GetObject("IP_403_DT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_406_V1 {
            get {
                object obj = ResourceManager.GetObject("IP_406_V1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_406_V2 {
            get {
                object obj = ResourceManager.GetObject("IP_406_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_412 {
            get {
                object obj = ResourceManager.GetObject("IP_412", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_500 {
            get {
                object obj = ResourceManager.GetObject("IP_500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_500_V2 {
            get {
                object obj = ResourceManager.GetObject("IP_500_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_500_V2A {
            get {
                object obj = ResourceManager.GetObject("IP_500_V2A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_500_V2B {
            get {
                object obj = ResourceManager.GetObject("IP_500_V2B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP_500_V3 {
            get {
                object obj = ResourceManager.GetObject("IP_500_V3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string IP_EXTNS {
            get {
                return ResourceManager.GetString("IP_EXTNS", resourceCulture);
            }
        }
        internal static string IP_WHTLIST_ENTRIES_MAX {
            get {
                return ResourceManager.GetString("IP_WHTLIST_ENTRIES_MAX", resourceCulture);
            }
        }
        internal static string IP_WHTLIST_INVALID_IPADDR {
            get {
                return ResourceManager.GetString("IP_WHTLIST_INVALID_IPADDR", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap IP1000 {
            get {
                object obj = ResourceManager.GetObject("IP1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP1000E {
            get {
                object obj = ResourceManager.GetObject("IP1000E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP1000EV2 {
            get {
                object obj = ResourceManager.GetObject("IP1000EV2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP1000NET {
            get {
                object obj = ResourceManager.GetObject("IP1000NET", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP403 {
            get {
                object obj = ResourceManager.GetObject("IP403", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP406v1 {
            get {
                object obj = ResourceManager.GetObject("IP406v1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP406v2 {
            get {
                object obj = ResourceManager.GetObject("IP406v2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP412 {
            get {
                object obj = ResourceManager.GetObject("IP412", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP500 {
            get {
                object obj = ResourceManager.GetObject("IP500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string IP500MODECONFIGTOBEM {
            get {
                return ResourceManager.GetString("IP500MODECONFIGTOBEM", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap IP500V2 {
            get {
                object obj = ResourceManager.GetObject("IP500V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IP500V3 {
            get {
                object obj = ResourceManager.GetObject("IP500V3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string IPADDR {
            get {
                return ResourceManager.GetString("IPADDR", resourceCulture);
            }
        }
        internal static string IPADDRERR {
            get {
                return ResourceManager.GetString("IPADDRERR", resourceCulture);
            }
        }
        internal static string IPADDRESS {
            get {
                return ResourceManager.GetString("IPADDRESS", resourceCulture);
            }
        }
        internal static string IPDECT_PASTE_ERROR {
            get {
                return ResourceManager.GetString("IPDECT_PASTE_ERROR", resourceCulture);
            }
        }
        internal static string IPDECTEXTENSION {
            get {
                return ResourceManager.GetString("IPDECTEXTENSION", resourceCulture);
            }
        }
        internal static string IPEI_VALIDATION_FAILED {
            get {
                return ResourceManager.GetString("IPEI_VALIDATION_FAILED", resourceCulture);
            }
        }
        internal static string IPENDPOINTLICENCE_NONE {
            get {
                return ResourceManager.GetString("IPENDPOINTLICENCE_NONE", resourceCulture);
            }
        }
        internal static string IPMASK {
            get {
                return ResourceManager.GetString("IPMASK", resourceCulture);
            }
        }
        internal static string IPO_INITIALCONFIG_FAILED {
            get {
                return ResourceManager.GetString("IPO_INITIALCONFIG_FAILED", resourceCulture);
            }
        }
        internal static string IPO_INITIALCONFIG_SUCCESS {
            get {
                return ResourceManager.GetString("IPO_INITIALCONFIG_SUCCESS", resourceCulture);
            }
        }
        internal static string IPO_INVENTORY {
            get {
                return ResourceManager.GetString("IPO_INVENTORY", resourceCulture);
            }
        }
        internal static string IPO_SELECT_SERVER_EDITION_USER_MGMT {
            get {
                return ResourceManager.GetString("IPO_SELECT_SERVER_EDITION_USER_MGMT", resourceCulture);
            }
        }
        internal static string IPO_SYSTEM {
            get {
                return ResourceManager.GetString("IPO_SYSTEM", resourceCulture);
            }
        }
        internal static string IPO32MANAGER {
            get {
                return ResourceManager.GetString("IPO32MANAGER", resourceCulture);
            }
        }
        internal static string IPOCC {
            get {
                return ResourceManager.GetString("IPOCC", resourceCulture);
            }
        }
        internal static string IPOFFICE {
            get {
                return ResourceManager.GetString("IPOFFICE", resourceCulture);
            }
        }
        internal static string IPOFFICE_BRANCH_CONFIG {
            get {
                return ResourceManager.GetString("IPOFFICE_BRANCH_CONFIG", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap IPOffice_Image {
            get {
                object obj = ResourceManager.GetObject("IPOffice_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string IPOFFICE_MODE {
            get {
                return ResourceManager.GetString("IPOFFICE_MODE", resourceCulture);
            }
        }
        internal static string IPOFFICE_NOTFOUND {
            get {
                return ResourceManager.GetString("IPOFFICE_NOTFOUND", resourceCulture);
            }
        }
        internal static string IPOFFICEMANAGERABOUT {
            get {
                return ResourceManager.GetString("IPOFFICEMANAGERABOUT", resourceCulture);
            }
        }
        internal static string IPOLFAXSUPPORTMISMATCH {
            get {
                return ResourceManager.GetString("IPOLFAXSUPPORTMISMATCH", resourceCulture);
            }
        }
        internal static string IPOMANAGER_ABOUT {
            get {
                return ResourceManager.GetString("IPOMANAGER_ABOUT", resourceCulture);
            }
        }
        internal static string IPROUTE {
            get {
                return ResourceManager.GetString("IPROUTE", resourceCulture);
            }
        }
        internal static string IPSEC {
            get {
                return ResourceManager.GetString("IPSEC", resourceCulture);
            }
        }
        internal static string IPSEC_AH {
            get {
                return ResourceManager.GetString("IPSEC_AH", resourceCulture);
            }
        }
        internal static string IPSEC_AUTH_ANY {
            get {
                return ResourceManager.GetString("IPSEC_AUTH_ANY", resourceCulture);
            }
        }
        internal static string IPSEC_ENC_ANY {
            get {
                return ResourceManager.GetString("IPSEC_ENC_ANY", resourceCulture);
            }
        }
        internal static string IPSEC_ESP {
            get {
                return ResourceManager.GetString("IPSEC_ESP", resourceCulture);
            }
        }
        internal static string IPSEC_PROT_NONE {
            get {
                return ResourceManager.GetString("IPSEC_PROT_NONE", resourceCulture);
            }
        }
        internal static string IPSEC_WEAK_SECURITY {
            get {
                return ResourceManager.GetString("IPSEC_WEAK_SECURITY", resourceCulture);
            }
        }
        internal static string IPSOFTPHONE {
            get {
                return ResourceManager.GetString("IPSOFTPHONE", resourceCulture);
            }
        }
        internal static string IQ {
            get {
                return ResourceManager.GetString("IQ", resourceCulture);
            }
        }
        internal static string IR {
            get {
                return ResourceManager.GetString("IR", resourceCulture);
            }
        }
        internal static string IRC {
            get {
                return ResourceManager.GetString("IRC", resourceCulture);
            }
        }
        internal static string IS {
            get {
                return ResourceManager.GetString("IS", resourceCulture);
            }
        }
        internal static string ISACTIVETILLNEXTINACTIVE {
            get {
                return ResourceManager.GetString("ISACTIVETILLNEXTINACTIVE", resourceCulture);
            }
        }
        internal static string ISDELETE {
            get {
                return ResourceManager.GetString("ISDELETE", resourceCulture);
            }
        }
        internal static string ISDIGITALPORT {
            get {
                return ResourceManager.GetString("ISDIGITALPORT", resourceCulture);
            }
        }
        internal static string ISDNSIPFEATURENOTUSED {
            get {
                return ResourceManager.GetString("ISDNSIPFEATURENOTUSED", resourceCulture);
            }
        }
        internal static string ISE911SYSTEM {
            get {
                return ResourceManager.GetString("ISE911SYSTEM", resourceCulture);
            }
        }
        internal static string ISINACTIVETILLNEXTACTIVE {
            get {
                return ResourceManager.GetString("ISINACTIVETILLNEXTACTIVE", resourceCulture);
            }
        }
        internal static string ISL {
            get {
                return ResourceManager.GetString("ISL", resourceCulture);
            }
        }
        internal static string ISLAN2APPLICABLE {
            get {
                return ResourceManager.GetString("ISLAN2APPLICABLE", resourceCulture);
            }
        }
        internal static string ISLATCHACTIVE {
            get {
                return ResourceManager.GetString("ISLATCHACTIVE", resourceCulture);
            }
        }
        internal static string ISLATCHINACTIVE {
            get {
                return ResourceManager.GetString("ISLATCHINACTIVE", resourceCulture);
            }
        }
        internal static string ISMULAWCOUNTRY {
            get {
                return ResourceManager.GetString("ISMULAWCOUNTRY", resourceCulture);
            }
        }
        internal static string ISNOUSER {
            get {
                return ResourceManager.GetString("ISNOUSER", resourceCulture);
            }
        }
        internal static string ISREALUSER {
            get {
                return ResourceManager.GetString("ISREALUSER", resourceCulture);
            }
        }
        internal static string ISREMOTEMANAGER {
            get {
                return ResourceManager.GetString("ISREMOTEMANAGER", resourceCulture);
            }
        }
        internal static string ISSCRAMBLED {
            get {
                return ResourceManager.GetString("ISSCRAMBLED", resourceCulture);
            }
        }
        internal static string ISSOG {
            get {
                return ResourceManager.GetString("ISSOG", resourceCulture);
            }
        }
        internal static string ISTIMEDOPERATION {
            get {
                return ResourceManager.GetString("ISTIMEDOPERATION", resourceCulture);
            }
        }
        internal static string ISUNIQUE {
            get {
                return ResourceManager.GetString("ISUNIQUE", resourceCulture);
            }
        }
        internal static string IT {
            get {
                return ResourceManager.GetString("IT", resourceCulture);
            }
        }
        internal static string ITA {
            get {
                return ResourceManager.GetString("ITA", resourceCulture);
            }
        }
        internal static string ITS {
            get {
                return ResourceManager.GetString("ITS", resourceCulture);
            }
        }
        internal static string IVRMESSAGE {
            get {
                return ResourceManager.GetString("IVRMESSAGE", resourceCulture);
            }
        }
        internal static string J1 {
            get {
                return ResourceManager.GetString("J1", resourceCulture);
            }
        }
        internal static string JANUARY {
            get {
                return ResourceManager.GetString("JANUARY", resourceCulture);
            }
        }
        internal static string JE {
            get {
                return ResourceManager.GetString("JE", resourceCulture);
            }
        }
        internal static string JM {
            get {
                return ResourceManager.GetString("JM", resourceCulture);
            }
        }
        internal static string JO {
            get {
                return ResourceManager.GetString("JO", resourceCulture);
            }
        }
        internal static string JP {
            get {
                return ResourceManager.GetString("JP", resourceCulture);
            }
        }
        internal static string JPE {
            get {
                return ResourceManager.GetString("JPE", resourceCulture);
            }
        }
        internal static string JPN {
            get {
                return ResourceManager.GetString("JPN", resourceCulture);
            }
        }
        internal static string JULY {
            get {
                return ResourceManager.GetString("JULY", resourceCulture);
            }
        }
        internal static string JUNE {
            get {
                return ResourceManager.GetString("JUNE", resourceCulture);
            }
        }
        internal static string KB_IN_SECOND {
            get {
                return ResourceManager.GetString("KB_IN_SECOND", resourceCulture);
            }
        }
        internal static string KB_PER_SECOND {
            get {
                return ResourceManager.GetString("KB_PER_SECOND", resourceCulture);
            }
        }
        internal static string KE {
            get {
                return ResourceManager.GetString("KE", resourceCulture);
            }
        }
        internal static string KEY {
            get {
                return ResourceManager.GetString("KEY", resourceCulture);
            }
        }
        internal static string KEY00SHORTCODE {
            get {
                return ResourceManager.GetString("KEY00SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY00WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY00WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY01SHORTCODE {
            get {
                return ResourceManager.GetString("KEY01SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY01WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY01WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY02SHORTCODE {
            get {
                return ResourceManager.GetString("KEY02SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY02WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY02WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY03SHORTCODE {
            get {
                return ResourceManager.GetString("KEY03SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY03WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY03WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY04SHORTCODE {
            get {
                return ResourceManager.GetString("KEY04SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY04WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY04WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY05SHORTCODE {
            get {
                return ResourceManager.GetString("KEY05SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY05WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY05WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY06SHORTCODE {
            get {
                return ResourceManager.GetString("KEY06SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY06WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY06WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY07SHORTCODE {
            get {
                return ResourceManager.GetString("KEY07SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY07WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY07WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY08SHORTCODE {
            get {
                return ResourceManager.GetString("KEY08SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY08WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY08WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY09SHORTCODE {
            get {
                return ResourceManager.GetString("KEY09SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY09WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY09WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY10SHORTCODE {
            get {
                return ResourceManager.GetString("KEY10SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY10WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY10WAVFILENAME", resourceCulture);
            }
        }
        internal static string KEY11SHORTCODE {
            get {
                return ResourceManager.GetString("KEY11SHORTCODE", resourceCulture);
            }
        }
        internal static string KEY11WAVFILENAME {
            get {
                return ResourceManager.GetString("KEY11WAVFILENAME", resourceCulture);
            }
        }
    }
}
