namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string DEFINITYEXCL {
            get {
                return ResourceManager.GetString("DEFINITYEXCL", resourceCulture);
            }
        }
        
        internal static string DEFINITYFLASHHOOK {
            get {
                return ResourceManager.GetString("DEFINITYFLASHHOOK", resourceCulture);
            }
        }
        
        internal static string DEFINITYFOLLOWMEHERE {
            get {
                return ResourceManager.GetString("DEFINITYFOLLOWMEHERE", resourceCulture);
            }
        }
        
        internal static string DEFINITYFOLLOWMEHERECANCEL {
            get {
                return ResourceManager.GetString("DEFINITYFOLLOWMEHERECANCEL", resourceCulture);
            }
        }
        
        internal static string DEFINITYFOLLOWMETO {
            get {
                return ResourceManager.GetString("DEFINITYFOLLOWMETO", resourceCulture);
            }
        }
        
        internal static string DEFINITYGRPPG {
            get {
                return ResourceManager.GetString("DEFINITYGRPPG", resourceCulture);
            }
        }
        
        internal static string DEFINITYHEADSET {
            get {
                return ResourceManager.GetString("DEFINITYHEADSET", resourceCulture);
            }
        }
        
        internal static string DEFINITYHFANS {
            get {
                return ResourceManager.GetString("DEFINITYHFANS", resourceCulture);
            }
        }
        
        internal static string DEFINITYHGENA {
            get {
                return ResourceManager.GetString("DEFINITYHGENA", resourceCulture);
            }
        }
        
        internal static string DEFINITYHGNS {
            get {
                return ResourceManager.GetString("DEFINITYHGNS", resourceCulture);
            }
        }
        
        internal static string DEFINITYHGOOS {
            get {
                return ResourceManager.GetString("DEFINITYHGOOS", resourceCulture);
            }
        }
        
        internal static string DEFINITYHOLDMUSIC {
            get {
                return ResourceManager.GetString("DEFINITYHOLDMUSIC", resourceCulture);
            }
        }
        
        internal static string DEFINITYHOTDIAL {
            get {
                return ResourceManager.GetString("DEFINITYHOTDIAL", resourceCulture);
            }
        }
        
        internal static string DEFINITYIAUTO {
            get {
                return ResourceManager.GetString("DEFINITYIAUTO", resourceCulture);
            }
        }
        
        internal static string DEFINITYIDIAL {
            get {
                return ResourceManager.GetString("DEFINITYIDIAL", resourceCulture);
            }
        }
        
        internal static string DEFINITYINCLUSIONE {
            get {
                return ResourceManager.GetString("DEFINITYINCLUSIONE", resourceCulture);
            }
        }
        
        internal static string DEFINITYINSPT {
            get {
                return ResourceManager.GetString("DEFINITYINSPT", resourceCulture);
            }
        }
        
        internal static string DEFINITYLABEL {
            get {
                return ResourceManager.GetString("DEFINITYLABEL", resourceCulture);
            }
        }
        
        internal static string DEFINITYLINEAPPEARANCE {
            get {
                return ResourceManager.GetString("DEFINITYLINEAPPEARANCE", resourceCulture);
            }
        }
        
        internal static string DEFINITYLINEAPPEARANCECALL {
            get {
                return ResourceManager.GetString("DEFINITYLINEAPPEARANCECALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYLISTEN {
            get {
                return ResourceManager.GetString("DEFINITYLISTEN", resourceCulture);
            }
        }
        
        internal static string DEFINITYLOGIN {
            get {
                return ResourceManager.GetString("DEFINITYLOGIN", resourceCulture);
            }
        }
        
        internal static string DEFINITYLOGOUT {
            get {
                return ResourceManager.GetString("DEFINITYLOGOUT", resourceCulture);
            }
        }
        
        internal static string DEFINITYLOUDSPEAKERPAGE {
            get {
                return ResourceManager.GetString("DEFINITYLOUDSPEAKERPAGE", resourceCulture);
            }
        }
        
        internal static string DEFINITYLWC {
            get {
                return ResourceManager.GetString("DEFINITYLWC", resourceCulture);
            }
        }
        
        internal static string DEFINITYMADNMCA {
            get {
                return ResourceManager.GetString("DEFINITYMADNMCA", resourceCulture);
            }
        }
        
        internal static string DEFINITYMADNSCA {
            get {
                return ResourceManager.GetString("DEFINITYMADNSCA", resourceCulture);
            }
        }
        
        internal static string DEFINITYMAKECALL {
            get {
                return ResourceManager.GetString("DEFINITYMAKECALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYMANUALSIGNALING {
            get {
                return ResourceManager.GetString("DEFINITYMANUALSIGNALING", resourceCulture);
            }
        }
        
        internal static string DEFINITYMANUALSIGNALINGPAGING {
            get {
                return ResourceManager.GetString("DEFINITYMANUALSIGNALINGPAGING", resourceCulture);
            }
        }
        
        internal static string DEFINITYMARK {
            get {
                return ResourceManager.GetString("DEFINITYMARK", resourceCulture);
            }
        }
        
        internal static string DEFINITYMESSAGEALERTNOTIFY {
            get {
                return ResourceManager.GetString("DEFINITYMESSAGEALERTNOTIFY", resourceCulture);
            }
        }
        
        internal static string DEFINITYMESSAGELIGHTON {
            get {
                return ResourceManager.GetString("DEFINITYMESSAGELIGHTON", resourceCulture);
            }
        }
        
        internal static string DEFINITYMOBILETWINNING {
            get {
                return ResourceManager.GetString("DEFINITYMOBILETWINNING", resourceCulture);
            }
        }
        
        internal static string DEFINITYONENUMBER {
            get {
                return ResourceManager.GetString("DEFINITYONENUMBER", resourceCulture);
            }
        }
        
        internal static string DEFINITYOUTGOINGCALLRESTRICTION {
            get {
                return ResourceManager.GetString("DEFINITYOUTGOINGCALLRESTRICTION", resourceCulture);
            }
        }
        
        internal static string DEFINITYPARK {
            get {
                return ResourceManager.GetString("DEFINITYPARK", resourceCulture);
            }
        }
        
        internal static string DEFINITYPARTNERCALLCOVERAGE {
            get {
                return ResourceManager.GetString("DEFINITYPARTNERCALLCOVERAGE", resourceCulture);
            }
        }
        
        internal static string DEFINITYPARTNERCALLFORWARDING {
            get {
                return ResourceManager.GetString("DEFINITYPARTNERCALLFORWARDING", resourceCulture);
            }
        }
        
        internal static string DEFINITYPAUSE {
            get {
                return ResourceManager.GetString("DEFINITYPAUSE", resourceCulture);
            }
        }
        
        internal static string DEFINITYPAUSERECORDING {
            get {
                return ResourceManager.GetString("DEFINITYPAUSERECORDING", resourceCulture);
            }
        }
        
        internal static string DEFINITYPCALL {
            get {
                return ResourceManager.GetString("DEFINITYPCALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYPICKUPCALL {
            get {
                return ResourceManager.GetString("DEFINITYPICKUPCALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYPRIVATECALL {
            get {
                return ResourceManager.GetString("DEFINITYPRIVATECALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYPROG {
            get {
                return ResourceManager.GetString("DEFINITYPROG", resourceCulture);
            }
        }
        
        internal static string DEFINITYPSWD {
            get {
                return ResourceManager.GetString("DEFINITYPSWD", resourceCulture);
            }
        }
        
        internal static string DEFINITYQOSVIEW {
            get {
                return ResourceManager.GetString("DEFINITYQOSVIEW", resourceCulture);
            }
        }
        
        internal static string DEFINITYRECORD {
            get {
                return ResourceManager.GetString("DEFINITYRECORD", resourceCulture);
            }
        }
        
        internal static string DEFINITYREDIAL {
            get {
                return ResourceManager.GetString("DEFINITYREDIAL", resourceCulture);
            }
        }
        
        internal static string DEFINITYRELAYON {
            get {
                return ResourceManager.GetString("DEFINITYRELAYON", resourceCulture);
            }
        }
        
        internal static string DEFINITYRELAYPULSE {
            get {
                return ResourceManager.GetString("DEFINITYRELAYPULSE", resourceCulture);
            }
        }
        
        internal static string DEFINITYREMOTEDIAL {
            get {
                return ResourceManager.GetString("DEFINITYREMOTEDIAL", resourceCulture);
            }
        }
        
        internal static string DEFINITYREQUESTCOACHINGINTRUSION {
            get {
                return ResourceManager.GetString("DEFINITYREQUESTCOACHINGINTRUSION", resourceCulture);
            }
        }
        
        internal static string DEFINITYRNGOF {
            get {
                return ResourceManager.GetString("DEFINITYRNGOF", resourceCulture);
            }
        }
        
        internal static string DEFINITYSAC {
            get {
                return ResourceManager.GetString("DEFINITYSAC", resourceCulture);
            }
        }
        
        internal static string DEFINITYSAVEDNUMBERREDIAL {
            get {
                return ResourceManager.GetString("DEFINITYSAVEDNUMBERREDIAL", resourceCulture);
            }
        }
        
        internal static string DEFINITYSETNSGROUP {
            get {
                return ResourceManager.GetString("DEFINITYSETNSGROUP", resourceCulture);
            }
        }
        
        internal static string DEFINITYSETOOSGROUP {
            get {
                return ResourceManager.GetString("DEFINITYSETOOSGROUP", resourceCulture);
            }
        }
        
        internal static string DEFINITYSFUNC {
            get {
                return ResourceManager.GetString("DEFINITYSFUNC", resourceCulture);
            }
        }
        
        internal static string DEFINITYSIMULTANEOUSPAGE {
            get {
                return ResourceManager.GetString("DEFINITYSIMULTANEOUSPAGE", resourceCulture);
            }
        }
        
        internal static string DEFINITYSPRES {
            get {
                return ResourceManager.GetString("DEFINITYSPRES", resourceCulture);
            }
        }
        
        internal static string DEFINITYSTATIONLOCK {
            get {
                return ResourceManager.GetString("DEFINITYSTATIONLOCK", resourceCulture);
            }
        }
        
        internal static string DEFINITYSTATS {
            get {
                return ResourceManager.GetString("DEFINITYSTATS", resourceCulture);
            }
        }
        
        internal static string DEFINITYSTEALCALL {
            get {
                return ResourceManager.GetString("DEFINITYSTEALCALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYSTMPLG {
            get {
                return ResourceManager.GetString("DEFINITYSTMPLG", resourceCulture);
            }
        }
        
        internal static string DEFINITYSTOP {
            get {
                return ResourceManager.GetString("DEFINITYSTOP", resourceCulture);
            }
        }
        
        internal static string DEFINITYSYSADM {
            get {
                return ResourceManager.GetString("DEFINITYSYSADM", resourceCulture);
            }
        }
        
        internal static string DEFINITYSYSNIGHTSERVICE {
            get {
                return ResourceManager.GetString("DEFINITYSYSNIGHTSERVICE", resourceCulture);
            }
        }
        
        internal static string DEFINITYTALKBACK {
            get {
                return ResourceManager.GetString("DEFINITYTALKBACK", resourceCulture);
            }
        }
        
        internal static string DEFINITYTIMEPROFILE {
            get {
                return ResourceManager.GetString("DEFINITYTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string DEFINITYTIMER {
            get {
                return ResourceManager.GetString("DEFINITYTIMER", resourceCulture);
            }
        }
        
        internal static string DEFINITYTMDAY {
            get {
                return ResourceManager.GetString("DEFINITYTMDAY", resourceCulture);
            }
        }
        
        internal static string DEFINITYTRANSFERCOMPLETE {
            get {
                return ResourceManager.GetString("DEFINITYTRANSFERCOMPLETE", resourceCulture);
            }
        }
        
        internal static string DEFINITYUNHOLDCALL {
            get {
                return ResourceManager.GetString("DEFINITYUNHOLDCALL", resourceCulture);
            }
        }
        
        internal static string DEFINITYUSERBLF {
            get {
                return ResourceManager.GetString("DEFINITYUSERBLF", resourceCulture);
            }
        }
        
        internal static string DEFINITYVMSTRANSFER {
            get {
                return ResourceManager.GetString("DEFINITYVMSTRANSFER", resourceCulture);
            }
        }
        
        internal static string DEFINITYVOICEMAILENABLE {
            get {
                return ResourceManager.GetString("DEFINITYVOICEMAILENABLE", resourceCulture);
            }
        }
        
        internal static string DEFINITYVVOICE {
            get {
                return ResourceManager.GetString("DEFINITYVVOICE", resourceCulture);
            }
        }
        
        internal static string DEFINITYWAIT {
            get {
                return ResourceManager.GetString("DEFINITYWAIT", resourceCulture);
            }
        }
        
        internal static string DEFINITYWAKEUPSERVICE {
            get {
                return ResourceManager.GetString("DEFINITYWAKEUPSERVICE", resourceCulture);
            }
        }
        
        internal static string DEFINITYWHISPERPAGE {
            get {
                return ResourceManager.GetString("DEFINITYWHISPERPAGE", resourceCulture);
            }
        }
        
        internal static string DELAYDIAL {
            get {
                return ResourceManager.GetString("DELAYDIAL", resourceCulture);
            }
        }
        
        internal static string DELAYED {
            get {
                return ResourceManager.GetString("DELAYED", resourceCulture);
            }
        }
        
        internal static string DELAYEDRING {
            get {
                return ResourceManager.GetString("DELAYEDRING", resourceCulture);
            }
        }
        
        internal static string Dele {
            get {
                return ResourceManager.GetString("Dele", resourceCulture);
            }
        }
        
        internal static string DELETE {
            get {
                return ResourceManager.GetString("DELETE", resourceCulture);
            }
        }
        
        internal static string DELETE_ERROR {
            get {
                return ResourceManager.GetString("DELETE_ERROR", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap delete_Icon {
            get {
                object obj = ResourceManager.GetObject("delete_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DELETE_LOCATION_WARNING {
            get {
                return ResourceManager.GetString("DELETE_LOCATION_WARNING", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap delete_Menu {
            get {
                object obj = ResourceManager.GetObject("delete_Menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DELETE_TIME_ENTRY_MESSAGE {
            get {
                return ResourceManager.GetString("DELETE_TIME_ENTRY_MESSAGE", resourceCulture);
            }
        }
        
        internal static string DELETE_USER {
            get {
                return ResourceManager.GetString("DELETE_USER", resourceCulture);
            }
        }
        
        internal static string DELETE_USER_AND_RAS {
            get {
                return ResourceManager.GetString("DELETE_USER_AND_RAS", resourceCulture);
            }
        }
        
        internal static string DELETEFLASHFILES {
            get {
                return ResourceManager.GetString("DELETEFLASHFILES", resourceCulture);
            }
        }
        
        internal static string DELETEPLDSFILE {
            get {
                return ResourceManager.GetString("DELETEPLDSFILE", resourceCulture);
            }
        }
        
        internal static string DELETEREADONLYFLASHFILES {
            get {
                return ResourceManager.GetString("DELETEREADONLYFLASHFILES", resourceCulture);
            }
        }
        
        internal static string DES {
            get {
                return ResourceManager.GetString("DES", resourceCulture);
            }
        }
        
        internal static string DES_CBC {
            get {
                return ResourceManager.GetString("DES_CBC", resourceCulture);
            }
        }
        
        internal static string DES1 {
            get {
                return ResourceManager.GetString("DES1", resourceCulture);
            }
        }
        
        internal static string DES3 {
            get {
                return ResourceManager.GetString("DES3", resourceCulture);
            }
        }
        
        internal static string DES3_CBC {
            get {
                return ResourceManager.GetString("DES3_CBC", resourceCulture);
            }
        }
        
        internal static string DESCRIPTION {
            get {
                return ResourceManager.GetString("DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string DESILOADERROR {
            get {
                return ResourceManager.GetString("DESILOADERROR", resourceCulture);
            }
        }
        
        internal static string DESTINATION {
            get {
                return ResourceManager.GetString("DESTINATION", resourceCulture);
            }
        }
        
        internal static string DEU {
            get {
                return ResourceManager.GetString("DEU", resourceCulture);
            }
        }
        
        internal static string DEVELOPMENT {
            get {
                return ResourceManager.GetString("DEVELOPMENT", resourceCulture);
            }
        }
        
        internal static string DEVICEID {
            get {
                return ResourceManager.GetString("DEVICEID", resourceCulture);
            }
        }
        
        internal static string DEVNO {
            get {
                return ResourceManager.GetString("DEVNO", resourceCulture);
            }
        }
        
        internal static string DEVTYPE {
            get {
                return ResourceManager.GetString("DEVTYPE", resourceCulture);
            }
        }
        
        internal static string DHCP {
            get {
                return ResourceManager.GetString("DHCP", resourceCulture);
            }
        }
        
        internal static string DHCPADVANCEDINUSE {
            get {
                return ResourceManager.GetString("DHCPADVANCEDINUSE", resourceCulture);
            }
        }
        
        internal static string DHCPBROADCASTERROR {
            get {
                return ResourceManager.GetString("DHCPBROADCASTERROR", resourceCulture);
            }
        }
        
        internal static string DHCPDEFAULTROUTER {
            get {
                return ResourceManager.GetString("DHCPDEFAULTROUTER", resourceCulture);
            }
        }
        
        internal static string DHCPHOSTSLEFTERROR {
            get {
                return ResourceManager.GetString("DHCPHOSTSLEFTERROR", resourceCulture);
            }
        }
        
        internal static string DHCPLANIPERROR {
            get {
                return ResourceManager.GetString("DHCPLANIPERROR", resourceCulture);
            }
        }
        
        internal static string DHCPLANSUBNETERROR {
            get {
                return ResourceManager.GetString("DHCPLANSUBNETERROR", resourceCulture);
            }
        }
        
        internal static string DHCPMASKNULLADDRESS {
            get {
                return ResourceManager.GetString("DHCPMASKNULLADDRESS", resourceCulture);
            }
        }
        
        internal static string DHCPOVERLAPERROR {
            get {
                return ResourceManager.GetString("DHCPOVERLAPERROR", resourceCulture);
            }
        }
        
        internal static string DHCPPOOLSIZE {
            get {
                return ResourceManager.GetString("DHCPPOOLSIZE", resourceCulture);
            }
        }
        
        internal static string DHCPROUTERSUBNETERROR {
            get {
                return ResourceManager.GetString("DHCPROUTERSUBNETERROR", resourceCulture);
            }
        }
        
        internal static string DHCPSIZEERROR {
            get {
                return ResourceManager.GetString("DHCPSIZEERROR", resourceCulture);
            }
        }
        
        internal static string DHCPSIZEERROR500V2 {
            get {
                return ResourceManager.GetString("DHCPSIZEERROR500V2", resourceCulture);
            }
        }
        
        internal static string DHCPSIZEERRORIPOL {
            get {
                return ResourceManager.GetString("DHCPSIZEERRORIPOL", resourceCulture);
            }
        }
        
        internal static string DHCPSTARTADDRESS {
            get {
                return ResourceManager.GetString("DHCPSTARTADDRESS", resourceCulture);
            }
        }
        
        internal static string DHCPSTARTNULLADDRESS {
            get {
                return ResourceManager.GetString("DHCPSTARTNULLADDRESS", resourceCulture);
            }
        }
        
        internal static string DHCPSUBNETERROR {
            get {
                return ResourceManager.GetString("DHCPSUBNETERROR", resourceCulture);
            }
        }
        
        internal static string DHCPSUBNETMASK {
            get {
                return ResourceManager.GetString("DHCPSUBNETMASK", resourceCulture);
            }
        }
        
        internal static string DHCPWARNING {
            get {
                return ResourceManager.GetString("DHCPWARNING", resourceCulture);
            }
        }
        
        internal static string DIAL {
            get {
                return ResourceManager.GetString("DIAL", resourceCulture);
            }
        }
        
        internal static string DIAL_DELAY {
            get {
                return ResourceManager.GetString("DIAL_DELAY", resourceCulture);
            }
        }
        
        internal static string DIAL_FIRST_THEN_LAST {
            get {
                return ResourceManager.GetString("DIAL_FIRST_THEN_LAST", resourceCulture);
            }
        }
        
        internal static string DIAL_LAST_THEN_FIRST {
            get {
                return ResourceManager.GetString("DIAL_LAST_THEN_FIRST", resourceCulture);
            }
        }
        
        internal static string DIAL_PLAN_CANNOT_BE_SAVED {
            get {
                return ResourceManager.GetString("DIAL_PLAN_CANNOT_BE_SAVED", resourceCulture);
            }
        }
        
        internal static string DIAL_PLAN_MAXLIMIT {
            get {
                return ResourceManager.GetString("DIAL_PLAN_MAXLIMIT", resourceCulture);
            }
        }
        
        internal static string DIAL3K1 {
            get {
                return ResourceManager.GetString("DIAL3K1", resourceCulture);
            }
        }
        
        internal static string DIAL56K {
            get {
                return ResourceManager.GetString("DIAL56K", resourceCulture);
            }
        }
        
        internal static string DIAL64K {
            get {
                return ResourceManager.GetString("DIAL64K", resourceCulture);
            }
        }
        
        internal static string DIALARS {
            get {
                return ResourceManager.GetString("DIALARS", resourceCulture);
            }
        }
        
        internal static string DIALBYCONFERENCE {
            get {
                return ResourceManager.GetString("DIALBYCONFERENCE", resourceCulture);
            }
        }
        
        internal static string DIALBYLRQ {
            get {
                return ResourceManager.GetString("DIALBYLRQ", resourceCulture);
            }
        }
        
        internal static string DIALBYNAME {
            get {
                return ResourceManager.GetString("DIALBYNAME", resourceCulture);
            }
        }
        
        internal static string DIALBYNAMEMATCHORDER {
            get {
                return ResourceManager.GetString("DIALBYNAMEMATCHORDER", resourceCulture);
            }
        }
        
        internal static string DIALBYNUMBER {
            get {
                return ResourceManager.GetString("DIALBYNUMBER", resourceCulture);
            }
        }
        
        internal static string DIALCW {
            get {
                return ResourceManager.GetString("DIALCW", resourceCulture);
            }
        }
        
        internal static string DIALDIRECT {
            get {
                return ResourceManager.GetString("DIALDIRECT", resourceCulture);
            }
        }
        
        internal static string DIALDIRECTHOTLINE {
            get {
                return ResourceManager.GetString("DIALDIRECTHOTLINE", resourceCulture);
            }
        }
        
        internal static string DIALEMERGENCY {
            get {
                return ResourceManager.GetString("DIALEMERGENCY", resourceCulture);
            }
        }
        
        internal static string DIALEXTN {
            get {
                return ResourceManager.GetString("DIALEXTN", resourceCulture);
            }
        }
        
        internal static string DIALINCLUSIONE {
            get {
                return ResourceManager.GetString("DIALINCLUSIONE", resourceCulture);
            }
        }
        
        internal static string DIALINFIREWALLPROFILE {
            get {
                return ResourceManager.GetString("DIALINFIREWALLPROFILE", resourceCulture);
            }
        }
        
        internal static string DIALINLASTNUMBER {
            get {
                return ResourceManager.GetString("DIALINLASTNUMBER", resourceCulture);
            }
        }
        
        internal static string DIALINNUMBER {
            get {
                return ResourceManager.GetString("DIALINNUMBER", resourceCulture);
            }
        }
        
        internal static string DIALINNUMBERINVALIDNUMBER {
            get {
                return ResourceManager.GetString("DIALINNUMBERINVALIDNUMBER", resourceCulture);
            }
        }
        
        internal static string DIALINNUMBERRANGEOVERLAP {
            get {
                return ResourceManager.GetString("DIALINNUMBERRANGEOVERLAP", resourceCulture);
            }
        }
        
        internal static string DIALINNUMBERSINRANGE {
            get {
                return ResourceManager.GetString("DIALINNUMBERSINRANGE", resourceCulture);
            }
        }
        
        internal static string DIALINON {
            get {
                return ResourceManager.GetString("DIALINON", resourceCulture);
            }
        }
        
        internal static string DIALINTELEPHONENUMBER {
            get {
                return ResourceManager.GetString("DIALINTELEPHONENUMBER", resourceCulture);
            }
        }
        
        internal static string DIALINTIMEPROFILE {
            get {
                return ResourceManager.GetString("DIALINTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string DIALMODEHARD {
            get {
                return ResourceManager.GetString("DIALMODEHARD", resourceCulture);
            }
        }
        
        internal static string DIALMODESOFT {
            get {
                return ResourceManager.GetString("DIALMODESOFT", resourceCulture);
            }
        }
        
        internal static string DIALPAGING {
            get {
                return ResourceManager.GetString("DIALPAGING", resourceCulture);
            }
        }
        
        internal static string DIALPHYSICALEXTNBYID {
            get {
                return ResourceManager.GetString("DIALPHYSICALEXTNBYID", resourceCulture);
            }
        }
        
        internal static string DIALPHYSICALEXTNBYNUMBER {
            get {
                return ResourceManager.GetString("DIALPHYSICALEXTNBYNUMBER", resourceCulture);
            }
        }
        
        internal static string DIALRECEIVER {
            get {
                return ResourceManager.GetString("DIALRECEIVER", resourceCulture);
            }
        }
        
        internal static string DIALRESTRICTED {
            get {
                return ResourceManager.GetString("DIALRESTRICTED", resourceCulture);
            }
        }
        
        internal static string DIALSPEECH {
            get {
                return ResourceManager.GetString("DIALSPEECH", resourceCulture);
            }
        }
        
        internal static string DIALTYPE {
            get {
                return ResourceManager.GetString("DIALTYPE", resourceCulture);
            }
        }
        
        internal static string DIALTYPEDTMF {
            get {
                return ResourceManager.GetString("DIALTYPEDTMF", resourceCulture);
            }
        }
        
        internal static string DIALTYPEPULSE {
            get {
                return ResourceManager.GetString("DIALTYPEPULSE", resourceCulture);
            }
        }
        
        internal static string DIALV110 {
            get {
                return ResourceManager.GetString("DIALV110", resourceCulture);
            }
        }
        
        internal static string DIALV120 {
            get {
                return ResourceManager.GetString("DIALV120", resourceCulture);
            }
        }
        
        internal static string DIALVIDEO {
            get {
                return ResourceManager.GetString("DIALVIDEO", resourceCulture);
            }
        }
        
        internal static string DID {
            get {
                return ResourceManager.GetString("DID", resourceCulture);
            }
        }
        
        internal static string DID_EXCEPTION_MUST_NOT_BLANK {
            get {
                return ResourceManager.GetString("DID_EXCEPTION_MUST_NOT_BLANK", resourceCulture);
            }
        }
        
        internal static string DID_INVALID_VALUES {
            get {
                return ResourceManager.GetString("DID_INVALID_VALUES", resourceCulture);
            }
        }
        
        internal static string DIDONLY {
            get {
                return ResourceManager.GetString("DIDONLY", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DIG {
            get {
                object obj = ResourceManager.GetObject("DIG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DIG_CARD {
            get {
                return ResourceManager.GetString("DIG_CARD", resourceCulture);
            }
        }
        
        internal static string DIGITALEXTENSION {
            get {
                return ResourceManager.GetString("DIGITALEXTENSION", resourceCulture);
            }
        }
        
        internal static string DIRECTDIAL {
            get {
                return ResourceManager.GetString("DIRECTDIAL", resourceCulture);
            }
        }
        
        internal static string DIRECTINWARDDIAL {
            get {
                return ResourceManager.GetString("DIRECTINWARDDIAL", resourceCulture);
            }
        }
        
        internal static string DIRECTION {
            get {
                return ResourceManager.GetString("DIRECTION", resourceCulture);
            }
        }
        
        internal static string DIRECTORY {
            get {
                return ResourceManager.GetString("DIRECTORY", resourceCulture);
            }
        }
        
        internal static string DIRENTRYEMPTYNAME {
            get {
                return ResourceManager.GetString("DIRENTRYEMPTYNAME", resourceCulture);
            }
        }
        
        internal static string DIRENTRYEMPTYNUM {
            get {
                return ResourceManager.GetString("DIRENTRYEMPTYNUM", resourceCulture);
            }
        }
        
        internal static string DIRNAME {
            get {
                return ResourceManager.GetString("DIRNAME", resourceCulture);
            }
        }
        
        internal static string DIRNUMBER {
            get {
                return ResourceManager.GetString("DIRNUMBER", resourceCulture);
            }
        }
        
        internal static string DISABLE {
            get {
                return ResourceManager.GetString("DISABLE", resourceCulture);
            }
        }
        
        internal static string DISABLE_PARTIAL_TEMPLATE {
            get {
                return ResourceManager.GetString("DISABLE_PARTIAL_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string DISABLEARSFORM {
            get {
                return ResourceManager.GetString("DISABLEARSFORM", resourceCulture);
            }
        }
        
        internal static string DISABLED {
            get {
                return ResourceManager.GetString("DISABLED", resourceCulture);
            }
        }
        
        internal static string DISABLEFORWARDBUSYNOANSONINT {
            get {
                return ResourceManager.GetString("DISABLEFORWARDBUSYNOANSONINT", resourceCulture);
            }
        }
        
        internal static string DISABLEFORWARDONINT {
            get {
                return ResourceManager.GetString("DISABLEFORWARDONINT", resourceCulture);
            }
        }
        
        internal static string DISABLEFORWARDUNCONDONINT {
            get {
                return ResourceManager.GetString("DISABLEFORWARDUNCONDONINT", resourceCulture);
            }
        }
        
        internal static string DISABLEINTERNALFORWARDS {
            get {
                return ResourceManager.GetString("DISABLEINTERNALFORWARDS", resourceCulture);
            }
        }
        
        internal static string DISABLEINTERNALFORWARDSBUSYNOANS {
            get {
                return ResourceManager.GetString("DISABLEINTERNALFORWARDSBUSYNOANS", resourceCulture);
            }
        }
        
        internal static string DISABLEINTERNALFORWARDSUNCOND {
            get {
                return ResourceManager.GetString("DISABLEINTERNALFORWARDSUNCOND", resourceCulture);
            }
        }
        
        internal static string DISALLOWED {
            get {
                return ResourceManager.GetString("DISALLOWED", resourceCulture);
            }
        }
        
        internal static string DISALLOWED_LIST_ACRONYM {
            get {
                return ResourceManager.GetString("DISALLOWED_LIST_ACRONYM", resourceCulture);
            }
        }
        
        internal static string DISALLOWEDLISTS_ACRONYM {
            get {
                return ResourceManager.GetString("DISALLOWEDLISTS_ACRONYM", resourceCulture);
            }
        }
        
        internal static string DISALLOWVOICEMAIL {
            get {
                return ResourceManager.GetString("DISALLOWVOICEMAIL", resourceCulture);
            }
        }
        
        internal static string DISCARD_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("DISCARD_BUTTON_TEXT", resourceCulture);
            }
        }
        
        internal static string DISCONNECTPULSEWIDTH {
            get {
                return ResourceManager.GetString("DISCONNECTPULSEWIDTH", resourceCulture);
            }
        }
        
        internal static string DISCONNECTTONEDEFAULT {
            get {
                return ResourceManager.GetString("DISCONNECTTONEDEFAULT", resourceCulture);
            }
        }
        
        internal static string DISCONNECTTONEOFF {
            get {
                return ResourceManager.GetString("DISCONNECTTONEOFF", resourceCulture);
            }
        }
        
        internal static string DISCONNECTTONEON {
            get {
                return ResourceManager.GetString("DISCONNECTTONEON", resourceCulture);
            }
        }
        
        internal static string DISPLAYAPPEARANCE {
            get {
                return ResourceManager.GetString("DISPLAYAPPEARANCE", resourceCulture);
            }
        }
    }
}
