namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string SETTPTOLATCHEDINACTIVE {
            get {
                return ResourceManager.GetString("SETTPTOLATCHEDINACTIVE", resourceCulture);
            }
        }
        
        internal static string SETTPTOTIMEDOPERATION {
            get {
                return ResourceManager.GetString("SETTPTOTIMEDOPERATION", resourceCulture);
            }
        }
        
        internal static string SETUP {
            get {
                return ResourceManager.GetString("SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Setup_Navigation_selected {
            get {
                object obj = ResourceManager.GetObject("Setup_Navigation_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Setup_Navigation_unselected {
            get {
                object obj = ResourceManager.GetObject("Setup_Navigation_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SETWRAPUPTIME {
            get {
                return ResourceManager.GetString("SETWRAPUPTIME", resourceCulture);
            }
        }
        
        internal static string SEVCRITICAL {
            get {
                return ResourceManager.GetString("SEVCRITICAL", resourceCulture);
            }
        }
        
        internal static string SEVERITY {
            get {
                return ResourceManager.GetString("SEVERITY", resourceCulture);
            }
        }
        
        internal static string SEVINFORMATIONAL {
            get {
                return ResourceManager.GetString("SEVINFORMATIONAL", resourceCulture);
            }
        }
        
        internal static string SEVMAJOR {
            get {
                return ResourceManager.GetString("SEVMAJOR", resourceCulture);
            }
        }
        
        internal static string SEVMINOR {
            get {
                return ResourceManager.GetString("SEVMINOR", resourceCulture);
            }
        }
        
        internal static string SEWNUMBERONDATACHANNEL {
            get {
                return ResourceManager.GetString("SEWNUMBERONDATACHANNEL", resourceCulture);
            }
        }
        
        internal static string SF_D4 {
            get {
                return ResourceManager.GetString("SF_D4", resourceCulture);
            }
        }
        
        internal static string SFAILEDTOLOGIN {
            get {
                return ResourceManager.GetString("SFAILEDTOLOGIN", resourceCulture);
            }
        }
        
        internal static string SG {
            get {
                return ResourceManager.GetString("SG", resourceCulture);
            }
        }
        
        internal static string SH {
            get {
                return ResourceManager.GetString("SH", resourceCulture);
            }
        }
        
        internal static string SHA {
            get {
                return ResourceManager.GetString("SHA", resourceCulture);
            }
        }
        
        internal static string SHAREDRTP {
            get {
                return ResourceManager.GetString("SHAREDRTP", resourceCulture);
            }
        }
        
        internal static string SHAREDSECRET {
            get {
                return ResourceManager.GetString("SHAREDSECRET", resourceCulture);
            }
        }
        
        internal static string SHORT_CODE_CONDITIONS {
            get {
                return ResourceManager.GetString("SHORT_CODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string SHORTCODE {
            get {
                return ResourceManager.GetString("SHORTCODE", resourceCulture);
            }
        }
        
        internal static string SHORTCODECENTRALPARK {
            get {
                return ResourceManager.GetString("SHORTCODECENTRALPARK", resourceCulture);
            }
        }
        
        internal static string SHORTCODES {
            get {
                return ResourceManager.GetString("SHORTCODES", resourceCulture);
            }
        }
        
        internal static string SHORTCODESPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("SHORTCODESPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_0_115 {
            get {
                return ResourceManager.GetString("SHORTHAUL_0_115", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_180_312 {
            get {
                return ResourceManager.GetString("SHORTHAUL_180_312", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_279_410 {
            get {
                return ResourceManager.GetString("SHORTHAUL_279_410", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_377_509 {
            get {
                return ResourceManager.GetString("SHORTHAUL_377_509", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_476_607 {
            get {
                return ResourceManager.GetString("SHORTHAUL_476_607", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_574_688 {
            get {
                return ResourceManager.GetString("SHORTHAUL_574_688", resourceCulture);
            }
        }
        
        internal static string SHORTHAUL_82_213 {
            get {
                return ResourceManager.GetString("SHORTHAUL_82_213", resourceCulture);
            }
        }
        
        internal static string SHOW_ACCOUNT_CODES {
            get {
                return ResourceManager.GetString("SHOW_ACCOUNT_CODES", resourceCulture);
            }
        }
        
        internal static string SHOW_ALL_CALLS {
            get {
                return ResourceManager.GetString("SHOW_ALL_CALLS", resourceCulture);
            }
        }
        
        internal static string SHOW_CALL_STATUS {
            get {
                return ResourceManager.GetString("SHOW_CALL_STATUS", resourceCulture);
            }
        }
        
        internal static string SHOW_COST_OF_CALL {
            get {
                return ResourceManager.GetString("SHOW_COST_OF_CALL", resourceCulture);
            }
        }
        
        internal static string SHOW_COST_OF_CALLS {
            get {
                return ResourceManager.GetString("SHOW_COST_OF_CALLS", resourceCulture);
            }
        }
        
        internal static string SHOW_INCOMING {
            get {
                return ResourceManager.GetString("SHOW_INCOMING", resourceCulture);
            }
        }
        
        internal static string SHOW_LOST {
            get {
                return ResourceManager.GetString("SHOW_LOST", resourceCulture);
            }
        }
        
        internal static string SHOW_MESSAGES {
            get {
                return ResourceManager.GetString("SHOW_MESSAGES", resourceCulture);
            }
        }
        
        internal static string SHOW_MISSED {
            get {
                return ResourceManager.GetString("SHOW_MISSED", resourceCulture);
            }
        }
        
        internal static string SHOW_OUTGOING {
            get {
                return ResourceManager.GetString("SHOW_OUTGOING", resourceCulture);
            }
        }
        
        internal static string SHOW_SPEED_DIALS {
            get {
                return ResourceManager.GetString("SHOW_SPEED_DIALS", resourceCulture);
            }
        }
        
        internal static string SHOWERRORPANE {
            get {
                return ResourceManager.GetString("SHOWERRORPANE", resourceCulture);
            }
        }
        
        internal static string SHOWGROUPPANE {
            get {
                return ResourceManager.GetString("SHOWGROUPPANE", resourceCulture);
            }
        }
        
        internal static string SHOWNAVIGATIONPANE {
            get {
                return ResourceManager.GetString("SHOWNAVIGATIONPANE", resourceCulture);
            }
        }
        
        internal static string SHUTDOWNCARDWARNING {
            get {
                return ResourceManager.GetString("SHUTDOWNCARDWARNING", resourceCulture);
            }
        }
        
        internal static string SHUTDOWNEMBEDDEDVOICEMAIL {
            get {
                return ResourceManager.GetString("SHUTDOWNEMBEDDEDVOICEMAIL", resourceCulture);
            }
        }
        
        internal static string SI {
            get {
                return ResourceManager.GetString("SI", resourceCulture);
            }
        }
        
        internal static string SIGNAL {
            get {
                return ResourceManager.GetString("SIGNAL", resourceCulture);
            }
        }
        
        internal static string SILENCE {
            get {
                return ResourceManager.GetString("SILENCE", resourceCulture);
            }
        }
        
        internal static string SILENCESUPPRESSION {
            get {
                return ResourceManager.GetString("SILENCESUPPRESSION", resourceCulture);
            }
        }
        
        internal static string SIMILARNAMEEXPALREADYLOADED {
            get {
                return ResourceManager.GetString("SIMILARNAMEEXPALREADYLOADED", resourceCulture);
            }
        }
        
        internal static string SINGLEFREQUENCY {
            get {
                return ResourceManager.GetString("SINGLEFREQUENCY", resourceCulture);
            }
        }
        
        internal static string sInvalidEmailFormat {
            get {
                return ResourceManager.GetString("sInvalidEmailFormat", resourceCulture);
            }
        }
        
        internal static string sInvalidPort {
            get {
                return ResourceManager.GetString("sInvalidPort", resourceCulture);
            }
        }
        
        internal static string SIP {
            get {
                return ResourceManager.GetString("SIP", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_AUTHNAME {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_AUTHNAME", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_CONTACT {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_CONTACT", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_EXPIRY {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_EXPIRY", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_INDEX {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_INDEX", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_PASSWORD {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_PASSWORD", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_REGISTER {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_REGISTER", resourceCulture);
            }
        }
        
        internal static string SIP_CREDENTIALS_USERNAME {
            get {
                return ResourceManager.GetString("SIP_CREDENTIALS_USERNAME", resourceCulture);
            }
        }
        
        internal static string SIP_DECT_D100 {
            get {
                return ResourceManager.GetString("SIP_DECT_D100", resourceCulture);
            }
        }
        
        internal static string SIP_DECT_D200 {
            get {
                return ResourceManager.GetString("SIP_DECT_D200", resourceCulture);
            }
        }
        
        internal static string SIP_DOMAIN_NAME {
            get {
                return ResourceManager.GetString("SIP_DOMAIN_NAME", resourceCulture);
            }
        }
        
        internal static string SIP_EXTN_ENABLED_FOR_BOTH_LAN {
            get {
                return ResourceManager.GetString("SIP_EXTN_ENABLED_FOR_BOTH_LAN", resourceCulture);
            }
        }
        
        internal static string SIP_REGISTRAR_FQDN {
            get {
                return ResourceManager.GetString("SIP_REGISTRAR_FQDN", resourceCulture);
            }
        }
        
        internal static string SIP_TRUNK_ADMIN_CALLBYCALLENTRY_MANDATORYFIELDCHECK {
            get {
                return ResourceManager.GetString("SIP_TRUNK_ADMIN_CALLBYCALLENTRY_MANDATORYFIELDCHECK", resourceCulture);
            }
        }
        
        internal static string SIP_TRUNK_ADMIN_CAPTION {
            get {
                return ResourceManager.GetString("SIP_TRUNK_ADMIN_CAPTION", resourceCulture);
            }
        }
        
        internal static string SIP_TRUNK_ADMIN_INVALID_VALUES {
            get {
                return ResourceManager.GetString("SIP_TRUNK_ADMIN_INVALID_VALUES", resourceCulture);
            }
        }
        
        internal static string SIP_TRUNK_ADMIN_INVALID_VALUES_VER8 {
            get {
                return ResourceManager.GetString("SIP_TRUNK_ADMIN_INVALID_VALUES_VER8", resourceCulture);
            }
        }
        
        internal static string SIP_TRUNK_ADMIN_SIPLINE_MANDATORYFIELDCHECK {
            get {
                return ResourceManager.GetString("SIP_TRUNK_ADMIN_SIPLINE_MANDATORYFIELDCHECK", resourceCulture);
            }
        }
        
        internal static string SIP_TRUNK_SESSIONS {
            get {
                return ResourceManager.GetString("SIP_TRUNK_SESSIONS", resourceCulture);
            }
        }
        
        internal static string SIP_UA_BLKLIST_ENTRIES_MAX {
            get {
                return ResourceManager.GetString("SIP_UA_BLKLIST_ENTRIES_MAX", resourceCulture);
            }
        }
        
        internal static string SIP_UA_TXT_MAX_LEN {
            get {
                return ResourceManager.GetString("SIP_UA_TXT_MAX_LEN", resourceCulture);
            }
        }
        
        internal static string SIP_UA_WHTLIST_ENTRIES_MAX {
            get {
                return ResourceManager.GetString("SIP_UA_WHTLIST_ENTRIES_MAX", resourceCulture);
            }
        }
        
        internal static string SIP_UAS_ALL {
            get {
                return ResourceManager.GetString("SIP_UAS_ALL", resourceCulture);
            }
        }
        
        internal static string SIP_UAS_GALDEVIA_AND_WHITELISTED {
            get {
                return ResourceManager.GetString("SIP_UAS_GALDEVIA_AND_WHITELISTED", resourceCulture);
            }
        }
        
        internal static string SIP_UAS_GALDEVIA_ONLY {
            get {
                return ResourceManager.GetString("SIP_UAS_GALDEVIA_ONLY", resourceCulture);
            }
        }
        
        internal static string SIP_UAS_BLACKLISTED_ONLY {
            get {
                return ResourceManager.GetString("SIP_UAS_BLACKLISTED_ONLY", resourceCulture);
            }
        }
        
        internal static string SIP_UAS_WHITELISTED_ONLY {
            get {
                return ResourceManager.GetString("SIP_UAS_WHITELISTED_ONLY", resourceCulture);
            }
        }
        
        internal static string SIPCHANNEL {
            get {
                return ResourceManager.GetString("SIPCHANNEL", resourceCulture);
            }
        }
        
        internal static string SIPCONTENTCALLED {
            get {
                return ResourceManager.GetString("SIPCONTENTCALLED", resourceCulture);
            }
        }
        
        internal static string SIPCONTENTCALLER {
            get {
                return ResourceManager.GetString("SIPCONTENTCALLER", resourceCulture);
            }
        }
        
        internal static string SIPCONTENTEXPLICIT {
            get {
                return ResourceManager.GetString("SIPCONTENTEXPLICIT", resourceCulture);
            }
        }
        
        internal static string SIPCONTENTNONE {
            get {
                return ResourceManager.GetString("SIPCONTENTNONE", resourceCulture);
            }
        }
        
        internal static string SIPCONTENTORIGINALCALLER {
            get {
                return ResourceManager.GetString("SIPCONTENTORIGINALCALLER", resourceCulture);
            }
        }
        
        internal static string SIPDECT_PASTE_ERROR {
            get {
                return ResourceManager.GetString("SIPDECT_PASTE_ERROR", resourceCulture);
            }
        }
        
        internal static string SIPDECTLINE_LIMIT_MSG {
            get {
                return ResourceManager.GetString("SIPDECTLINE_LIMIT_MSG", resourceCulture);
            }
        }
        
        internal static string SIPDNS {
            get {
                return ResourceManager.GetString("SIPDNS", resourceCulture);
            }
        }
        
        internal static string SIPEXTENSION {
            get {
                return ResourceManager.GetString("SIPEXTENSION", resourceCulture);
            }
        }
        
        internal static string SIPFIELDTEXTERR {
            get {
                return ResourceManager.GetString("SIPFIELDTEXTERR", resourceCulture);
            }
        }
        
        internal static string SIPFIELDUNIQUEUSERNAMEWARNING {
            get {
                return ResourceManager.GetString("SIPFIELDUNIQUEUSERNAMEWARNING", resourceCulture);
            }
        }
        
        internal static string SIPLINEAPPEARANCE {
            get {
                return ResourceManager.GetString("SIPLINEAPPEARANCE", resourceCulture);
            }
        }
        
        internal static string SIPMACSOFTPHONE {
            get {
                return ResourceManager.GetString("SIPMACSOFTPHONE", resourceCulture);
            }
        }
        
        internal static string SIPPEARLYMEDIASUPPALL {
            get {
                return ResourceManager.GetString("SIPPEARLYMEDIASUPPALL", resourceCulture);
            }
        }
        
        internal static string SIPPEARLYMEDIASUPPNONE {
            get {
                return ResourceManager.GetString("SIPPEARLYMEDIASUPPNONE", resourceCulture);
            }
        }
        
        internal static string SIPPEARLYMEDIASUPPRECEIVE {
            get {
                return ResourceManager.GetString("SIPPEARLYMEDIASUPPRECEIVE", resourceCulture);
            }
        }
        
        internal static string SIPSOFTPHONE {
            get {
                return ResourceManager.GetString("SIPSOFTPHONE", resourceCulture);
            }
        }
        
        internal static string SIPSURI {
            get {
                return ResourceManager.GetString("SIPSURI", resourceCulture);
            }
        }
        
        internal static string SIPSURI_TLSNOTSELECTED {
            get {
                return ResourceManager.GetString("SIPSURI_TLSNOTSELECTED", resourceCulture);
            }
        }
        
        internal static string SIPTCP {
            get {
                return ResourceManager.GetString("SIPTCP", resourceCulture);
            }
        }
        
        internal static string SIPTLS {
            get {
                return ResourceManager.GetString("SIPTLS", resourceCulture);
            }
        }
        
        internal static string SIPTRUNK_ADMIN_MAX_CALLBYCALLENTRY_CHECK {
            get {
                return ResourceManager.GetString("SIPTRUNK_ADMIN_MAX_CALLBYCALLENTRY_CHECK", resourceCulture);
            }
        }
        
        internal static string SIPTRUNKADMIN_LOCALURI_DEFAULT_TEXT {
            get {
                return ResourceManager.GetString("SIPTRUNKADMIN_LOCALURI_DEFAULT_TEXT", resourceCulture);
            }
        }
        
        internal static string SIPTRUNKADMIN_MAX_LINE_APPS_CHECK {
            get {
                return ResourceManager.GetString("SIPTRUNKADMIN_MAX_LINE_APPS_CHECK", resourceCulture);
            }
        }
        
        internal static string SIPTRUNKADMIN_UNIQUE_DOMAIN_NAME_CHECK {
            get {
                return ResourceManager.GetString("SIPTRUNKADMIN_UNIQUE_DOMAIN_NAME_CHECK", resourceCulture);
            }
        }
        
        internal static string SIPTRUNKADMIN_UNIQUE_LOCAL_URI_CHECK {
            get {
                return ResourceManager.GetString("SIPTRUNKADMIN_UNIQUE_LOCAL_URI_CHECK", resourceCulture);
            }
        }
        
        internal static string SIPUDP {
            get {
                return ResourceManager.GetString("SIPUDP", resourceCulture);
            }
        }
        
        internal static string SIPURI {
            get {
                return ResourceManager.GetString("SIPURI", resourceCulture);
            }
        }
        
        internal static string SIZE {
            get {
                return ResourceManager.GetString("SIZE", resourceCulture);
            }
        }
        
        internal static string SJ {
            get {
                return ResourceManager.GetString("SJ", resourceCulture);
            }
        }
        
        internal static string SK {
            get {
                return ResourceManager.GetString("SK", resourceCulture);
            }
        }
        
        internal static string SL {
            get {
                return ResourceManager.GetString("SL", resourceCulture);
            }
        }
        
        internal static string SLIC {
            get {
                return ResourceManager.GetString("SLIC", resourceCulture);
            }
        }
        
        internal static string SLICS {
            get {
                return ResourceManager.GetString("SLICS", resourceCulture);
            }
        }
        
        internal static string SLOTB {
            get {
                return ResourceManager.GetString("SLOTB", resourceCulture);
            }
        }
        
        internal static string sLRQIPAddrList {
            get {
                return ResourceManager.GetString("sLRQIPAddrList", resourceCulture);
            }
        }
        
        internal static string SLV {
            get {
                return ResourceManager.GetString("SLV", resourceCulture);
            }
        }
        
        internal static string SM {
            get {
                return ResourceManager.GetString("SM", resourceCulture);
            }
        }
        
        internal static string SM_DESTN_MANDATORY_FOR_SM_EXTNL {
            get {
                return ResourceManager.GetString("SM_DESTN_MANDATORY_FOR_SM_EXTNL", resourceCulture);
            }
        }
        
        internal static string SM_ERROR_MESSAGE_WHILE_SAVING {
            get {
                return ResourceManager.GetString("SM_ERROR_MESSAGE_WHILE_SAVING", resourceCulture);
            }
        }
        
        internal static string SM_LINE_GRPID_ERROR {
            get {
                return ResourceManager.GetString("SM_LINE_GRPID_ERROR", resourceCulture);
            }
        }
        
        internal static string SM_LINE_GRPID_ERROR_V9 {
            get {
                return ResourceManager.GetString("SM_LINE_GRPID_ERROR_V9", resourceCulture);
            }
        }
        
        internal static string SM_LINE_GRPID_INUSE_V9 {
            get {
                return ResourceManager.GetString("SM_LINE_GRPID_INUSE_V9", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ARSENTRYCANNOTBEDELETED {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ARSENTRYCANNOTBEDELETED", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ARSSELECTORTABLE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ARSSELECTORTABLE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ARSSELECTORTABLE_FOOTNOTE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ARSSELECTORTABLE_FOOTNOTE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ASSIGNONELINEPERARS_ERROR {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ASSIGNONELINEPERARS_ERROR", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_AVAILABLEARS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_AVAILABLEARS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_AVAILABLELINES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_AVAILABLELINES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_BASECARD {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_BASECARD", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_BRI_ADVANCED_SETUP {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_BRI_ADVANCED_SETUP", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_CALLBYCALLTABLE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_CALLBYCALLTABLE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_CHANGE_SYSTEM_MODE_MESSAGE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_CHANGE_SYSTEM_MODE_MESSAGE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_COUNTRY {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_COUNTRY", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DEFAULT {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DEFAULT", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DEFAULYMEMBERCANNOTBEREMOVED {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DEFAULYMEMBERCANNOTBEREMOVED", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DIALNUMBER_LENGTH_MSG {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DIALNUMBER_LENGTH_MSG", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DIALNUMBERSTABLE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DIALNUMBERSTABLE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DIALPLAN {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DIALPLAN", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DID_INVALID_VALUES_PBX {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DID_INVALID_VALUES_PBX", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DIDMAPPINGTABLE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DIDMAPPINGTABLE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DND_EXCEPTIONS_CAPTION {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DND_EXCEPTIONS_CAPTION", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DNDEXCEPTIONS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DNDEXCEPTIONS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_DUPLICATE_EXTNS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_DUPLICATE_EXTNS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_EDITION {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_EDITION", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ENTER {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ENTER", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_EXPMODULE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_EXPMODULE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_GROUP_OF_LINES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_GROUP_OF_LINES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_INCOMINGNUMBERFILTER {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_INCOMINGNUMBERFILTER", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_INCOMINGSPEEDDIAL {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_INCOMINGSPEEDDIAL", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_INVENTORY_MODE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_INVENTORY_MODE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_INVENTORY_OG_EXT {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_INVENTORY_OG_EXT", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_JALVANO_QUICK_MODE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_JALVANO_QUICK_MODE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ISDNSERVICE_LOCALNUMBER {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ISDNSERVICE_LOCALNUMBER", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ISDNSERVICE_NUMBERWITHHELD {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ISDNSERVICE_NUMBERWITHHELD", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_ISDNSERVICE_STANDARDCALL {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_ISDNSERVICE_STANDARDCALL", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_KEYSYSTEM_CAPTION {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_KEYSYSTEM_CAPTION", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LICENSE_ESSENTIAL_EDITION_UNAVAILABLE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LICENSE_ESSENTIAL_EDITION_UNAVAILABLE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LICENSEMGNT {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LICENSEMGNT", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LINE_APP_IDS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LINE_APP_IDS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LINE_CHANNEL {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LINE_CHANNEL", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LOCALARSSHOULDHAVEONEARS_ERROR {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LOCALARSSHOULDHAVEONEARS_ERROR", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LOCALNUMBER {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LOCALNUMBER", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_LOCALURI {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_LOCALURI", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_MAXDNDEXCEPTIONS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_MAXDNDEXCEPTIONS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_MAXLIMITOFARS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_MAXLIMITOFARS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_MODULE {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_MODULE", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_NO_OF_DIALNUMBERS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_NO_OF_DIALNUMBERS", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_NO_OF_EXTNS_WARNING {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_NO_OF_EXTNS_WARNING", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_NUMBER_OF_LINES {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_NUMBER_OF_LINES", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_NUMBERCANNOTBEEMPTY {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_NUMBERCANNOTBEEMPTY", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_NUMBERWITHHELD {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_NUMBERWITHHELD", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_OPERATOR_GROUP {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_OPERATOR_GROUP", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_OPERATOR_GROUP_TOOLTIP {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_OPERATOR_GROUP_TOOLTIP", resourceCulture);
            }
        }
        
        internal static string SM_QUICKMODE_OPERATOR_IS {
            get {
                return ResourceManager.GetString("SM_QUICKMODE_OPERATOR_IS", resourceCulture);
            }
        }
    }
}
