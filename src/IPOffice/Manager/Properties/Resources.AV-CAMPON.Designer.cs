#pragma warning disable 1591

namespace Galdevia.IPOffice.Manager.Properties {
    
    
    internal partial class Resources {
        
        internal static string AVAYAJ189SIP {
            get {
                return ResourceManager.GetString("AVAYAJ189SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAJ189SIPSTIMULUS {
            get {
                return ResourceManager.GetString("AVAYAJ189SIPSTIMULUS", resourceCulture);
            }
        }
        
        internal static string AVAYAONEX {
            get {
                return ResourceManager.GetString("AVAYAONEX", resourceCulture);
            }
        }
        
        internal static string AVAYAONEXMSI {
            get {
                return ResourceManager.GetString("AVAYAONEXMSI", resourceCulture);
            }
        }
        
        internal static string AVAYAUCSERVER {
            get {
                return ResourceManager.GetString("AVAYAUCSERVER", resourceCulture);
            }
        }
        
        internal static string AVAYAVANTAGEK155 {
            get {
                return ResourceManager.GetString("AVAYAVANTAGEK155", resourceCulture);
            }
        }
        
        internal static string AVAYAVANTAGEK165 {
            get {
                return ResourceManager.GetString("AVAYAVANTAGEK165", resourceCulture);
            }
        }
        
        internal static string AVAYAVANTAGEK175 {
            get {
                return ResourceManager.GetString("AVAYAVANTAGEK175", resourceCulture);
            }
        }
        
        internal static string AVEQUINOXONVANTAGE {
            get {
                return ResourceManager.GetString("AVEQUINOXONVANTAGE", resourceCulture);
            }
        }
        
        internal static string AVLBLRTSRCDUPLICATE {
            get {
                return ResourceManager.GetString("AVLBLRTSRCDUPLICATE", resourceCulture);
            }
        }
        
        internal static string AVLBLRTSRCINCOMPLETE {
            get {
                return ResourceManager.GetString("AVLBLRTSRCINCOMPLETE", resourceCulture);
            }
        }
        
        internal static string AVLBLRTSRCREFERRED {
            get {
                return ResourceManager.GetString("AVLBLRTSRCREFERRED", resourceCulture);
            }
        }
        
        internal static string AVVANTAGEBASIC {
            get {
                return ResourceManager.GetString("AVVANTAGEBASIC", resourceCulture);
            }
        }
        
        internal static string AW {
            get {
                return ResourceManager.GetString("AW", resourceCulture);
            }
        }
        
        internal static string AX {
            get {
                return ResourceManager.GetString("AX", resourceCulture);
            }
        }
        
        internal static string AZ {
            get {
                return ResourceManager.GetString("AZ", resourceCulture);
            }
        }
        
        internal static string B_CHAN_SELECT {
            get {
                return ResourceManager.GetString("B_CHAN_SELECT", resourceCulture);
            }
        }
        
        internal static string B8ZS {
            get {
                return ResourceManager.GetString("B8ZS", resourceCulture);
            }
        }
        
        internal static string BA {
            get {
                return ResourceManager.GetString("BA", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Background {
            get {
                object obj = ResourceManager.GetObject("Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string BACKUP {
            get {
                return ResourceManager.GetString("BACKUP", resourceCulture);
            }
        }
        
        internal static string BACKUPDIRECTORYDOESNOTEXIST {
            get {
                return ResourceManager.GetString("BACKUPDIRECTORYDOESNOTEXIST", resourceCulture);
            }
        }
        
        internal static string BACKUPFILES {
            get {
                return ResourceManager.GetString("BACKUPFILES", resourceCulture);
            }
        }
        
        internal static string BACKUPPROGRAMMINGINTERNALMEMORY {
            get {
                return ResourceManager.GetString("BACKUPPROGRAMMINGINTERNALMEMORY", resourceCulture);
            }
        }
        
        internal static string BACKUPPROGRAMMINGNONE {
            get {
                return ResourceManager.GetString("BACKUPPROGRAMMINGNONE", resourceCulture);
            }
        }
        
        internal static string BACKUPPROGRAMMINGPCCARD {
            get {
                return ResourceManager.GetString("BACKUPPROGRAMMINGPCCARD", resourceCulture);
            }
        }
        
        internal static string BACKUPPROTECTED {
            get {
                return ResourceManager.GetString("BACKUPPROTECTED", resourceCulture);
            }
        }
        
        internal static string BALANCE_IMPEDANCE_MATCH_FINISHED {
            get {
                return ResourceManager.GetString("BALANCE_IMPEDANCE_MATCH_FINISHED", resourceCulture);
            }
        }
        
        internal static string BANDWIDTHMODE {
            get {
                return ResourceManager.GetString("BANDWIDTHMODE", resourceCulture);
            }
        }
        
        internal static string BARRED {
            get {
                return ResourceManager.GetString("BARRED", resourceCulture);
            }
        }
        
        internal static string BASE_EXT_VALIDATIOIN {
            get {
                return ResourceManager.GetString("BASE_EXT_VALIDATIOIN", resourceCulture);
            }
        }
        
        internal static string BasePortConflict {
            get {
                return ResourceManager.GetString("BasePortConflict", resourceCulture);
            }
        }
        
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        
        internal static string BASIC_TRUNK_SETUP {
            get {
                return ResourceManager.GetString("BASIC_TRUNK_SETUP", resourceCulture);
            }
        }
        
        internal static string BASICTIMEHANDLING {
            get {
                return ResourceManager.GetString("BASICTIMEHANDLING", resourceCulture);
            }
        }
        
        internal static string BASICUSER {
            get {
                return ResourceManager.GetString("BASICUSER", resourceCulture);
            }
        }
        
        internal static string BASICUSERPACKAGE {
            get {
                return ResourceManager.GetString("BASICUSERPACKAGE", resourceCulture);
            }
        }
        
        internal static string BB {
            get {
                return ResourceManager.GetString("BB", resourceCulture);
            }
        }
        
        internal static string BD {
            get {
                return ResourceManager.GetString("BD", resourceCulture);
            }
        }
        
        internal static string BD1 {
            get {
                return ResourceManager.GetString("BD1", resourceCulture);
            }
        }
        
        internal static string BE {
            get {
                return ResourceManager.GetString("BE", resourceCulture);
            }
        }
        
        internal static string BE_ADD_SCNLINE {
            get {
                return ResourceManager.GetString("BE_ADD_SCNLINE", resourceCulture);
            }
        }
        
        internal static string BE_REMOVE_SCNLINE {
            get {
                return ResourceManager.GetString("BE_REMOVE_SCNLINE", resourceCulture);
            }
        }
        
        internal static string BEARER {
            get {
                return ResourceManager.GetString("BEARER", resourceCulture);
            }
        }
        
        internal static string BEARERCAPABILITY {
            get {
                return ResourceManager.GetString("BEARERCAPABILITY", resourceCulture);
            }
        }
        
        internal static string BELLCORE {
            get {
                return ResourceManager.GetString("BELLCORE", resourceCulture);
            }
        }
        
        internal static string BEM_DEVICE {
            get {
                return ResourceManager.GetString("BEM_DEVICE", resourceCulture);
            }
        }
        
        internal static string BEM_EXPORT_TEMPLATE_ERROR {
            get {
                return ResourceManager.GetString("BEM_EXPORT_TEMPLATE_ERROR", resourceCulture);
            }
        }
        
        internal static string BEM_IMPORT_IPDECT_ERROR {
            get {
                return ResourceManager.GetString("BEM_IMPORT_IPDECT_ERROR", resourceCulture);
            }
        }
        
        internal static string BEM_IMPORT_TEMPLATE_ERROR {
            get {
                return ResourceManager.GetString("BEM_IMPORT_TEMPLATE_ERROR", resourceCulture);
            }
        }
        
        internal static string BEM_INVALID_TEMPLATE {
            get {
                return ResourceManager.GetString("BEM_INVALID_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string BEM_LOAD_MULTIPLE_CFG {
            get {
                return ResourceManager.GetString("BEM_LOAD_MULTIPLE_CFG", resourceCulture);
            }
        }
        
        internal static string BEM_LOADING_CFG {
            get {
                return ResourceManager.GetString("BEM_LOADING_CFG", resourceCulture);
            }
        }
        
        internal static string BEM_SERV_USER_MGMT {
            get {
                return ResourceManager.GetString("BEM_SERV_USER_MGMT", resourceCulture);
            }
        }
        
        internal static string BEM_TEMPLATE_FILES {
            get {
                return ResourceManager.GetString("BEM_TEMPLATE_FILES", resourceCulture);
            }
        }
        
        internal static string BEM_VALIDATE_CFG {
            get {
                return ResourceManager.GetString("BEM_VALIDATE_CFG", resourceCulture);
            }
        }
        
        internal static string BEMMODECONFIGTOIPO500 {
            get {
                return ResourceManager.GetString("BEMMODECONFIGTOIPO500", resourceCulture);
            }
        }
        
        internal static string BEST_EFFORT {
            get {
                return ResourceManager.GetString("BEST_EFFORT", resourceCulture);
            }
        }
        
        internal static string BF {
            get {
                return ResourceManager.GetString("BF", resourceCulture);
            }
        }
        
        internal static string BG {
            get {
                return ResourceManager.GetString("BG", resourceCulture);
            }
        }
        
        internal static string BH {
            get {
                return ResourceManager.GetString("BH", resourceCulture);
            }
        }
        
        internal static string BI {
            get {
                return ResourceManager.GetString("BI", resourceCulture);
            }
        }
        
        internal static string BINARYFILES {
            get {
                return ResourceManager.GetString("BINARYFILES", resourceCulture);
            }
        }
        
        internal static string BJ {
            get {
                return ResourceManager.GetString("BJ", resourceCulture);
            }
        }
        
        internal static string BKUP_PRI_IPHGVM {
            get {
                return ResourceManager.GetString("BKUP_PRI_IPHGVM", resourceCulture);
            }
        }
        
        internal static string BKUP_PRI_IPHGVMOX {
            get {
                return ResourceManager.GetString("BKUP_PRI_IPHGVMOX", resourceCulture);
            }
        }
        
        internal static string BKUP_SEC_IPHG {
            get {
                return ResourceManager.GetString("BKUP_SEC_IPHG", resourceCulture);
            }
        }
        
        internal static string BKUP_SEC_IPHGVM {
            get {
                return ResourceManager.GetString("BKUP_SEC_IPHGVM", resourceCulture);
            }
        }
        
        internal static string BL {
            get {
                return ResourceManager.GetString("BL", resourceCulture);
            }
        }
        
        internal static string BLINDTRANSFER {
            get {
                return ResourceManager.GetString("BLINDTRANSFER", resourceCulture);
            }
        }
        
        internal static string BLOCKFORWARDINGPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("BLOCKFORWARDINGPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string BLOCKINGFIREWALL {
            get {
                return ResourceManager.GetString("BLOCKINGFIREWALL", resourceCulture);
            }
        }
        
        internal static string BM {
            get {
                return ResourceManager.GetString("BM", resourceCulture);
            }
        }
        
        internal static string BN {
            get {
                return ResourceManager.GetString("BN", resourceCulture);
            }
        }
        
        internal static string BO {
            get {
                return ResourceManager.GetString("BO", resourceCulture);
            }
        }
        
        internal static string BOOKCONFERENCEWITHPM {
            get {
                return ResourceManager.GetString("BOOKCONFERENCEWITHPM", resourceCulture);
            }
        }
        
        internal static string BOOLEANNO {
            get {
                return ResourceManager.GetString("BOOLEANNO", resourceCulture);
            }
        }
        
        internal static string BOOLEANYES {
            get {
                return ResourceManager.GetString("BOOLEANYES", resourceCulture);
            }
        }
        
        internal static string BOOTP {
            get {
                return ResourceManager.GetString("BOOTP", resourceCulture);
            }
        }
        
        internal static string BOTH {
            get {
                return ResourceManager.GetString("BOTH", resourceCulture);
            }
        }
        
        internal static string BOTHWAY {
            get {
                return ResourceManager.GetString("BOTHWAY", resourceCulture);
            }
        }
        
        internal static string BOTTOMUP {
            get {
                return ResourceManager.GetString("BOTTOMUP", resourceCulture);
            }
        }
        
        internal static string BP {
            get {
                return ResourceManager.GetString("BP", resourceCulture);
            }
        }
        
        internal static string BR {
            get {
                return ResourceManager.GetString("BR", resourceCulture);
            }
        }
        
        internal static string BRANCH_CONFIG_IN_BEM {
            get {
                return ResourceManager.GetString("BRANCH_CONFIG_IN_BEM", resourceCulture);
            }
        }
        
        internal static string BRANCHCENTRALIZEDGROUP {
            get {
                return ResourceManager.GetString("BRANCHCENTRALIZEDGROUP", resourceCulture);
            }
        }
        
        internal static string BRANCHCONFIGURATIONMATCH {
            get {
                return ResourceManager.GetString("BRANCHCONFIGURATIONMATCH", resourceCulture);
            }
        }
        
        internal static string BRANCHFILEERROR {
            get {
                return ResourceManager.GetString("BRANCHFILEERROR", resourceCulture);
            }
        }
        
        internal static string BRANCHLICENCEERRORMODE {
            get {
                return ResourceManager.GetString("BRANCHLICENCEERRORMODE", resourceCulture);
            }
        }
        
        internal static string BRANCHMODECONFIGTOIPO {
            get {
                return ResourceManager.GetString("BRANCHMODECONFIGTOIPO", resourceCulture);
            }
        }
        
        internal static string BRANCHNORMALMODE {
            get {
                return ResourceManager.GetString("BRANCHNORMALMODE", resourceCulture);
            }
        }
        
        internal static string BRANCHPARAMETERUNSET {
            get {
                return ResourceManager.GetString("BRANCHPARAMETERUNSET", resourceCulture);
            }
        }
        
        internal static string BRANCHPREFIX {
            get {
                return ResourceManager.GetString("BRANCHPREFIX", resourceCulture);
            }
        }
        
        internal static string BRANCHPREFIXCONFLICT {
            get {
                return ResourceManager.GetString("BRANCHPREFIXCONFLICT", resourceCulture);
            }
        }
        
        internal static string BRANCHPREFIXINCONSISTENCY {
            get {
                return ResourceManager.GetString("BRANCHPREFIXINCONSISTENCY", resourceCulture);
            }
        }
        
        internal static string BRANCHRESTRICTEDMODE {
            get {
                return ResourceManager.GetString("BRANCHRESTRICTEDMODE", resourceCulture);
            }
        }
        
        internal static string BRANCHSYSTEMIPMATCH {
            get {
                return ResourceManager.GetString("BRANCHSYSTEMIPMATCH", resourceCulture);
            }
        }
        
        internal static string BRANCHUNKNOWNMODE {
            get {
                return ResourceManager.GetString("BRANCHUNKNOWNMODE", resourceCulture);
            }
        }
        
        internal static string BRANCHUSERPACKAGE {
            get {
                return ResourceManager.GetString("BRANCHUSERPACKAGE", resourceCulture);
            }
        }
        
        internal static string BRAZIL {
            get {
                return ResourceManager.GetString("BRAZIL", resourceCulture);
            }
        }
        
        internal static string BREAKOUTNUMBER1 {
            get {
                return ResourceManager.GetString("BREAKOUTNUMBER1", resourceCulture);
            }
        }
        
        internal static string BREAKOUTNUMBER2 {
            get {
                return ResourceManager.GetString("BREAKOUTNUMBER2", resourceCulture);
            }
        }
        
        internal static string BREAKOUTNUMBER3 {
            get {
                return ResourceManager.GetString("BREAKOUTNUMBER3", resourceCulture);
            }
        }
        
        internal static string BRIDGEINTOCALL {
            get {
                return ResourceManager.GetString("BRIDGEINTOCALL", resourceCulture);
            }
        }
        
        internal static string BROADCAST {
            get {
                return ResourceManager.GetString("BROADCAST", resourceCulture);
            }
        }
        
        internal static string BS {
            get {
                return ResourceManager.GetString("BS", resourceCulture);
            }
        }
        
        internal static string BT {
            get {
                return ResourceManager.GetString("BT", resourceCulture);
            }
        }
        
        internal static string BUILD {
            get {
                return ResourceManager.GetString("BUILD", resourceCulture);
            }
        }
        
        internal static string BUILDVERSION {
            get {
                return ResourceManager.GetString("BUILDVERSION", resourceCulture);
            }
        }
        
        internal static string BUSINESS_EDITION {
            get {
                return ResourceManager.GetString("BUSINESS_EDITION", resourceCulture);
            }
        }
        
        internal static string BUSINESSEDITIONMANAGER {
            get {
                return ResourceManager.GetString("BUSINESSEDITIONMANAGER", resourceCulture);
            }
        }
        
        internal static string BUSY {
            get {
                return ResourceManager.GetString("BUSY", resourceCulture);
            }
        }
        
        internal static string BUSY_ON_HELD {
            get {
                return ResourceManager.GetString("BUSY_ON_HELD", resourceCulture);
            }
        }
        
        internal static string BUSY_ON_HELD_CONDITIONS {
            get {
                return ResourceManager.GetString("BUSY_ON_HELD_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string BUSYNA {
            get {
                return ResourceManager.GetString("BUSYNA", resourceCulture);
            }
        }
        
        internal static string BUSYONHELD {
            get {
                return ResourceManager.GetString("BUSYONHELD", resourceCulture);
            }
        }
        
        internal static string BUSYONHELDPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("BUSYONHELDPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string BUSYWRAPUP {
            get {
                return ResourceManager.GetString("BUSYWRAPUP", resourceCulture);
            }
        }
        
        internal static string BUTTON {
            get {
                return ResourceManager.GetString("BUTTON", resourceCulture);
            }
        }
        
        internal static string BUTTON_PROGRAMMING {
            get {
                return ResourceManager.GetString("BUTTON_PROGRAMMING", resourceCulture);
            }
        }
        
        internal static string BUTTON_PROGRAMMING_CONDITIONS {
            get {
                return ResourceManager.GetString("BUTTON_PROGRAMMING_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string BUTTONNO {
            get {
                return ResourceManager.GetString("BUTTONNO", resourceCulture);
            }
        }
        
        internal static string BUTTONPROGRAMMINGPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("BUTTONPROGRAMMINGPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string BV {
            get {
                return ResourceManager.GetString("BV", resourceCulture);
            }
        }
        
        internal static string BW {
            get {
                return ResourceManager.GetString("BW", resourceCulture);
            }
        }
        
        internal static string BY {
            get {
                return ResourceManager.GetString("BY", resourceCulture);
            }
        }
        
        internal static string BYTES {
            get {
                return ResourceManager.GetString("BYTES", resourceCulture);
            }
        }
        
        internal static string BZ {
            get {
                return ResourceManager.GetString("BZ", resourceCulture);
            }
        }
        
        internal static string CA {
            get {
                return ResourceManager.GetString("CA", resourceCulture);
            }
        }
        
        internal static string CALAVALUECHECK {
            get {
                return ResourceManager.GetString("CALAVALUECHECK", resourceCulture);
            }
        }
        
        internal static string CALENDARPROFILE {
            get {
                return ResourceManager.GetString("CALENDARPROFILE", resourceCulture);
            }
        }
        
        internal static string CALL {
            get {
                return ResourceManager.GetString("CALL", resourceCulture);
            }
        }
        
        internal static string CALL_COVERAGE_TO {
            get {
                return ResourceManager.GetString("CALL_COVERAGE_TO", resourceCulture);
            }
        }
        
        internal static string CALL_FORWARD_TO {
            get {
                return ResourceManager.GetString("CALL_FORWARD_TO", resourceCulture);
            }
        }
        
        internal static string CALL_PICKUP_FOR_EXTENSION {
            get {
                return ResourceManager.GetString("CALL_PICKUP_FOR_EXTENSION", resourceCulture);
            }
        }
        
        internal static string CALL_PICKUP_FOR_GROUP {
            get {
                return ResourceManager.GetString("CALL_PICKUP_FOR_GROUP", resourceCulture);
            }
        }
        
        internal static string CALL_WAITING_CONDITIONS {
            get {
                return ResourceManager.GetString("CALL_WAITING_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string CALL_WAITING_ON {
            get {
                return ResourceManager.GetString("CALL_WAITING_ON", resourceCulture);
            }
        }
        
        internal static string CALLANDGROUP {
            get {
                return ResourceManager.GetString("CALLANDGROUP", resourceCulture);
            }
        }
        
        internal static string CALLBACKNUMBER {
            get {
                return ResourceManager.GetString("CALLBACKNUMBER", resourceCulture);
            }
        }
        
        internal static string CALLBAR {
            get {
                return ResourceManager.GetString("CALLBAR", resourceCulture);
            }
        }
        
        internal static string CALLBYCALL {
            get {
                return ResourceManager.GetString("CALLBYCALL", resourceCulture);
            }
        }
        
        internal static string CALLDETAILS {
            get {
                return ResourceManager.GetString("CALLDETAILS", resourceCulture);
            }
        }
        
        internal static string Called {
            get {
                return ResourceManager.GetString("Called", resourceCulture);
            }
        }
        
        internal static string Caller {
            get {
                return ResourceManager.GetString("Caller", resourceCulture);
            }
        }
        
        internal static string CALLER_ID_INSPECT {
            get {
                return ResourceManager.GetString("CALLER_ID_INSPECT", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFA {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFA", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFB {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFB", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFC {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFC", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFD {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFD", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFE {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFE", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFF {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFF", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFG {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFG", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFH {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFH", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFI {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFI", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYDTMFJ {
            get {
                return ResourceManager.GetString("CALLERDISPLAYDTMFJ", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKA {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKA", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKB {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKB", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKC {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKC", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKD {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKD", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKE {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKE", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKF {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKF", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKG {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKG", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKH {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKH", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKI {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKI", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYFSKJ {
            get {
                return ResourceManager.GetString("CALLERDISPLAYFSKJ", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYOFF {
            get {
                return ResourceManager.GetString("CALLERDISPLAYOFF", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYON {
            get {
                return ResourceManager.GetString("CALLERDISPLAYON", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYTYPE {
            get {
                return ResourceManager.GetString("CALLERDISPLAYTYPE", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYUK {
            get {
                return ResourceManager.GetString("CALLERDISPLAYUK", resourceCulture);
            }
        }
        
        internal static string CALLERDISPLAYUK20 {
            get {
                return ResourceManager.GetString("CALLERDISPLAYUK20", resourceCulture);
            }
        }
        
        internal static string CALLERDIV {
            get {
                return ResourceManager.GetString("CALLERDIV", resourceCulture);
            }
        }
        
        internal static string CALLERIDDIV {
            get {
                return ResourceManager.GetString("CALLERIDDIV", resourceCulture);
            }
        }
        
        internal static string CALLERIDNONE {
            get {
                return ResourceManager.GetString("CALLERIDNONE", resourceCulture);
            }
        }
        
        internal static string CALLERIDPAID {
            get {
                return ResourceManager.GetString("CALLERIDPAID", resourceCulture);
            }
        }
        
        internal static string CALLERIDPPID {
            get {
                return ResourceManager.GetString("CALLERIDPPID", resourceCulture);
            }
        }
        
        internal static string CALLERIDRPID {
            get {
                return ResourceManager.GetString("CALLERIDRPID", resourceCulture);
            }
        }
        
        internal static string CALLERPAI {
            get {
                return ResourceManager.GetString("CALLERPAI", resourceCulture);
            }
        }
        
        internal static string CALLERPPI {
            get {
                return ResourceManager.GetString("CALLERPPI", resourceCulture);
            }
        }
        
        internal static string CALLERRIP {
            get {
                return ResourceManager.GetString("CALLERRIP", resourceCulture);
            }
        }
        
        internal static string CALLING_GROUP {
            get {
                return ResourceManager.GetString("CALLING_GROUP", resourceCulture);
            }
        }
        
        internal static string CALLING_GROUP_NUMBER {
            get {
                return ResourceManager.GetString("CALLING_GROUP_NUMBER", resourceCulture);
            }
        }
        
        internal static string CALLING_GROUPS {
            get {
                return ResourceManager.GetString("CALLING_GROUPS", resourceCulture);
            }
        }
        
        internal static string CALLING_GROUPS_TOOLTIP {
            get {
                return ResourceManager.GetString("CALLING_GROUPS_TOOLTIP", resourceCulture);
            }
        }
        
        internal static string CALLINGGROUP_ACRONYM {
            get {
                return ResourceManager.GetString("CALLINGGROUP_ACRONYM", resourceCulture);
            }
        }
        
        internal static string CALLINTRUDE {
            get {
                return ResourceManager.GetString("CALLINTRUDE", resourceCulture);
            }
        }
        
        internal static string CALLLIST {
            get {
                return ResourceManager.GetString("CALLLIST", resourceCulture);
            }
        }
        
        internal static string CALLLISTEN {
            get {
                return ResourceManager.GetString("CALLLISTEN", resourceCulture);
            }
        }
        
        internal static string CALLONLY {
            get {
                return ResourceManager.GetString("CALLONLY", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPANY {
            get {
                return ResourceManager.GetString("CALLPICKUPANY", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPENDPOINT {
            get {
                return ResourceManager.GetString("CALLPICKUPENDPOINT", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPEXTN {
            get {
                return ResourceManager.GetString("CALLPICKUPEXTN", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPGROUP {
            get {
                return ResourceManager.GetString("CALLPICKUPGROUP", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPLINE {
            get {
                return ResourceManager.GetString("CALLPICKUPLINE", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPMEMBERS {
            get {
                return ResourceManager.GetString("CALLPICKUPMEMBERS", resourceCulture);
            }
        }
        
        internal static string CALLPICKUPUSER {
            get {
                return ResourceManager.GetString("CALLPICKUPUSER", resourceCulture);
            }
        }
        
        internal static string CALLPILOTNUMBER {
            get {
                return ResourceManager.GetString("CALLPILOTNUMBER", resourceCulture);
            }
        }
        
        internal static string CALLPILOTPSTNNUMBER {
            get {
                return ResourceManager.GetString("CALLPILOTPSTNNUMBER", resourceCulture);
            }
        }
        
        internal static string CALLQUALITYADJUST {
            get {
                return ResourceManager.GetString("CALLQUALITYADJUST", resourceCulture);
            }
        }
        
        internal static string CALLQUALITYBEST {
            get {
                return ResourceManager.GetString("CALLQUALITYBEST", resourceCulture);
            }
        }
        
        internal static string CALLQUALITYBLOCK {
            get {
                return ResourceManager.GetString("CALLQUALITYBLOCK", resourceCulture);
            }
        }
        
        internal static string CALLQUALITYLOWBW {
            get {
                return ResourceManager.GetString("CALLQUALITYLOWBW", resourceCulture);
            }
        }
        
        internal static string CALLQUEUE {
            get {
                return ResourceManager.GetString("CALLQUEUE", resourceCulture);
            }
        }
        
        internal static string CALLRECORD {
            get {
                return ResourceManager.GetString("CALLRECORD", resourceCulture);
            }
        }
        
        internal static string CALLSPLITTINGFORDIVERTS {
            get {
                return ResourceManager.GetString("CALLSPLITTINGFORDIVERTS", resourceCulture);
            }
        }
        
        internal static string CALLSTEAL {
            get {
                return ResourceManager.GetString("CALLSTEAL", resourceCulture);
            }
        }
        
        internal static string CALLTAG {
            get {
                return ResourceManager.GetString("CALLTAG", resourceCulture);
            }
        }
        
        internal static string CALLWAITINGOFF {
            get {
                return ResourceManager.GetString("CALLWAITINGOFF", resourceCulture);
            }
        }
        
        internal static string CALLWAITINGON {
            get {
                return ResourceManager.GetString("CALLWAITINGON", resourceCulture);
            }
        }
        
        internal static string CALLWAITINGONPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("CALLWAITINGONPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string CALLWAITINGSUSPEND {
            get {
                return ResourceManager.GetString("CALLWAITINGSUSPEND", resourceCulture);
            }
        }
        
        internal static string CALLWAITINGTONEOFF {
            get {
                return ResourceManager.GetString("CALLWAITINGTONEOFF", resourceCulture);
            }
        }
        
        internal static string CALLWAITINGTONEON {
            get {
                return ResourceManager.GetString("CALLWAITINGTONEON", resourceCulture);
            }
        }
        
        internal static string CAMPON {
            get {
                return ResourceManager.GetString("CAMPON", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
