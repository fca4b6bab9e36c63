namespace Galdevia.IPOffice.Manager.Properties {
    
    
    internal partial class Resources {
        
        internal static string ERRORMESSAGEHEADERPPI {
            get {
                return ResourceManager.GetString("ERRORMESSAGEHEADERPPI", resourceCulture);
            }
        }
        
        internal static string ERRORMESSAGEIDENTITYPAI {
            get {
                return ResourceManager.GetString("ERRORMESSAGEIDENTITYPAI", resourceCulture);
            }
        }
        
        internal static string ERRORMESSAGEIDENTITYPPI {
            get {
                return ResourceManager.GetString("ERRORMESSAGEIDENTITYPPI", resourceCulture);
            }
        }
        
        internal static string ERRORSINADVANCEVIEW {
            get {
                return ResourceManager.GetString("ERRORSINADVANCEVIEW", resourceCulture);
            }
        }
        
        internal static string ERRORSINCONFIGURATION {
            get {
                return ResourceManager.GetString("ERRORSINCONFIGURATION", resourceCulture);
            }
        }
        
        internal static string ERRORSTR {
            get {
                return ResourceManager.GetString("ERRORSTR", resourceCulture);
            }
        }
        
        internal static string ERTCHEERFUL {
            get {
                return ResourceManager.GetString("ERTCHEERFUL", resourceCulture);
            }
        }
        
        internal static string ERTCHIMES {
            get {
                return ResourceManager.GetString("ERTCHIMES", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC1 {
            get {
                return ResourceManager.GetString("ERTCLASSIC1", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC2 {
            get {
                return ResourceManager.GetString("ERTCLASSIC2", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC3 {
            get {
                return ResourceManager.GetString("ERTCLASSIC3", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC4 {
            get {
                return ResourceManager.GetString("ERTCLASSIC4", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC5 {
            get {
                return ResourceManager.GetString("ERTCLASSIC5", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC6 {
            get {
                return ResourceManager.GetString("ERTCLASSIC6", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC7 {
            get {
                return ResourceManager.GetString("ERTCLASSIC7", resourceCulture);
            }
        }
        
        internal static string ERTCLASSIC8 {
            get {
                return ResourceManager.GetString("ERTCLASSIC8", resourceCulture);
            }
        }
        
        internal static string ERTDRUM {
            get {
                return ResourceManager.GetString("ERTDRUM", resourceCulture);
            }
        }
        
        internal static string ERTNONE {
            get {
                return ResourceManager.GetString("ERTNONE", resourceCulture);
            }
        }
        
        internal static string ERTSHIMMER {
            get {
                return ResourceManager.GetString("ERTSHIMMER", resourceCulture);
            }
        }
        
        internal static string ERTTELEBELL {
            get {
                return ResourceManager.GetString("ERTTELEBELL", resourceCulture);
            }
        }
        
        internal static string ERTXYLOPH {
            get {
                return ResourceManager.GetString("ERTXYLOPH", resourceCulture);
            }
        }
        
        internal static string ES {
            get {
                return ResourceManager.GetString("ES", resourceCulture);
            }
        }
        
        internal static string ES1 {
            get {
                return ResourceManager.GetString("ES1", resourceCulture);
            }
        }
        
        internal static string ESF {
            get {
                return ResourceManager.GetString("ESF", resourceCulture);
            }
        }
        
        internal static string ESL {
            get {
                return ResourceManager.GetString("ESL", resourceCulture);
            }
        }
        
        internal static string ESM {
            get {
                return ResourceManager.GetString("ESM", resourceCulture);
            }
        }
        
        internal static string ESN {
            get {
                return ResourceManager.GetString("ESN", resourceCulture);
            }
        }
        
        internal static string ESO {
            get {
                return ResourceManager.GetString("ESO", resourceCulture);
            }
        }
        
        internal static string ESP {
            get {
                return ResourceManager.GetString("ESP", resourceCulture);
            }
        }
        
        internal static string ESR {
            get {
                return ResourceManager.GetString("ESR", resourceCulture);
            }
        }
        
        internal static string ESS {
            get {
                return ResourceManager.GetString("ESS", resourceCulture);
            }
        }
        
        internal static string ESSENTIAL {
            get {
                return ResourceManager.GetString("ESSENTIAL", resourceCulture);
            }
        }
        
        internal static string ESV {
            get {
                return ResourceManager.GetString("ESV", resourceCulture);
            }
        }
        
        internal static string ET {
            get {
                return ResourceManager.GetString("ET", resourceCulture);
            }
        }
        
        internal static string ETOKEN_EXPIRED {
            get {
                return ResourceManager.GetString("ETOKEN_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ETREXTENSION {
            get {
                return ResourceManager.GetString("ETREXTENSION", resourceCulture);
            }
        }
        
        internal static string ETSI {
            get {
                return ResourceManager.GetString("ETSI", resourceCulture);
            }
        }
        
        internal static string ETSICHI {
            get {
                return ResourceManager.GetString("ETSICHI", resourceCulture);
            }
        }
        
        internal static string ETSIPLUS {
            get {
                return ResourceManager.GetString("ETSIPLUS", resourceCulture);
            }
        }
        
        internal static string EU24X1 {
            get {
                return ResourceManager.GetString("EU24X1", resourceCulture);
            }
        }
        
        internal static string EU24X2 {
            get {
                return ResourceManager.GetString("EU24X2", resourceCulture);
            }
        }
        
        internal static string EUNKNOWN {
            get {
                return ResourceManager.GetString("EUNKNOWN", resourceCulture);
            }
        }
        
        internal static string EUROPEAN_FRENCH {
            get {
                return ResourceManager.GetString("EUROPEAN_FRENCH", resourceCulture);
            }
        }
        
        internal static string EVALID {
            get {
                return ResourceManager.GetString("EVALID", resourceCulture);
            }
        }
        
        internal static string EVENINGMENUPROMPT {
            get {
                return ResourceManager.GetString("EVENINGMENUPROMPT", resourceCulture);
            }
        }
        
        internal static string EVSHORTCODE {
            get {
                return ResourceManager.GetString("EVSHORTCODE", resourceCulture);
            }
        }
        
        internal static string EVTIMEPROFILE {
            get {
                return ResourceManager.GetString("EVTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string EXCEEDED_TIME_SERVER_ADDRESS_LIMIT {
            get {
                return ResourceManager.GetString("EXCEEDED_TIME_SERVER_ADDRESS_LIMIT", resourceCulture);
            }
        }
        
        internal static string EXDIR {
            get {
                return ResourceManager.GetString("EXDIR", resourceCulture);
            }
        }
        
        internal static string EXISTING_EXTN_IN_DIALER_RANGE {
            get {
                return ResourceManager.GetString("EXISTING_EXTN_IN_DIALER_RANGE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap EXPANSION {
            get {
                object obj = ResourceManager.GetObject("EXPANSION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EXPANSION_SYSTEM {
            get {
                return ResourceManager.GetString("EXPANSION_SYSTEM", resourceCulture);
            }
        }
        
        internal static string EXPANSIONMODULE {
            get {
                return ResourceManager.GetString("EXPANSIONMODULE", resourceCulture);
            }
        }
        
        internal static string EXPANSIONSLOT {
            get {
                return ResourceManager.GetString("EXPANSIONSLOT", resourceCulture);
            }
        }
        
        internal static string EXPIRES {
            get {
                return ResourceManager.GetString("EXPIRES", resourceCulture);
            }
        }
        
        internal static string EXPIRYDATE {
            get {
                return ResourceManager.GetString("EXPIRYDATE", resourceCulture);
            }
        }
        
        internal static string EXPMODULE {
            get {
                return ResourceManager.GetString("EXPMODULE", resourceCulture);
            }
        }
        
        internal static string EXPORT {
            get {
                return ResourceManager.GetString("EXPORT", resourceCulture);
            }
        }
        
        internal static string EXT_PWD_DEFAULT_BLANK {
            get {
                return ResourceManager.GetString("EXT_PWD_DEFAULT_BLANK", resourceCulture);
            }
        }
        
        internal static string EXT_REGISTRATION {
            get {
                return ResourceManager.GetString("EXT_REGISTRATION", resourceCulture);
            }
        }
        
        internal static string EXTENDACW {
            get {
                return ResourceManager.GetString("EXTENDACW", resourceCulture);
            }
        }
        
        internal static string EXTENDED {
            get {
                return ResourceManager.GetString("EXTENDED", resourceCulture);
            }
        }
        
        internal static string EXTENSION {
            get {
                return ResourceManager.GetString("EXTENSION", resourceCulture);
            }
        }
        
        internal static string EXTENSION_UNDER_CENTRALIZED_MODE {
            get {
                return ResourceManager.GetString("EXTENSION_UNDER_CENTRALIZED_MODE", resourceCulture);
            }
        }
        
        internal static string EXTENSION_UNDER_LOCAL_MODE {
            get {
                return ResourceManager.GetString("EXTENSION_UNDER_LOCAL_MODE", resourceCulture);
            }
        }
        
        internal static string EXTENSIONS_SEPERATED_BY_HYPHEN {
            get {
                return ResourceManager.GetString("EXTENSIONS_SEPERATED_BY_HYPHEN", resourceCulture);
            }
        }
        
        internal static string EXTENSIONSTOBEALERTED {
            get {
                return ResourceManager.GetString("EXTENSIONSTOBEALERTED", resourceCulture);
            }
        }
        
        internal static string EXTENSIONSTOBEENABLED {
            get {
                return ResourceManager.GetString("EXTENSIONSTOBEENABLED", resourceCulture);
            }
        }
        
        internal static string EXTERNAL {
            get {
                return ResourceManager.GetString("EXTERNAL", resourceCulture);
            }
        }
        
        internal static string EXTERNALINCOMING {
            get {
                return ResourceManager.GetString("EXTERNALINCOMING", resourceCulture);
            }
        }
        
        internal static string EXTERNALPORTNUMBER {
            get {
                return ResourceManager.GetString("EXTERNALPORTNUMBER", resourceCulture);
            }
        }
        
        internal static string EXTN {
            get {
                return ResourceManager.GetString("EXTN", resourceCulture);
            }
        }
        
        internal static string EXTNADMM {
            get {
                return ResourceManager.GetString("EXTNADMM", resourceCulture);
            }
        }
        
        internal static string EXTNANALOGUE {
            get {
                return ResourceManager.GetString("EXTNANALOGUE", resourceCulture);
            }
        }
        
        internal static string EXTND100 {
            get {
                return ResourceManager.GetString("EXTND100", resourceCulture);
            }
        }
        
        internal static string EXTNDIGITAL {
            get {
                return ResourceManager.GetString("EXTNDIGITAL", resourceCulture);
            }
        }
        
        internal static string EXTNETR {
            get {
                return ResourceManager.GetString("EXTNETR", resourceCulture);
            }
        }
        
        internal static string EXTNH323 {
            get {
                return ResourceManager.GetString("EXTNH323", resourceCulture);
            }
        }
        
        internal static string EXTNLOGIN {
            get {
                return ResourceManager.GetString("EXTNLOGIN", resourceCulture);
            }
        }
        
        internal static string EXTNLOGOUT {
            get {
                return ResourceManager.GetString("EXTNLOGOUT", resourceCulture);
            }
        }
        
        internal static string EXTNNORMAL {
            get {
                return ResourceManager.GetString("EXTNNORMAL", resourceCulture);
            }
        }
        
        internal static string EXTNS {
            get {
                return ResourceManager.GetString("EXTNS", resourceCulture);
            }
        }
        
        internal static string EXTNS_IN_LOCATION {
            get {
                return ResourceManager.GetString("EXTNS_IN_LOCATION", resourceCulture);
            }
        }
        
        internal static string EXTNS_OUTSIDE_LOCATION {
            get {
                return ResourceManager.GetString("EXTNS_OUTSIDE_LOCATION", resourceCulture);
            }
        }
        
        internal static string EXTNSIP {
            get {
                return ResourceManager.GetString("EXTNSIP", resourceCulture);
            }
        }
        
        internal static string EXTNVPN {
            get {
                return ResourceManager.GetString("EXTNVPN", resourceCulture);
            }
        }
        
        internal static string EXTRABWTHRESHOLD {
            get {
                return ResourceManager.GetString("EXTRABWTHRESHOLD", resourceCulture);
            }
        }
        
        internal static string FAIL {
            get {
                return ResourceManager.GetString("FAIL", resourceCulture);
            }
        }
        
        internal static string FAILED_TO_LOGIN_THREE_TIMES {
            get {
                return ResourceManager.GetString("FAILED_TO_LOGIN_THREE_TIMES", resourceCulture);
            }
        }
        
        internal static string FAILED_TO_LOGIN_THREE_TIMES_NO_CAUSE {
            get {
                return ResourceManager.GetString("FAILED_TO_LOGIN_THREE_TIMES_NO_CAUSE", resourceCulture);
            }
        }
        
        internal static string FAILED_TO_LOGIN_TO_IP_OFFICE {
            get {
                return ResourceManager.GetString("FAILED_TO_LOGIN_TO_IP_OFFICE", resourceCulture);
            }
        }
        
        internal static string FAILED_TO_LOGIN_TO_IP_OFFICE_CAUSE {
            get {
                return ResourceManager.GetString("FAILED_TO_LOGIN_TO_IP_OFFICE_CAUSE", resourceCulture);
            }
        }
        
        internal static string FAILED_TO_OPEN_CONFIG_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_OPEN_CONFIG_FILE", resourceCulture);
            }
        }
        
        internal static string FAILED_TO_SAVE_THE_SECURITY_SETTINGS_REPORTED_ERROR_IS {
            get {
                return ResourceManager.GetString("FAILED_TO_SAVE_THE_SECURITY_SETTINGS_REPORTED_ERROR_IS", resourceCulture);
            }
        }
        
        internal static string FAILURE {
            get {
                return ResourceManager.GetString("FAILURE", resourceCulture);
            }
        }
        
        internal static string FALLBACKASREMOTEWORKER_AUTO {
            get {
                return ResourceManager.GetString("FALLBACKASREMOTEWORKER_AUTO", resourceCulture);
            }
        }
        
        internal static string FALLBACKASREMOTEWORKER_NO {
            get {
                return ResourceManager.GetString("FALLBACKASREMOTEWORKER_NO", resourceCulture);
            }
        }
        
        internal static string FALLBACKASREMOTEWORKER_YES {
            get {
                return ResourceManager.GetString("FALLBACKASREMOTEWORKER_YES", resourceCulture);
            }
        }
        
        internal static string FALLBACKCLOCK {
            get {
                return ResourceManager.GetString("FALLBACKCLOCK", resourceCulture);
            }
        }
        
        internal static string FALLBACKEXTN {
            get {
                return ResourceManager.GetString("FALLBACKEXTN", resourceCulture);
            }
        }
        
        internal static string FALLBACKGROUP {
            get {
                return ResourceManager.GetString("FALLBACKGROUP", resourceCulture);
            }
        }
        
        internal static string FALLBACKSERVICE {
            get {
                return ResourceManager.GetString("FALLBACKSERVICE", resourceCulture);
            }
        }
        
        internal static string FALLBACKTWINNINGOFF {
            get {
                return ResourceManager.GetString("FALLBACKTWINNINGOFF", resourceCulture);
            }
        }
        
        internal static string FALLBACKTWINNINGON {
            get {
                return ResourceManager.GetString("FALLBACKTWINNINGON", resourceCulture);
            }
        }
        
        internal static string FALSE {
            get {
                return ResourceManager.GetString("FALSE", resourceCulture);
            }
        }
        
        internal static string FAVOURDIRECTORY {
            get {
                return ResourceManager.GetString("FAVOURDIRECTORY", resourceCulture);
            }
        }
        
        internal static string FAVOURTRUNK {
            get {
                return ResourceManager.GetString("FAVOURTRUNK", resourceCulture);
            }
        }
        
        internal static string FAXCALL {
            get {
                return ResourceManager.GetString("FAXCALL", resourceCulture);
            }
        }
        
        internal static string FAXENABLE {
            get {
                return ResourceManager.GetString("FAXENABLE", resourceCulture);
            }
        }
        
        internal static string FAXRATE_12000 {
            get {
                return ResourceManager.GetString("FAXRATE_12000", resourceCulture);
            }
        }
        
        internal static string FAXRATE_14400 {
            get {
                return ResourceManager.GetString("FAXRATE_14400", resourceCulture);
            }
        }
        
        internal static string FAXRATE_2400 {
            get {
                return ResourceManager.GetString("FAXRATE_2400", resourceCulture);
            }
        }
        
        internal static string FAXRATE_4800 {
            get {
                return ResourceManager.GetString("FAXRATE_4800", resourceCulture);
            }
        }
        
        internal static string FAXRATE_7200 {
            get {
                return ResourceManager.GetString("FAXRATE_7200", resourceCulture);
            }
        }
        
        internal static string FAXRATE_9600 {
            get {
                return ResourceManager.GetString("FAXRATE_9600", resourceCulture);
            }
        }
        
        internal static string FAXTRANSPORTSUPPORT {
            get {
                return ResourceManager.GetString("FAXTRANSPORTSUPPORT", resourceCulture);
            }
        }
        
        internal static string FEATURE {
            get {
                return ResourceManager.GetString("FEATURE", resourceCulture);
            }
        }
        
        internal static string FEATURENAMEEXTENSIONS {
            get {
                return ResourceManager.GetString("FEATURENAMEEXTENSIONS", resourceCulture);
            }
        }
        
        internal static string FEBRUARY {
            get {
                return ResourceManager.GetString("FEBRUARY", resourceCulture);
            }
        }
        
        internal static string Female_Voice {
            get {
                return ResourceManager.GetString("Female_Voice", resourceCulture);
            }
        }
        
        internal static string FI {
            get {
                return ResourceManager.GetString("FI", resourceCulture);
            }
        }
        
        internal static string FILE_CONV_ERR_IN_VERS {
            get {
                return ResourceManager.GetString("FILE_CONV_ERR_IN_VERS", resourceCulture);
            }
        }
        
        internal static string FILE_CONV_EXTN_UNSUPPORTED {
            get {
                return ResourceManager.GetString("FILE_CONV_EXTN_UNSUPPORTED", resourceCulture);
            }
        }
        
        internal static string FILE_CONV_OPEN_TITLE {
            get {
                return ResourceManager.GetString("FILE_CONV_OPEN_TITLE", resourceCulture);
            }
        }
        
        internal static string FILE_CONV_SAVED_TITLE {
            get {
                return ResourceManager.GetString("FILE_CONV_SAVED_TITLE", resourceCulture);
            }
        }
        
        internal static string FILE_CONV_TITLE {
            get {
                return ResourceManager.GetString("FILE_CONV_TITLE", resourceCulture);
            }
        }
        
        internal static string FILE_CONV_V3_UNSUPPORTED {
            get {
                return ResourceManager.GetString("FILE_CONV_V3_UNSUPPORTED", resourceCulture);
            }
        }
        
        internal static string FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string FILE_WRITE_ERR_ON_SD {
            get {
                return ResourceManager.GetString("FILE_WRITE_ERR_ON_SD", resourceCulture);
            }
        }
        
        internal static string FILE_WRITE_ERR_TITLE {
            get {
                return ResourceManager.GetString("FILE_WRITE_ERR_TITLE", resourceCulture);
            }
        }
        
        internal static string FILEMANAGEMENTNOCARD {
            get {
                return ResourceManager.GetString("FILEMANAGEMENTNOCARD", resourceCulture);
            }
        }
        
        internal static string FILENAME {
            get {
                return ResourceManager.GetString("FILENAME", resourceCulture);
            }
        }
        
        internal static string FILENAMEERROR {
            get {
                return ResourceManager.GetString("FILENAMEERROR", resourceCulture);
            }
        }
        
        internal static string FILENOTACCESSIBLE {
            get {
                return ResourceManager.GetString("FILENOTACCESSIBLE", resourceCulture);
            }
        }
        
        internal static string FILENOTAVAILABLE {
            get {
                return ResourceManager.GetString("FILENOTAVAILABLE", resourceCulture);
            }
        }
        
        internal static string FILETRANSFERCOMPLETION {
            get {
                return ResourceManager.GetString("FILETRANSFERCOMPLETION", resourceCulture);
            }
        }
        
        internal static string FILETRANSFERDOWNLOADED {
            get {
                return ResourceManager.GetString("FILETRANSFERDOWNLOADED", resourceCulture);
            }
        }
        
        internal static string FILETRANSFERDOWNLOADING {
            get {
                return ResourceManager.GetString("FILETRANSFERDOWNLOADING", resourceCulture);
            }
        }
        
        internal static string FILETRANSFERTIME {
            get {
                return ResourceManager.GetString("FILETRANSFERTIME", resourceCulture);
            }
        }
        
        internal static string FILETRANSFERUPLOADED {
            get {
                return ResourceManager.GetString("FILETRANSFERUPLOADED", resourceCulture);
            }
        }
        
        internal static string FILETRANSFERUPLOADING {
            get {
                return ResourceManager.GetString("FILETRANSFERUPLOADING", resourceCulture);
            }
        }
        
        internal static string FIN {
            get {
                return ResourceManager.GetString("FIN", resourceCulture);
            }
        }
        
        internal static string FINALISING {
            get {
                return ResourceManager.GetString("FINALISING", resourceCulture);
            }
        }
        
        internal static string FINGER {
            get {
                return ResourceManager.GetString("FINGER", resourceCulture);
            }
        }
        
        internal static string FINISH {
            get {
                return ResourceManager.GetString("FINISH", resourceCulture);
            }
        }
        
        internal static string FIREWALLPROFILE {
            get {
                return ResourceManager.GetString("FIREWALLPROFILE", resourceCulture);
            }
        }
        
        internal static string FIRMWARE_PRE_5P0 {
            get {
                return ResourceManager.GetString("FIRMWARE_PRE_5P0", resourceCulture);
            }
        }
        
        internal static string FIRSTTIMEENTRY {
            get {
                return ResourceManager.GetString("FIRSTTIMEENTRY", resourceCulture);
            }
        }
        
        internal static string FIRSTUSERPACKAGE {
            get {
                return ResourceManager.GetString("FIRSTUSERPACKAGE", resourceCulture);
            }
        }
        
        internal static string FJ {
            get {
                return ResourceManager.GetString("FJ", resourceCulture);
            }
        }
        
        internal static string FK {
            get {
                return ResourceManager.GetString("FK", resourceCulture);
            }
        }
        
        internal static string FLAREMODE_SIMULTANEOUS {
            get {
                return ResourceManager.GetString("FLAREMODE_SIMULTANEOUS", resourceCulture);
            }
        }
        
        internal static string FLAREMODE_STANDALONE {
            get {
                return ResourceManager.GetString("FLAREMODE_STANDALONE", resourceCulture);
            }
        }
        
        internal static string FLASHHOOK {
            get {
                return ResourceManager.GetString("FLASHHOOK", resourceCulture);
            }
        }
        
        internal static string FLASHINSUFFICENTSPACE {
            get {
                return ResourceManager.GetString("FLASHINSUFFICENTSPACE", resourceCulture);
            }
        }
        
        internal static string FLASHPHONEUPDATESPACEWARNING {
            get {
                return ResourceManager.GetString("FLASHPHONEUPDATESPACEWARNING", resourceCulture);
            }
        }
        
        internal static string FM {
            get {
                return ResourceManager.GetString("FM", resourceCulture);
            }
        }
        
        internal static string FO {
            get {
                return ResourceManager.GetString("FO", resourceCulture);
            }
        }
        
        internal static string FOIP_DEFINITY {
            get {
                return ResourceManager.GetString("FOIP_DEFINITY", resourceCulture);
            }
        }
        
        internal static string FOIP_FAXRELAY {
            get {
                return ResourceManager.GetString("FOIP_FAXRELAY", resourceCulture);
            }
        }
        
        internal static string FOIP_G711 {
            get {
                return ResourceManager.GetString("FOIP_G711", resourceCulture);
            }
        }
        
        internal static string FOIP_JALVANO {
            get {
                return ResourceManager.GetString("FOIP_JALVANO", resourceCulture);
            }
        }
        
        internal static string FOIP_NONE {
            get {
                return ResourceManager.GetString("FOIP_NONE", resourceCulture);
            }
        }
        
        internal static string FOIP_T38 {
            get {
                return ResourceManager.GetString("FOIP_T38", resourceCulture);
            }
        }
        
        internal static string FOIP_T38FB {
            get {
                return ResourceManager.GetString("FOIP_T38FB", resourceCulture);
            }
        }
        
        internal static string FOLLOWME {
            get {
                return ResourceManager.GetString("FOLLOWME", resourceCulture);
            }
        }
        
        internal static string FOLLOWMEHERE {
            get {
                return ResourceManager.GetString("FOLLOWMEHERE", resourceCulture);
            }
        }
        
        internal static string FOLLOWMEHERECANCEL {
            get {
                return ResourceManager.GetString("FOLLOWMEHERECANCEL", resourceCulture);
            }
        }
        
        internal static string FOLLOWMENUMBER {
            get {
                return ResourceManager.GetString("FOLLOWMENUMBER", resourceCulture);
            }
        }
        
        internal static string FOLLOWMETO {
            get {
                return ResourceManager.GetString("FOLLOWMETO", resourceCulture);
            }
        }
        
        internal static string FOR_CARD_LINES {
            get {
                return ResourceManager.GetString("FOR_CARD_LINES", resourceCulture);
            }
        }
        
        internal static string FOR_CURRENT_LINE {
            get {
                return ResourceManager.GetString("FOR_CURRENT_LINE", resourceCulture);
            }
        }
        
        internal static string FORCE_ACCOUNT_CODE_CONDITIONS {
            get {
                return ResourceManager.GetString("FORCE_ACCOUNT_CODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string FORCE_AUTH_CODE_CONDITIONS {
            get {
                return ResourceManager.GetString("FORCE_AUTH_CODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string FORCEACCOUNTCODE {
            get {
                return ResourceManager.GetString("FORCEACCOUNTCODE", resourceCulture);
            }
        }
        
        internal static string FORCEACCOUNTCODEPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("FORCEACCOUNTCODEPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string FORCEAUTHCODE {
            get {
                return ResourceManager.GetString("FORCEAUTHCODE", resourceCulture);
            }
        }
        
        internal static string FORCEAUTHORIZATIONCODE {
            get {
                return ResourceManager.GetString("FORCEAUTHORIZATIONCODE", resourceCulture);
            }
        }
        
        internal static string FORCEEXTNIDLE {
            get {
                return ResourceManager.GetString("FORCEEXTNIDLE", resourceCulture);
            }
        }
        
        internal static string FORCELOGIN {
            get {
                return ResourceManager.GetString("FORCELOGIN", resourceCulture);
            }
        }
        
        internal static string FORCELOGINPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("FORCELOGINPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string FOREIGNEXCHANGE {
            get {
                return ResourceManager.GetString("FOREIGNEXCHANGE", resourceCulture);
            }
        }
        
        internal static string FORMAT {
            get {
                return ResourceManager.GetString("FORMAT", resourceCulture);
            }
        }
        
        internal static string FORWARD {
            get {
                return ResourceManager.GetString("FORWARD", resourceCulture);
            }
        }
        
        internal static string FORWARD_HUNT_GROUP {
            get {
                return ResourceManager.GetString("FORWARD_HUNT_GROUP", resourceCulture);
            }
        }
        
        internal static string FORWARD_HUNTGROUP {
            get {
                return ResourceManager.GetString("FORWARD_HUNTGROUP", resourceCulture);
            }
        }
        
        internal static string FORWARD_ON_BUSY {
            get {
                return ResourceManager.GetString("FORWARD_ON_BUSY", resourceCulture);
            }
        }
        
        internal static string FORWARD_ON_INTERNAL {
            get {
                return ResourceManager.GetString("FORWARD_ON_INTERNAL", resourceCulture);
            }
        }
        
        internal static string FORWARD_ON_NO_ANSWER {
            get {
                return ResourceManager.GetString("FORWARD_ON_NO_ANSWER", resourceCulture);
            }
        }
        
        internal static string FORWARD_UNCONDITIONAL {
            get {
                return ResourceManager.GetString("FORWARD_UNCONDITIONAL", resourceCulture);
            }
        }
        
        internal static string FORWARDBUSYNOANSONINT {
            get {
                return ResourceManager.GetString("FORWARDBUSYNOANSONINT", resourceCulture);
            }
        }
        
        internal static string FORWARDBUSYNUMBER {
            get {
                return ResourceManager.GetString("FORWARDBUSYNUMBER", resourceCulture);
            }
        }
        
        internal static string FORWARDHUNTGROUPCALLS {
            get {
                return ResourceManager.GetString("FORWARDHUNTGROUPCALLS", resourceCulture);
            }
        }
        
        internal static string FORWARDHUNTGROUPCALLSOFF {
            get {
                return ResourceManager.GetString("FORWARDHUNTGROUPCALLSOFF", resourceCulture);
            }
        }
        
        internal static string FORWARDHUNTGROUPCALLSON {
            get {
                return ResourceManager.GetString("FORWARDHUNTGROUPCALLSON", resourceCulture);
            }
        }
        
        internal static string FORWARDING {
            get {
                return ResourceManager.GetString("FORWARDING", resourceCulture);
            }
        }
        
        internal static string FORWARDINTERNALCALLSPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("FORWARDINTERNALCALLSPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string FORWARDMCASTMESSAGES {
            get {
                return ResourceManager.GetString("FORWARDMCASTMESSAGES", resourceCulture);
            }
        }
        
        internal static string FORWARDMULTICASTMESSAGES {
            get {
                return ResourceManager.GetString("FORWARDMULTICASTMESSAGES", resourceCulture);
            }
        }
        
        internal static string FORWARDNUMBER {
            get {
                return ResourceManager.GetString("FORWARDNUMBER", resourceCulture);
            }
        }
        
        internal static string FORWARDONBUSY {
            get {
                return ResourceManager.GetString("FORWARDONBUSY", resourceCulture);
            }
        }
        
        internal static string FORWARDONBUSYOFF {
            get {
                return ResourceManager.GetString("FORWARDONBUSYOFF", resourceCulture);
            }
        }
        
        internal static string FORWARDONBUSYON {
            get {
                return ResourceManager.GetString("FORWARDONBUSYON", resourceCulture);
            }
        }
        
        internal static string FORWARDONINT {
            get {
                return ResourceManager.GetString("FORWARDONINT", resourceCulture);
            }
        }
        
        internal static string FORWARDONNOANSWER {
            get {
                return ResourceManager.GetString("FORWARDONNOANSWER", resourceCulture);
            }
        }
        
        internal static string FORWARDONNOANSWEROFF {
            get {
                return ResourceManager.GetString("FORWARDONNOANSWEROFF", resourceCulture);
            }
        }
        
        internal static string FORWARDONNOANSWERON {
            get {
                return ResourceManager.GetString("FORWARDONNOANSWERON", resourceCulture);
            }
        }
        
        internal static string FORWARDUNCONDITIONAL {
            get {
                return ResourceManager.GetString("FORWARDUNCONDITIONAL", resourceCulture);
            }
        }
        
        internal static string FORWARDUNCONDITIONALOFF {
            get {
                return ResourceManager.GetString("FORWARDUNCONDITIONALOFF", resourceCulture);
            }
        }
        
        internal static string FORWARDUNCONDITIONALON {
            get {
                return ResourceManager.GetString("FORWARDUNCONDITIONALON", resourceCulture);
            }
        }
    }
}
