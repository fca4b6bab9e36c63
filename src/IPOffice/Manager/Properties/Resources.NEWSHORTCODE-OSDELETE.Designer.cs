namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {

        internal static string NEWSHORTCODE {
            get {
                return ResourceManager.GetString("NEWSHORTCODE", resourceCulture);
            }
        }

        internal static string NEWSLICS {
            get {
                return ResourceManager.GetString("NEWSLICS", resourceCulture);
            }
        }

        internal static string NEWSOURCENUMBER {
            get {
                return ResourceManager.GetString("NEWSOURCENUMBER", resourceCulture);
            }
        }

        internal static string NEWTELEPHONENUMBER {
            get {
                return ResourceManager.GetString("NEWTELEPHONENUMBER", resourceCulture);
            }
        }

        internal static string NEWTEMPLATE {
            get {
                return ResourceManager.GetString("NEWTEMPLATE", resourceCulture);
            }
        }

        internal static string NEWURI {
            get {
                return ResourceManager.GetString("NEWURI", resourceCulture);
            }
        }

        internal static string NEXT {
            get {
                return ResourceManager.GetString("NEXT", resourceCulture);
            }
        }

        internal static string NF {
            get {
                return ResourceManager.GetString("NF", resourceCulture);
            }
        }

        internal static string NG {
            get {
                return ResourceManager.GetString("NG", resourceCulture);
            }
        }

        internal static string NI {
            get {
                return ResourceManager.GetString("NI", resourceCulture);
            }
        }

        internal static string NIGHT_ONLY {
            get {
                return ResourceManager.GetString("NIGHT_ONLY", resourceCulture);
            }
        }

        internal static string NIGHTSERVICE {
            get {
                return ResourceManager.GetString("NIGHTSERVICE", resourceCulture);
            }
        }

        internal static string NIGHTSERVICE_GROUP {
            get {
                return ResourceManager.GetString("NIGHTSERVICE_GROUP", resourceCulture);
            }
        }

        internal static string NIGHTSERVICE_GROUP_TOOLTIP {
            get {
                return ResourceManager.GetString("NIGHTSERVICE_GROUP_TOOLTIP", resourceCulture);
            }
        }

        internal static string NIGHTSERVICEDESTINATION {
            get {
                return ResourceManager.GetString("NIGHTSERVICEDESTINATION", resourceCulture);
            }
        }

        internal static string NIGHTSERVICEFALLBACKGROUP {
            get {
                return ResourceManager.GetString("NIGHTSERVICEFALLBACKGROUP", resourceCulture);
            }
        }

        internal static string NIGHTSERVICEGROUP_ACRONYM {
            get {
                return ResourceManager.GetString("NIGHTSERVICEGROUP_ACRONYM", resourceCulture);
            }
        }

        internal static string NIGHTSERVICETIMEPROFILE {
            get {
                return ResourceManager.GetString("NIGHTSERVICETIMEPROFILE", resourceCulture);
            }
        }

        internal static string NIGHTSHORTCODE {
            get {
                return ResourceManager.GetString("NIGHTSHORTCODE", resourceCulture);
            }
        }

        internal static string NIPIALWAYS {
            get {
                return ResourceManager.GetString("NIPIALWAYS", resourceCulture);
            }
        }

        internal static string NIPINEVER {
            get {
                return ResourceManager.GetString("NIPINEVER", resourceCulture);
            }
        }

        internal static string NIPIPOTS {
            get {
                return ResourceManager.GetString("NIPIPOTS", resourceCulture);
            }
        }

        internal static string NL {
            get {
                return ResourceManager.GetString("NL", resourceCulture);
            }
        }

        internal static string NLB {
            get {
                return ResourceManager.GetString("NLB", resourceCulture);
            }
        }

        internal static string NLD {
            get {
                return ResourceManager.GetString("NLD", resourceCulture);
            }
        }

        internal static string NLP_0DB {
            get {
                return ResourceManager.GetString("NLP_0DB", resourceCulture);
            }
        }

        internal static string NLP_NEG30DB {
            get {
                return ResourceManager.GetString("NLP_NEG30DB", resourceCulture);
            }
        }

        internal static string NLP_NEG3DB {
            get {
                return ResourceManager.GetString("NLP_NEG3DB", resourceCulture);
            }
        }

        internal static string NLP_NEG55DB {
            get {
                return ResourceManager.GetString("NLP_NEG55DB", resourceCulture);
            }
        }

        internal static string NLP_NEG6DB {
            get {
                return ResourceManager.GetString("NLP_NEG6DB", resourceCulture);
            }
        }

        internal static string NLP_NEG9DB {
            get {
                return ResourceManager.GetString("NLP_NEG9DB", resourceCulture);
            }
        }

        internal static string NNTP {
            get {
                return ResourceManager.GetString("NNTP", resourceCulture);
            }
        }

        internal static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }

        internal static string NO_ADDITIONAL_E1_CHANNEL_LICENCES {
            get {
                return ResourceManager.GetString("NO_ADDITIONAL_E1_CHANNEL_LICENCES", resourceCulture);
            }
        }

        internal static string NO_ADDITIONAL_E1_CHANNEL_LICENCES_IN_ABG {
            get {
                return ResourceManager.GetString("NO_ADDITIONAL_E1_CHANNEL_LICENCES_IN_ABG", resourceCulture);
            }
        }

        internal static string NO_ADDITIONAL_T1_CHANNEL_LICENCES {
            get {
                return ResourceManager.GetString("NO_ADDITIONAL_T1_CHANNEL_LICENCES", resourceCulture);
            }
        }

        internal static string NO_ADDITIONAL_T1_CHANNEL_LICENCES_IN_ABG {
            get {
                return ResourceManager.GetString("NO_ADDITIONAL_T1_CHANNEL_LICENCES_IN_ABG", resourceCulture);
            }
        }

        internal static string NO_ANSWER_TIME {
            get {
                return ResourceManager.GetString("NO_ANSWER_TIME", resourceCulture);
            }
        }

        internal static string NO_ANSWER_TIME_CONDITIONS {
            get {
                return ResourceManager.GetString("NO_ANSWER_TIME_CONDITIONS", resourceCulture);
            }
        }

        internal static string NO_BRANCH_LICENSE_FOR_MMOVERSIP {
            get {
                return ResourceManager.GetString("NO_BRANCH_LICENSE_FOR_MMOVERSIP", resourceCulture);
            }
        }

        internal static string NO_CONFIGURATION {
            get {
                return ResourceManager.GetString("NO_CONFIGURATION", resourceCulture);
            }
        }

        internal static string NO_DETECTION {
            get {
                return ResourceManager.GetString("NO_DETECTION", resourceCulture);
            }
        }

        internal static string NO_EXTENSION_HAS_PHONE_CONNECTED {
            get {
                return ResourceManager.GetString("NO_EXTENSION_HAS_PHONE_CONNECTED", resourceCulture);
            }
        }

        internal static string NO_EXTENSIONS_FOUND {
            get {
                return ResourceManager.GetString("NO_EXTENSIONS_FOUND", resourceCulture);
            }
        }

        internal static string NO_MENU_PROMPT {
            get {
                return ResourceManager.GetString("NO_MENU_PROMPT", resourceCulture);
            }
        }

        internal static string NO_MOB_TWINNING_LIC {
            get {
                return ResourceManager.GetString("NO_MOB_TWINNING_LIC", resourceCulture);
            }
        }

        internal static string NO_MORE_VOIP_EXTN_ID {
            get {
                return ResourceManager.GetString("NO_MORE_VOIP_EXTN_ID", resourceCulture);
            }
        }

        internal static string NO_OVERRIDE {
            get {
                return ResourceManager.GetString("NO_OVERRIDE", resourceCulture);
            }
        }

        internal static string NO_RIGHTS_TO_MODIFY {
            get {
                return ResourceManager.GetString("NO_RIGHTS_TO_MODIFY", resourceCulture);
            }
        }

        internal static string NO_SERVICE {
            get {
                return ResourceManager.GetString("NO_SERVICE", resourceCulture);
            }
        }

        internal static string NO_SMLINE_CONFIGURED_BRANCH {
            get {
                return ResourceManager.GetString("NO_SMLINE_CONFIGURED_BRANCH", resourceCulture);
            }
        }

        internal static string NO1 {
            get {
                return ResourceManager.GetString("NO1", resourceCulture);
            }
        }

        internal static string NOACCESS {
            get {
                return ResourceManager.GetString("NOACCESS", resourceCulture);
            }
        }

        internal static string NOACTIVEAGENTS {
            get {
                return ResourceManager.GetString("NOACTIVEAGENTS", resourceCulture);
            }
        }

        internal static string NOANSWERTIME {
            get {
                return ResourceManager.GetString("NOANSWERTIME", resourceCulture);
            }
        }

        internal static string NOANSWERTIMEPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("NOANSWERTIMEPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }

        internal static string NOCALLS {
            get {
                return ResourceManager.GetString("NOCALLS", resourceCulture);
            }
        }

        internal static string NOCONNECTIONS {
            get {
                return ResourceManager.GetString("NOCONNECTIONS", resourceCulture);
            }
        }

        internal static string NOENTRYERR {
            get {
                return ResourceManager.GetString("NOENTRYERR", resourceCulture);
            }
        }

        internal static string NOKIAS60 {
            get {
                return ResourceManager.GetString("NOKIAS60", resourceCulture);
            }
        }

        internal static string NOMEDIAMANAGER {
            get {
                return ResourceManager.GetString("NOMEDIAMANAGER", resourceCulture);
            }
        }

        internal static string NOMENUPROMPT {
            get {
                return ResourceManager.GetString("NOMENUPROMPT", resourceCulture);
            }
        }

        internal static string NOMOBILETWINNINGLICENCEAVAILABLE {
            get {
                return ResourceManager.GetString("NOMOBILETWINNINGLICENCEAVAILABLE", resourceCulture);
            }
        }

        internal static string NON_ACO_SIPLINE_BLOCK {
            get {
                return ResourceManager.GetString("NON_ACO_SIPLINE_BLOCK", resourceCulture);
            }
        }

        internal static string NON_NUMERIC_CHARACTERS_ERROR {
            get {
                return ResourceManager.GetString("NON_NUMERIC_CHARACTERS_ERROR", resourceCulture);
            }
        }

        internal static string NON_SELECT_EXP_IPOLINE {
            get {
                return ResourceManager.GetString("NON_SELECT_EXP_IPOLINE", resourceCulture);
            }
        }

        internal static string NONAGENT {
            get {
                return ResourceManager.GetString("NONAGENT", resourceCulture);
            }
        }

        internal static string NONANONYMOUS {
            get {
                return ResourceManager.GetString("NONANONYMOUS", resourceCulture);
            }
        }

        internal static string NONAPPSVRCONFIGTOAPP {
            get {
                return ResourceManager.GetString("NONAPPSVRCONFIGTOAPP", resourceCulture);
            }
        }

        internal static string NONBRANCHMODECONFIGTOIPO {
            get {
                return ResourceManager.GetString("NONBRANCHMODECONFIGTOIPO", resourceCulture);
            }
        }

        internal static string NONE {
            get {
                return ResourceManager.GetString("NONE", resourceCulture);
            }
        }

        internal static string NONE_CALLSINQUEUE {
            get {
                return ResourceManager.GetString("NONE_CALLSINQUEUE", resourceCulture);
            }
        }

        internal static string NONE_DIR {
            get {
                return ResourceManager.GetString("NONE_DIR", resourceCulture);
            }
        }

        internal static string NONE_FIREWALL {
            get {
                return ResourceManager.GetString("NONE_FIREWALL", resourceCulture);
            }
        }

        internal static string NONE_INTERNAL {
            get {
                return ResourceManager.GetString("NONE_INTERNAL", resourceCulture);
            }
        }

        internal static string NONIP1000_NOT_ALLOWED_IN_BE_MANAGER {
            get {
                return ResourceManager.GetString("NONIP1000_NOT_ALLOWED_IN_BE_MANAGER", resourceCulture);
            }
        }

        internal static string NONLICENSEDUSERPACKAGE {
            get {
                return ResourceManager.GetString("NONLICENSEDUSERPACKAGE", resourceCulture);
            }
        }

        internal static string NONNUMERIC_DATA_FOR_IPEI {
            get {
                return ResourceManager.GetString("NONNUMERIC_DATA_FOR_IPEI", resourceCulture);
            }
        }

        internal static string NONNUMERIC_DATA_FOR_SARIPARK {
            get {
                return ResourceManager.GetString("NONNUMERIC_DATA_FOR_SARIPARK", resourceCulture);
            }
        }

        internal static string NONNUMERIC_EXTENSION {
            get {
                return ResourceManager.GetString("NONNUMERIC_EXTENSION", resourceCulture);
            }
        }

        internal static string NONSCN_LINE_IN_SUP_SERVICES {
            get {
                return ResourceManager.GetString("NONSCN_LINE_IN_SUP_SERVICES", resourceCulture);
            }
        }

        internal static string NONSECURE_EXPORT_WARNING {
            get {
                return ResourceManager.GetString("NONSECURE_EXPORT_WARNING", resourceCulture);
            }
        }

        internal static string NONSELECT {
            get {
                return ResourceManager.GetString("NONSELECT", resourceCulture);
            }
        }

        internal static string NONSELECT_SOLUTION_HUNTGROUPS_RESTRICTION_MESSAGE {
            get {
                return ResourceManager.GetString("NONSELECT_SOLUTION_HUNTGROUPS_RESTRICTION_MESSAGE", resourceCulture);
            }
        }

        internal static string NONSELECT_SOLUTION_NODE_RESTRICTION_MESSAGE {
            get {
                return ResourceManager.GetString("NONSELECT_SOLUTION_NODE_RESTRICTION_MESSAGE", resourceCulture);
            }
        }

        internal static string NONSELECT_SOLUTION_SOFTCONSOLES_RESTRICTION_MESSAGE {
            get {
                return ResourceManager.GetString("NONSELECT_SOLUTION_SOFTCONSOLES_RESTRICTION_MESSAGE", resourceCulture);
            }
        }

        internal static string NONSELECT_SOLUTION_UC_USERS_RESTRICTION_MESSAGE {
            get {
                return ResourceManager.GetString("NONSELECT_SOLUTION_UC_USERS_RESTRICTION_MESSAGE", resourceCulture);
            }
        }

        internal static string NONSELECT_SOLUTION_USER_RESTRICTION_MESSAGE {
            get {
                return ResourceManager.GetString("NONSELECT_SOLUTION_USER_RESTRICTION_MESSAGE", resourceCulture);
            }
        }

        internal static string NONSELECT_SYSTEM_USER_RESTRICTION_MESSAGE {
            get {
                return ResourceManager.GetString("NONSELECT_SYSTEM_USER_RESTRICTION_MESSAGE", resourceCulture);
            }
        }

        internal static string NONSUBSCRIPTION {
            get {
                return ResourceManager.GetString("NONSUBSCRIPTION", resourceCulture);
            }
        }

        internal static string NOR {
            get {
                return ResourceManager.GetString("NOR", resourceCulture);
            }
        }

        internal static string NORESTRICTION {
            get {
                return ResourceManager.GetString("NORESTRICTION", resourceCulture);
            }
        }

        internal static string NORING {
            get {
                return ResourceManager.GetString("NORING", resourceCulture);
            }
        }

        internal static string NORMAL {
            get {
                return ResourceManager.GetString("NORMAL", resourceCulture);
            }
        }

        internal static string NORMALSERVICE {
            get {
                return ResourceManager.GetString("NORMALSERVICE", resourceCulture);
            }
        }

        internal static string NORMALTRANSFER {
            get {
                return ResourceManager.GetString("NORMALTRANSFER", resourceCulture);
            }
        }

        internal static string NORSTAR {
            get {
                return ResourceManager.GetString("NORSTAR", resourceCulture);
            }
        }

        internal static string NORSTAR_MODE {
            get {
                return ResourceManager.GetString("NORSTAR_MODE", resourceCulture);
            }
        }

        internal static string NORSTAR_SYSTEM {
            get {
                return ResourceManager.GetString("NORSTAR_SYSTEM", resourceCulture);
            }
        }

        internal static string NORTEL {
            get {
                return ResourceManager.GetString("NORTEL", resourceCulture);
            }
        }

        internal static string NORTELACU {
            get {
                return ResourceManager.GetString("NORTELACU", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelACU1 {
            get {
                object obj = ResourceManager.GetObject("nortelACU1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELATA {
            get {
                return ResourceManager.GetString("NORTELATA", resourceCulture);
            }
        }

        internal static string NORTELDECT {
            get {
                return ResourceManager.GetString("NORTELDECT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelDECT1 {
            get {
                object obj = ResourceManager.GetObject("nortelDECT1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELDOORPHONE {
            get {
                return ResourceManager.GetString("NORTELDOORPHONE", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelDoorphone1 {
            get {
                object obj = ResourceManager.GetObject("nortelDoorphone1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7100 {
            get {
                return ResourceManager.GetString("NORTELM7100", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM71001 {
            get {
                object obj = ResourceManager.GetObject("nortelM71001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7100N {
            get {
                return ResourceManager.GetString("NORTELM7100N", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM7100N1 {
            get {
                object obj = ResourceManager.GetObject("nortelM7100N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7208 {
            get {
                return ResourceManager.GetString("NORTELM7208", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM72081 {
            get {
                object obj = ResourceManager.GetObject("nortelM72081", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7208N {
            get {
                return ResourceManager.GetString("NORTELM7208N", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM7208N1 {
            get {
                object obj = ResourceManager.GetObject("nortelM7208N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nortelM7208N11 {
            get {
                object obj = ResourceManager.GetObject("nortelM7208N11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7310 {
            get {
                return ResourceManager.GetString("NORTELM7310", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM73101 {
            get {
                object obj = ResourceManager.GetObject("nortelM73101", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7310BLF {
            get {
                return ResourceManager.GetString("NORTELM7310BLF", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM7310BLF1 {
            get {
                object obj = ResourceManager.GetObject("nortelM7310BLF1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7310N {
            get {
                return ResourceManager.GetString("NORTELM7310N", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM7310N1 {
            get {
                object obj = ResourceManager.GetObject("nortelM7310N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7324 {
            get {
                return ResourceManager.GetString("NORTELM7324", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM7324_Expansion {
            get {
                object obj = ResourceManager.GetObject("nortelM7324_Expansion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nortelM73241 {
            get {
                object obj = ResourceManager.GetObject("nortelM73241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELM7324N {
            get {
                return ResourceManager.GetString("NORTELM7324N", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelM7324N1 {
            get {
                object obj = ResourceManager.GetObject("nortelM7324N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7000 {
            get {
                return ResourceManager.GetString("NORTELT7000", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT70001 {
            get {
                object obj = ResourceManager.GetObject("nortelT70001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7100 {
            get {
                return ResourceManager.GetString("NORTELT7100", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT71001 {
            get {
                object obj = ResourceManager.GetObject("nortelT71001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7208 {
            get {
                return ResourceManager.GetString("NORTELT7208", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT72081 {
            get {
                object obj = ResourceManager.GetObject("nortelT72081", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7316 {
            get {
                return ResourceManager.GetString("NORTELT7316", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT73161 {
            get {
                object obj = ResourceManager.GetObject("nortelT73161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7316E {
            get {
                return ResourceManager.GetString("NORTELT7316E", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT7316E_Expansion {
            get {
                object obj = ResourceManager.GetObject("nortelT7316E_Expansion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nortelT7316E1 {
            get {
                object obj = ResourceManager.GetObject("nortelT7316E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7406 {
            get {
                return ResourceManager.GetString("NORTELT7406", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT74061 {
            get {
                object obj = ResourceManager.GetObject("nortelT74061", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NORTELT7406E {
            get {
                return ResourceManager.GetString("NORTELT7406E", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap nortelT7406E1 {
            get {
                object obj = ResourceManager.GetObject("nortelT7406E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NOT_APPLICABLE {
            get {
                return ResourceManager.GetString("NOT_APPLICABLE", resourceCulture);
            }
        }

        internal static string NOT_DEFINED {
            get {
                return ResourceManager.GetString("NOT_DEFINED", resourceCulture);
            }
        }

        internal static string NOTACTIVE {
            get {
                return ResourceManager.GetString("NOTACTIVE", resourceCulture);
            }
        }

        internal static string NOTASSIGNED {
            get {
                return ResourceManager.GetString("NOTASSIGNED", resourceCulture);
            }
        }

        internal static string NOTES {
            get {
                return ResourceManager.GetString("NOTES", resourceCulture);
            }
        }

        internal static string NOTESCANNOTBEBLANK {
            get {
                return ResourceManager.GetString("NOTESCANNOTBEBLANK", resourceCulture);
            }
        }

        internal static string NOUSER_CANNOT_BE_DELETED {
            get {
                return ResourceManager.GetString("NOUSER_CANNOT_BE_DELETED", resourceCulture);
            }
        }

        internal static string NOVEMBER {
            get {
                return ResourceManager.GetString("NOVEMBER", resourceCulture);
            }
        }

        internal static string NP {
            get {
                return ResourceManager.GetString("NP", resourceCulture);
            }
        }

        internal static string NR {
            get {
                return ResourceManager.GetString("NR", resourceCulture);
            }
        }

        internal static string NTT {
            get {
                return ResourceManager.GetString("NTT", resourceCulture);
            }
        }

        internal static string NU {
            get {
                return ResourceManager.GetString("NU", resourceCulture);
            }
        }

        internal static string NULLPHONE {
            get {
                return ResourceManager.GetString("NULLPHONE", resourceCulture);
            }
        }

        internal static string NUMBER {
            get {
                return ResourceManager.GetString("NUMBER", resourceCulture);
            }
        }

        internal static string NUMBER_OF_CHANNELS {
            get {
                return ResourceManager.GetString("NUMBER_OF_CHANNELS", resourceCulture);
            }
        }

        internal static string NUMBER_OF_DATA {
            get {
                return ResourceManager.GetString("NUMBER_OF_DATA", resourceCulture);
            }
        }

        internal static string NUMBER_OF_OUTGOING {
            get {
                return ResourceManager.GetString("NUMBER_OF_OUTGOING", resourceCulture);
            }
        }

        internal static string NUMBER_OF_VOICE {
            get {
                return ResourceManager.GetString("NUMBER_OF_VOICE", resourceCulture);
            }
        }

        internal static string NUMBERSTATIONS {
            get {
                return ResourceManager.GetString("NUMBERSTATIONS", resourceCulture);
            }
        }

        internal static string NUMBERTRUNKS {
            get {
                return ResourceManager.GetString("NUMBERTRUNKS", resourceCulture);
            }
        }

        internal static string NWS {
            get {
                return ResourceManager.GetString("NWS", resourceCulture);
            }
        }

        internal static string NZ {
            get {
                return ResourceManager.GetString("NZ", resourceCulture);
            }
        }

        internal static string OCTOBER {
            get {
                return ResourceManager.GetString("OCTOBER", resourceCulture);
            }
        }

        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }

        internal static string OFF_HOOK_OPERATION_CONDITIONS {
            get {
                return ResourceManager.GetString("OFF_HOOK_OPERATION_CONDITIONS", resourceCulture);
            }
        }

        internal static string OFFHOOKSTATION {
            get {
                return ResourceManager.GetString("OFFHOOKSTATION", resourceCulture);
            }
        }

        internal static string OFFICE_WORKER_LICENSE_USERS {
            get {
                return ResourceManager.GetString("OFFICE_WORKER_LICENSE_USERS", resourceCulture);
            }
        }

        internal static string OFFICEWORKERUSER {
            get {
                return ResourceManager.GetString("OFFICEWORKERUSER", resourceCulture);
            }
        }

        internal static string OFFICEWORKERUSERPACKAGE {
            get {
                return ResourceManager.GetString("OFFICEWORKERUSERPACKAGE", resourceCulture);
            }
        }

        internal static string OFFLINE_SYSTEM {
            get {
                return ResourceManager.GetString("OFFLINE_SYSTEM", resourceCulture);
            }
        }

        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        internal static string OM {
            get {
                return ResourceManager.GetString("OM", resourceCulture);
            }
        }

        internal static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }

        internal static string ONDEMAND {
            get {
                return ResourceManager.GetString("ONDEMAND", resourceCulture);
            }
        }

        internal static string ONE_TO_ONE_NAT_WARNING {
            get {
                return ResourceManager.GetString("ONE_TO_ONE_NAT_WARNING", resourceCulture);
            }
        }

        internal static string ONETOONENAT {
            get {
                return ResourceManager.GetString("ONETOONENAT", resourceCulture);
            }
        }

        internal static string ONEX_PORTAL_LICENSE_USERS {
            get {
                return ResourceManager.GetString("ONEX_PORTAL_LICENSE_USERS", resourceCulture);
            }
        }

        internal static string ONEXTELECHECKNOLOGINCODE {
            get {
                return ResourceManager.GetString("ONEXTELECHECKNOLOGINCODE", resourceCulture);
            }
        }

        internal static string ONLINE_SYSTEM {
            get {
                return ResourceManager.GetString("ONLINE_SYSTEM", resourceCulture);
            }
        }

        internal static string OOBDTMF {
            get {
                return ResourceManager.GetString("OOBDTMF", resourceCulture);
            }
        }

        internal static string OPEN_FROM_FILE_TOOLSTRIPMENUITEM {
            get {
                return ResourceManager.GetString("OPEN_FROM_FILE_TOOLSTRIPMENUITEM", resourceCulture);
            }
        }

        internal static string OPENINPUTFILE {
            get {
                return ResourceManager.GetString("OPENINPUTFILE", resourceCulture);
            }
        }

        internal static string OPENINTERNET {
            get {
                return ResourceManager.GetString("OPENINTERNET", resourceCulture);
            }
        }

        internal static string OPERATINGMODE {
            get {
                return ResourceManager.GetString("OPERATINGMODE", resourceCulture);
            }
        }

        internal static string OPERATOR {
            get {
                return ResourceManager.GetString("OPERATOR", resourceCulture);
            }
        }

        internal static string OPERATOR_RECORDING {
            get {
                return ResourceManager.GetString("OPERATOR_RECORDING", resourceCulture);
            }
        }

        internal static string OPERATORGROUP {
            get {
                return ResourceManager.GetString("OPERATORGROUP", resourceCulture);
            }
        }

        internal static string OPERATORS {
            get {
                return ResourceManager.GetString("OPERATORS", resourceCulture);
            }
        }

        internal static string OPSFILEERROR {
            get {
                return ResourceManager.GetString("OPSFILEERROR", resourceCulture);
            }
        }

        internal static string OPUS {
            get {
                return ResourceManager.GetString("OPUS", resourceCulture);
            }
        }

        internal static string OriginalCaller {
            get {
                return ResourceManager.GetString("OriginalCaller", resourceCulture);
            }
        }

        internal static string ORIGINATORNUMBER {
            get {
                return ResourceManager.GetString("ORIGINATORNUMBER", resourceCulture);
            }
        }

        internal static string OSADVANCED {
            get {
                return ResourceManager.GetString("OSADVANCED", resourceCulture);
            }
        }

        internal static string OSAUTOCONNECT {
            get {
                return ResourceManager.GetString("OSAUTOCONNECT", resourceCulture);
            }
        }

        internal static string OSBANDWIDTH {
            get {
                return ResourceManager.GetString("OSBANDWIDTH", resourceCulture);
            }
        }

        internal static string OSCDR {
            get {
                return ResourceManager.GetString("OSCDR", resourceCulture);
            }
        }

        internal static string OSCUSTOM {
            get {
                return ResourceManager.GetString("OSCUSTOM", resourceCulture);
            }
        }

        internal static string OSDCP {
            get {
                return ResourceManager.GetString("OSDCP", resourceCulture);
            }
        }

        internal static string OSDELETE {
            get {
                return ResourceManager.GetString("OSDELETE", resourceCulture);
            }
        }
    }
}
