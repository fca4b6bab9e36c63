namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string DISPLAYLOCALE {
            get {
                return ResourceManager.GetString("DISPLAYLOCALE", resourceCulture);
            }
        }
        
        internal static string DISPLAYMSG {
            get {
                return ResourceManager.GetString("DISPLAYMSG", resourceCulture);
            }
        }
        
        internal static string DISPLAYNAME {
            get {
                return ResourceManager.GetString("DISPLAYNAME", resourceCulture);
            }
        }
        
        internal static string DIVERSION {
            get {
                return ResourceManager.GetString("DIVERSION", resourceCulture);
            }
        }
        
        internal static string DIVERSIONHEADER {
            get {
                return ResourceManager.GetString("DIVERSIONHEADER", resourceCulture);
            }
        }
        
        internal static string DJ {
            get {
                return ResourceManager.GetString("DJ", resourceCulture);
            }
        }
        
        internal static string DK {
            get {
                return ResourceManager.GetString("DK", resourceCulture);
            }
        }
        
        internal static string DLCI {
            get {
                return ResourceManager.GetString("DLCI", resourceCulture);
            }
        }
        
        internal static string DM {
            get {
                return ResourceManager.GetString("DM", resourceCulture);
            }
        }
        
        internal static string DMS100 {
            get {
                return ResourceManager.GetString("DMS100", resourceCulture);
            }
        }
        
        internal static string DNDEXCEPTIONS {
            get {
                return ResourceManager.GetString("DNDEXCEPTIONS", resourceCulture);
            }
        }
        
        internal static string DNS {
            get {
                return ResourceManager.GetString("DNS", resourceCulture);
            }
        }
        
        internal static string DNSIPADDRESS {
            get {
                return ResourceManager.GetString("DNSIPADDRESS", resourceCulture);
            }
        }
        
        internal static string DO {
            get {
                return ResourceManager.GetString("DO", resourceCulture);
            }
        }
        
        internal static string DO_NOT_DISTURB {
            get {
                return ResourceManager.GetString("DO_NOT_DISTURB", resourceCulture);
            }
        }
        
        internal static string DO_NOT_DISTURB_CONDITIONS {
            get {
                return ResourceManager.GetString("DO_NOT_DISTURB_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string DOMAIN_NAME_EMPTY {
            get {
                return ResourceManager.GetString("DOMAIN_NAME_EMPTY", resourceCulture);
            }
        }
        
        internal static string DONGLE {
            get {
                return ResourceManager.GetString("DONGLE", resourceCulture);
            }
        }
        
        internal static string DONOTDISTURB {
            get {
                return ResourceManager.GetString("DONOTDISTURB", resourceCulture);
            }
        }
        
        internal static string DONOTDISTURBEXCEPTIONADD {
            get {
                return ResourceManager.GetString("DONOTDISTURBEXCEPTIONADD", resourceCulture);
            }
        }
        
        internal static string DONOTDISTURBEXCEPTIONDEL {
            get {
                return ResourceManager.GetString("DONOTDISTURBEXCEPTIONDEL", resourceCulture);
            }
        }
        
        internal static string DONOTDISTURBOFF {
            get {
                return ResourceManager.GetString("DONOTDISTURBOFF", resourceCulture);
            }
        }
        
        internal static string DONOTDISTURBON {
            get {
                return ResourceManager.GetString("DONOTDISTURBON", resourceCulture);
            }
        }
        
        internal static string DONOTSAVE {
            get {
                return ResourceManager.GetString("DONOTSAVE", resourceCulture);
            }
        }
        
        internal static string DOOR_PHONE_TOOLTIP {
            get {
                return ResourceManager.GetString("DOOR_PHONE_TOOLTIP", resourceCulture);
            }
        }
        
        internal static string DOORPHONE_GROUP {
            get {
                return ResourceManager.GetString("DOORPHONE_GROUP", resourceCulture);
            }
        }
        
        internal static string DRIVELOCKED {
            get {
                return ResourceManager.GetString("DRIVELOCKED", resourceCulture);
            }
        }
        
        internal static string DRIVENOTFAT32 {
            get {
                return ResourceManager.GetString("DRIVENOTFAT32", resourceCulture);
            }
        }
        
        internal static string DROP {
            get {
                return ResourceManager.GetString("DROP", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC1 {
            get {
                return ResourceManager.GetString("DRTCLASSIC1", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC2 {
            get {
                return ResourceManager.GetString("DRTCLASSIC2", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC3 {
            get {
                return ResourceManager.GetString("DRTCLASSIC3", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC4 {
            get {
                return ResourceManager.GetString("DRTCLASSIC4", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC5 {
            get {
                return ResourceManager.GetString("DRTCLASSIC5", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC6 {
            get {
                return ResourceManager.GetString("DRTCLASSIC6", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC7 {
            get {
                return ResourceManager.GetString("DRTCLASSIC7", resourceCulture);
            }
        }
        
        internal static string DRTCLASSIC8 {
            get {
                return ResourceManager.GetString("DRTCLASSIC8", resourceCulture);
            }
        }
        
        internal static string DRTNONE {
            get {
                return ResourceManager.GetString("DRTNONE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DS16 {
            get {
                object obj = ResourceManager.GetObject("DS16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS16_V2 {
            get {
                object obj = ResourceManager.GetObject("DS16_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS16A_RJ_21 {
            get {
                object obj = ResourceManager.GetObject("DS16A_RJ_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS16B2 {
            get {
                object obj = ResourceManager.GetObject("DS16B2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS30 {
            get {
                object obj = ResourceManager.GetObject("DS30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS30_V2 {
            get {
                object obj = ResourceManager.GetObject("DS30_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS30A_RJ_21 {
            get {
                object obj = ResourceManager.GetObject("DS30A_RJ_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DS30B2 {
            get {
                object obj = ResourceManager.GetObject("DS30B2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DS30BTCMMODE {
            get {
                return ResourceManager.GetString("DS30BTCMMODE", resourceCulture);
            }
        }
        
        internal static string DS30BUPNMODE {
            get {
                return ResourceManager.GetString("DS30BUPNMODE", resourceCulture);
            }
        }
        
        internal static string DSS4450X1 {
            get {
                return ResourceManager.GetString("DSS4450X1", resourceCulture);
            }
        }
        
        internal static string DSS4450X2 {
            get {
                return ResourceManager.GetString("DSS4450X2", resourceCulture);
            }
        }
        
        internal static string DSSKEYBRIDGITSELF {
            get {
                return ResourceManager.GetString("DSSKEYBRIDGITSELF", resourceCulture);
            }
        }
        
        internal static string DSSKEYBRIDGNOFOUND {
            get {
                return ResourceManager.GetString("DSSKEYBRIDGNOFOUND", resourceCulture);
            }
        }
        
        internal static string DSSKEYCOVISSELF {
            get {
                return ResourceManager.GetString("DSSKEYCOVISSELF", resourceCulture);
            }
        }
        
        internal static string DSSKEYCOVNOTFOUND {
            get {
                return ResourceManager.GetString("DSSKEYCOVNOTFOUND", resourceCulture);
            }
        }
        
        internal static string DSSKEYMADNISSELF {
            get {
                return ResourceManager.GetString("DSSKEYMADNISSELF", resourceCulture);
            }
        }
        
        internal static string DSSKEYMADNNOTFOUND {
            get {
                return ResourceManager.GetString("DSSKEYMADNNOTFOUND", resourceCulture);
            }
        }
        
        internal static string DSSKEYREQUIRESDATA {
            get {
                return ResourceManager.GetString("DSSKEYREQUIRESDATA", resourceCulture);
            }
        }
        
        internal static string DSSKEYS {
            get {
                return ResourceManager.GetString("DSSKEYS", resourceCulture);
            }
        }
        
        internal static string DSSMENUS {
            get {
                return ResourceManager.GetString("DSSMENUS", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DT16 {
            get {
                object obj = ResourceManager.GetObject("DT16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DT30 {
            get {
                object obj = ResourceManager.GetObject("DT30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DTMF {
            get {
                return ResourceManager.GetString("DTMF", resourceCulture);
            }
        }
        
        internal static string DTMF_SUPPORT_INBAND {
            get {
                return ResourceManager.GetString("DTMF_SUPPORT_INBAND", resourceCulture);
            }
        }
        
        internal static string DTMF_SUPPORT_INFO {
            get {
                return ResourceManager.GetString("DTMF_SUPPORT_INFO", resourceCulture);
            }
        }
        
        internal static string DTMF_SUPPORT_RFC2833 {
            get {
                return ResourceManager.GetString("DTMF_SUPPORT_RFC2833", resourceCulture);
            }
        }
        
        internal static string DTMF_SUPPORT_RFC2833_RFC4733 {
            get {
                return ResourceManager.GetString("DTMF_SUPPORT_RFC2833_RFC4733", resourceCulture);
            }
        }
        
        internal static string DTMFCALLCONTROLPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("DTMFCALLCONTROLPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string DTMFDIALLING {
            get {
                return ResourceManager.GetString("DTMFDIALLING", resourceCulture);
            }
        }
        
        internal static string DUALFREQUENCY {
            get {
                return ResourceManager.GetString("DUALFREQUENCY", resourceCulture);
            }
        }
        
        internal static string DUMMYLICENCEFORHEADER {
            get {
                return ResourceManager.GetString("DUMMYLICENCEFORHEADER", resourceCulture);
            }
        }
        
        internal static string DUPLICATE_ENTRY {
            get {
                return ResourceManager.GetString("DUPLICATE_ENTRY", resourceCulture);
            }
        }
        
        internal static string DUPLICATE_NAPT_RECORDS {
            get {
                return ResourceManager.GetString("DUPLICATE_NAPT_RECORDS", resourceCulture);
            }
        }
        
        internal static string DUPLICATELINE {
            get {
                return ResourceManager.GetString("DUPLICATELINE", resourceCulture);
            }
        }
        
        internal static string DUPLICATENOTESFOUND {
            get {
                return ResourceManager.GetString("DUPLICATENOTESFOUND", resourceCulture);
            }
        }
        
        internal static string DUPLICATEPARKIDINAUTOATTACTION {
            get {
                return ResourceManager.GetString("DUPLICATEPARKIDINAUTOATTACTION", resourceCulture);
            }
        }
        
        internal static string DUPLICATEPARKIDINEXTENSION {
            get {
                return ResourceManager.GetString("DUPLICATEPARKIDINEXTENSION", resourceCulture);
            }
        }
        
        internal static string DUPLICATETIMEPROFILEERROR {
            get {
                return ResourceManager.GetString("DUPLICATETIMEPROFILEERROR", resourceCulture);
            }
        }
        
        internal static string DUPLICATEUSERIDENTITY {
            get {
                return ResourceManager.GetString("DUPLICATEUSERIDENTITY", resourceCulture);
            }
        }
        
        internal static string DUPLICATEUSERRIGHTSTEMPLATEERROR {
            get {
                return ResourceManager.GetString("DUPLICATEUSERRIGHTSTEMPLATEERROR", resourceCulture);
            }
        }
        
        internal static string DZ {
            get {
                return ResourceManager.GetString("DZ", resourceCulture);
            }
        }
        
        internal static string E_AND_M_DID {
            get {
                return ResourceManager.GetString("E_AND_M_DID", resourceCulture);
            }
        }
        
        internal static string E_AND_M_SWITCHED56K {
            get {
                return ResourceManager.GetString("E_AND_M_SWITCHED56K", resourceCulture);
            }
        }
        
        internal static string E_AND_M_TIE {
            get {
                return ResourceManager.GetString("E_AND_M_TIE", resourceCulture);
            }
        }
        
        internal static string E1_R2 {
            get {
                return ResourceManager.GetString("E1_R2", resourceCulture);
            }
        }
        
        internal static string E911 {
            get {
                return ResourceManager.GetString("E911", resourceCulture);
            }
        }
        
        internal static string E911_MIGRATION_WARNING {
            get {
                return ResourceManager.GetString("E911_MIGRATION_WARNING", resourceCulture);
            }
        }
        
        internal static string E911SYSTEM {
            get {
                return ResourceManager.GetString("E911SYSTEM", resourceCulture);
            }
        }
        
        internal static string E911ZONE {
            get {
                return ResourceManager.GetString("E911ZONE", resourceCulture);
            }
        }
        
        internal static string E911ZONEDEFINITIONERROR {
            get {
                return ResourceManager.GetString("E911ZONEDEFINITIONERROR", resourceCulture);
            }
        }
        
        internal static string E911ZONEMIXEDTRUNKS {
            get {
                return ResourceManager.GetString("E911ZONEMIXEDTRUNKS", resourceCulture);
            }
        }
        
        internal static string E911ZONENOSTATIONS {
            get {
                return ResourceManager.GetString("E911ZONENOSTATIONS", resourceCulture);
            }
        }
        
        internal static string EC {
            get {
                return ResourceManager.GetString("EC", resourceCulture);
            }
        }
        
        internal static string ECHO_CANCELLATION {
            get {
                return ResourceManager.GetString("ECHO_CANCELLATION", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_0 {
            get {
                return ResourceManager.GetString("ECHO_DELAY_0", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_128 {
            get {
                return ResourceManager.GetString("ECHO_DELAY_128", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_16 {
            get {
                return ResourceManager.GetString("ECHO_DELAY_16", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_32 {
            get {
                return ResourceManager.GetString("ECHO_DELAY_32", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_64 {
            get {
                return ResourceManager.GetString("ECHO_DELAY_64", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_8 {
            get {
                return ResourceManager.GetString("ECHO_DELAY_8", resourceCulture);
            }
        }
        
        internal static string ECHO_DELAY_ON {
            get {
                return ResourceManager.GetString("ECHO_DELAY_ON", resourceCulture);
            }
        }
        
        internal static string ECHO_REDUCTION_OFF {
            get {
                return ResourceManager.GetString("ECHO_REDUCTION_OFF", resourceCulture);
            }
        }
        
        internal static string ECHO_REDUCTION_ON {
            get {
                return ResourceManager.GetString("ECHO_REDUCTION_ON", resourceCulture);
            }
        }
        
        internal static string EDIT {
            get {
                return ResourceManager.GetString("EDIT", resourceCulture);
            }
        }
        
        internal static string EDIT_CHANNEL {
            get {
                return ResourceManager.GetString("EDIT_CHANNEL", resourceCulture);
            }
        }
        
        internal static string EDIT_COMMUNICATION_PORT {
            get {
                return ResourceManager.GetString("EDIT_COMMUNICATION_PORT", resourceCulture);
            }
        }
        
        internal static string EDIT_IP_ADDR {
            get {
                return ResourceManager.GetString("EDIT_IP_ADDR", resourceCulture);
            }
        }
        
        internal static string EDIT_LOCAL_LOCATION {
            get {
                return ResourceManager.GetString("EDIT_LOCAL_LOCATION", resourceCulture);
            }
        }
        
        internal static string EDIT_MAIN_ARS {
            get {
                return ResourceManager.GetString("EDIT_MAIN_ARS", resourceCulture);
            }
        }
        
        internal static string EDIT_REMOTE_GROUP {
            get {
                return ResourceManager.GetString("EDIT_REMOTE_GROUP", resourceCulture);
            }
        }
        
        internal static string EDIT_SERVICE_BASE_TCP {
            get {
                return ResourceManager.GetString("EDIT_SERVICE_BASE_TCP", resourceCulture);
            }
        }
        
        internal static string EDIT_SIP_CREDENTIALS {
            get {
                return ResourceManager.GetString("EDIT_SIP_CREDENTIALS", resourceCulture);
            }
        }
        
        internal static string EDIT_SIP_UA {
            get {
                return ResourceManager.GetString("EDIT_SIP_UA", resourceCulture);
            }
        }
        
        internal static string EDITACTION {
            get {
                return ResourceManager.GetString("EDITACTION", resourceCulture);
            }
        }
        
        internal static string EDITALARM {
            get {
                return ResourceManager.GetString("EDITALARM", resourceCulture);
            }
        }
        
        internal static string EDITBUTTON {
            get {
                return ResourceManager.GetString("EDITBUTTON", resourceCulture);
            }
        }
        
        internal static string EDITCHANNEL {
            get {
                return ResourceManager.GetString("EDITCHANNEL", resourceCulture);
            }
        }
        
        internal static string EDITCOVERAGEENTRY {
            get {
                return ResourceManager.GetString("EDITCOVERAGEENTRY", resourceCulture);
            }
        }
        
        internal static string EDITDIALINNUMBER {
            get {
                return ResourceManager.GetString("EDITDIALINNUMBER", resourceCulture);
            }
        }
        
        internal static string EDITDIRECTORYENTRY {
            get {
                return ResourceManager.GetString("EDITDIRECTORYENTRY", resourceCulture);
            }
        }
        
        internal static string EDITE911ZONE {
            get {
                return ResourceManager.GetString("EDITE911ZONE", resourceCulture);
            }
        }
        
        internal static string EDITMENUPROGRAMMING {
            get {
                return ResourceManager.GetString("EDITMENUPROGRAMMING", resourceCulture);
            }
        }
        
        internal static string EDITPOOL {
            get {
                return ResourceManager.GetString("EDITPOOL", resourceCulture);
            }
        }
        
        internal static string EDITSHORTCODE {
            get {
                return ResourceManager.GetString("EDITSHORTCODE", resourceCulture);
            }
        }
        
        internal static string EDITSLICS {
            get {
                return ResourceManager.GetString("EDITSLICS", resourceCulture);
            }
        }
        
        internal static string EDITSOURCENUMBER {
            get {
                return ResourceManager.GetString("EDITSOURCENUMBER", resourceCulture);
            }
        }
        
        internal static string EDITTELEPHONENUMBER {
            get {
                return ResourceManager.GetString("EDITTELEPHONENUMBER", resourceCulture);
            }
        }
        
        internal static string EDITTIMER {
            get {
                return ResourceManager.GetString("EDITTIMER", resourceCulture);
            }
        }
        
        internal static string EDITURI {
            get {
                return ResourceManager.GetString("EDITURI", resourceCulture);
            }
        }
        
        internal static string EDORMANT {
            get {
                return ResourceManager.GetString("EDORMANT", resourceCulture);
            }
        }
        
        internal static string EE {
            get {
                return ResourceManager.GetString("EE", resourceCulture);
            }
        }
        
        internal static string EG {
            get {
                return ResourceManager.GetString("EG", resourceCulture);
            }
        }
        
        internal static string EH {
            get {
                return ResourceManager.GetString("EH", resourceCulture);
            }
        }
        
        internal static string EH323CLIENTSTLSCONNECTION_DISABLED {
            get {
                return ResourceManager.GetString("EH323CLIENTSTLSCONNECTION_DISABLED", resourceCulture);
            }
        }
        
        internal static string EH323CLIENTSTLSCONNECTION_ENFORCED {
            get {
                return ResourceManager.GetString("EH323CLIENTSTLSCONNECTION_ENFORCED", resourceCulture);
            }
        }
        
        internal static string EH323CLIENTSTLSCONNECTION_PREFERRED {
            get {
                return ResourceManager.GetString("EH323CLIENTSTLSCONNECTION_PREFERRED", resourceCulture);
            }
        }
        
        internal static string EINVALID {
            get {
                return ResourceManager.GetString("EINVALID", resourceCulture);
            }
        }
        
        internal static string ELICENCE_EXPIRED {
            get {
                return ResourceManager.GetString("ELICENCE_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ELL {
            get {
                return ResourceManager.GetString("ELL", resourceCulture);
            }
        }
        
        internal static string EMAIL {
            get {
                return ResourceManager.GetString("EMAIL", resourceCulture);
            }
        }
        
        internal static string EMAILMODEALERT {
            get {
                return ResourceManager.GetString("EMAILMODEALERT", resourceCulture);
            }
        }
        
        internal static string EMAILMODECOPY {
            get {
                return ResourceManager.GetString("EMAILMODECOPY", resourceCulture);
            }
        }
        
        internal static string EMAILMODEFORWARD {
            get {
                return ResourceManager.GetString("EMAILMODEFORWARD", resourceCulture);
            }
        }
        
        internal static string EMAILMODEOFF {
            get {
                return ResourceManager.GetString("EMAILMODEOFF", resourceCulture);
            }
        }
        
        internal static string EMAILS {
            get {
                return ResourceManager.GetString("EMAILS", resourceCulture);
            }
        }
        
        internal static string EMBEDDED {
            get {
                return ResourceManager.GetString("EMBEDDED", resourceCulture);
            }
        }
        
        internal static string EMBEDDED_MSG_VMPORTS_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("EMBEDDED_MSG_VMPORTS_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string EMBEDDEDFILEMANAGER_TITLE {
            get {
                return ResourceManager.GetString("EMBEDDEDFILEMANAGER_TITLE", resourceCulture);
            }
        }
        
        internal static string EMERGENCYARS {
            get {
                return ResourceManager.GetString("EMERGENCYARS", resourceCulture);
            }
        }
        
        internal static string EMERGENCYCALLS {
            get {
                return ResourceManager.GetString("EMERGENCYCALLS", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Empty {
            get {
                object obj = ResourceManager.GetObject("Empty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EMPTY_AUTHENTICATIONCODE {
            get {
                return ResourceManager.GetString("EMPTY_AUTHENTICATIONCODE", resourceCulture);
            }
        }
        
        internal static string EMPTY_IPEI_VALUE {
            get {
                return ResourceManager.GetString("EMPTY_IPEI_VALUE", resourceCulture);
            }
        }
        
        internal static string EMPTY_SARIPARK_VALUE {
            get {
                return ResourceManager.GetString("EMPTY_SARIPARK_VALUE", resourceCulture);
            }
        }
        
        internal static string EMPTYPAGENUMBER {
            get {
                return ResourceManager.GetString("EMPTYPAGENUMBER", resourceCulture);
            }
        }
        
        internal static string EMPTYPARKID {
            get {
                return ResourceManager.GetString("EMPTYPARKID", resourceCulture);
            }
        }
        
        internal static string EMULATION {
            get {
                return ResourceManager.GetString("EMULATION", resourceCulture);
            }
        }
        
        internal static string ENA {
            get {
                return ResourceManager.GetString("ENA", resourceCulture);
            }
        }
        
        internal static string ENABLE_AGENT {
            get {
                return ResourceManager.GetString("ENABLE_AGENT", resourceCulture);
            }
        }
        
        internal static string ENABLE_APN_INFO {
            get {
                return ResourceManager.GetString("ENABLE_APN_INFO", resourceCulture);
            }
        }
        
        internal static string ENABLE_DESKTOP_TABLET_VOIP_CLIENT {
            get {
                return ResourceManager.GetString("ENABLE_DESKTOP_TABLET_VOIP_CLIENT", resourceCulture);
            }
        }
        
        internal static string ENABLE_FOR_ALL_IP_OFFICE_NODES {
            get {
                return ResourceManager.GetString("ENABLE_FOR_ALL_IP_OFFICE_NODES", resourceCulture);
            }
        }
        
        internal static string ENABLE_FOR_CURRENT_IP_OFFICE_NODE {
            get {
                return ResourceManager.GetString("ENABLE_FOR_CURRENT_IP_OFFICE_NODE", resourceCulture);
            }
        }
        
        internal static string ENABLE_USER_PORTAL {
            get {
                return ResourceManager.GetString("ENABLE_USER_PORTAL", resourceCulture);
            }
        }
        
        internal static string ENABLEARSFORM {
            get {
                return ResourceManager.GetString("ENABLEARSFORM", resourceCulture);
            }
        }
        
        internal static string ENABLED {
            get {
                return ResourceManager.GetString("ENABLED", resourceCulture);
            }
        }
        
        internal static string ENABLEFASTSTART {
            get {
                return ResourceManager.GetString("ENABLEFASTSTART", resourceCulture);
            }
        }
        
        internal static string ENABLEFASTSTARTNAIP {
            get {
                return ResourceManager.GetString("ENABLEFASTSTARTNAIP", resourceCulture);
            }
        }
        
        internal static string ENABLEINTERNALFORWARDS {
            get {
                return ResourceManager.GetString("ENABLEINTERNALFORWARDS", resourceCulture);
            }
        }
        
        internal static string ENABLEINTERNALFORWARDSBUSYNOANS {
            get {
                return ResourceManager.GetString("ENABLEINTERNALFORWARDSBUSYNOANS", resourceCulture);
            }
        }
        
        internal static string ENABLEINTERNALFORWARDSUNCOND {
            get {
                return ResourceManager.GetString("ENABLEINTERNALFORWARDSUNCOND", resourceCulture);
            }
        }
        
        internal static string ENABLENAT {
            get {
                return ResourceManager.GetString("ENABLENAT", resourceCulture);
            }
        }
        
        internal static string ENC {
            get {
                return ResourceManager.GetString("ENC", resourceCulture);
            }
        }
        
        internal static string ENCRYPTION {
            get {
                return ResourceManager.GetString("ENCRYPTION", resourceCulture);
            }
        }
        
        internal static string ENCRYPTIONPASSWORD {
            get {
                return ResourceManager.GetString("ENCRYPTIONPASSWORD", resourceCulture);
            }
        }
        
        internal static string ENCRYPTPWDREQUIRD {
            get {
                return ResourceManager.GetString("ENCRYPTPWDREQUIRD", resourceCulture);
            }
        }
        
        internal static string ENDTIME {
            get {
                return ResourceManager.GetString("ENDTIME", resourceCulture);
            }
        }
        
        internal static string ENFORCE {
            get {
                return ResourceManager.GetString("ENFORCE", resourceCulture);
            }
        }
        
        internal static string ENFORCEEXTN {
            get {
                return ResourceManager.GetString("ENFORCEEXTN", resourceCulture);
            }
        }
        
        internal static string ENG {
            get {
                return ResourceManager.GetString("ENG", resourceCulture);
            }
        }
        
        internal static string ENHANCEDTSPI {
            get {
                return ResourceManager.GetString("ENHANCEDTSPI", resourceCulture);
            }
        }
        
        internal static string ENI {
            get {
                return ResourceManager.GetString("ENI", resourceCulture);
            }
        }
        
        internal static string ENP {
            get {
                return ResourceManager.GetString("ENP", resourceCulture);
            }
        }
        
        internal static string ENS {
            get {
                return ResourceManager.GetString("ENS", resourceCulture);
            }
        }
        
        internal static string ENSURE_TLS_TRANSPORT_CONFIG {
            get {
                return ResourceManager.GetString("ENSURE_TLS_TRANSPORT_CONFIG", resourceCulture);
            }
        }
        
        internal static string ENTITY {
            get {
                return ResourceManager.GetString("ENTITY", resourceCulture);
            }
        }
        
        internal static string ENU {
            get {
                return ResourceManager.GetString("ENU", resourceCulture);
            }
        }
        
        internal static string ENZ {
            get {
                return ResourceManager.GetString("ENZ", resourceCulture);
            }
        }
        
        internal static string EOBSOLETE {
            get {
                return ResourceManager.GetString("EOBSOLETE", resourceCulture);
            }
        }
        
        internal static string ER {
            get {
                return ResourceManager.GetString("ER", resourceCulture);
            }
        }
        
        internal static string ERASE_CONFIGURATION_SUCCEEDED {
            get {
                return ResourceManager.GetString("ERASE_CONFIGURATION_SUCCEEDED", resourceCulture);
            }
        }
        
        internal static string ERASECONFIG {
            get {
                return ResourceManager.GetString("ERASECONFIG", resourceCulture);
            }
        }
        
        internal static string ERASESECURITY {
            get {
                return ResourceManager.GetString("ERASESECURITY", resourceCulture);
            }
        }
        
        internal static string ERR_HG_PROFILE_SCN_REMOTE_USR {
            get {
                return ResourceManager.GetString("ERR_HG_PROFILE_SCN_REMOTE_USR", resourceCulture);
            }
        }
        
        internal static string ERR_ICR_HG_NON_ICR_AGENT {
            get {
                return ResourceManager.GetString("ERR_ICR_HG_NON_ICR_AGENT", resourceCulture);
            }
        }
        
        internal static string ERR_ICR_HUNT_GROUP_RING_MODE {
            get {
                return ResourceManager.GetString("ERR_ICR_HUNT_GROUP_RING_MODE", resourceCulture);
            }
        }
        
        internal static string ERR_MAX_ICR_OPTION_ACROSS_SOLUTION {
            get {
                return ResourceManager.GetString("ERR_MAX_ICR_OPTION_ACROSS_SOLUTION", resourceCulture);
            }
        }
        
        internal static string ERR_MAX_ICR_OPTION_ACROSS_SYSTEM {
            get {
                return ResourceManager.GetString("ERR_MAX_ICR_OPTION_ACROSS_SYSTEM", resourceCulture);
            }
        }
        
        internal static string ERR_MAX_ICR_OPTION_ACROSS_SYSTEM_CAPTION {
            get {
                return ResourceManager.GetString("ERR_MAX_ICR_OPTION_ACROSS_SYSTEM_CAPTION", resourceCulture);
            }
        }
        
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        internal static string ERROR_DUPLICATE_ICR_DESTINATION {
            get {
                return ResourceManager.GetString("ERROR_DUPLICATE_ICR_DESTINATION", resourceCulture);
            }
        }
        
        internal static string ERROR_READING_INPUT_FILE {
            get {
                return ResourceManager.GetString("ERROR_READING_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string ERROR_TITLE {
            get {
                return ResourceManager.GetString("ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string ERRORMESSAGECREDENTIAL {
            get {
                return ResourceManager.GetString("ERRORMESSAGECREDENTIAL", resourceCulture);
            }
        }
        
        internal static string ERRORMESSAGEDIVERSION {
            get {
                return ResourceManager.GetString("ERRORMESSAGEDIVERSION", resourceCulture);
            }
        }
        
        internal static string ERRORMESSAGEHEADERPAI {
            get {
                return ResourceManager.GetString("ERRORMESSAGEHEADERPAI", resourceCulture);
            }
        }
    }
}
