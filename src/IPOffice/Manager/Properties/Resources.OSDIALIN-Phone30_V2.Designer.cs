namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string OSDIALIN {
            get {
                return ResourceManager.GetString("OSDIALIN", resourceCulture);
            }
        }
        
        internal static string OSDLCI {
            get {
                return ResourceManager.GetString("OSDLCI", resourceCulture);
            }
        }
        
        internal static string OSDNS {
            get {
                return ResourceManager.GetString("OSDNS", resourceCulture);
            }
        }
        
        internal static string OSEDIT {
            get {
                return ResourceManager.GetString("OSEDIT", resourceCulture);
            }
        }
        
        internal static string OSFALLBACK {
            get {
                return ResourceManager.GetString("OSFALLBACK", resourceCulture);
            }
        }
        
        internal static string OSFORWARDING {
            get {
                return ResourceManager.GetString("OSFORWARDING", resourceCulture);
            }
        }
        
        internal static string OSFRAMERELAY {
            get {
                return ResourceManager.GetString("OSFRAMERELAY", resourceCulture);
            }
        }
        
        internal static string OSGATEKEEPER {
            get {
                return ResourceManager.GetString("OSGATEKEEPER", resourceCulture);
            }
        }
        
        internal static string OSIP {
            get {
                return ResourceManager.GetString("OSIP", resourceCulture);
            }
        }
        
        internal static string OSLAN1 {
            get {
                return ResourceManager.GetString("OSLAN1", resourceCulture);
            }
        }
        
        internal static string OSLAN2 {
            get {
                return ResourceManager.GetString("OSLAN2", resourceCulture);
            }
        }
        
        internal static string OSLDAP {
            get {
                return ResourceManager.GetString("OSLDAP", resourceCulture);
            }
        }
        
        internal static string OSNEW {
            get {
                return ResourceManager.GetString("OSNEW", resourceCulture);
            }
        }
        
        internal static string OSNULL {
            get {
                return ResourceManager.GetString("OSNULL", resourceCulture);
            }
        }
        
        internal static string OSPPP {
            get {
                return ResourceManager.GetString("OSPPP", resourceCulture);
            }
        }
        
        internal static string OSQUEUING {
            get {
                return ResourceManager.GetString("OSQUEUING", resourceCulture);
            }
        }
        
        internal static string OSQUOTA {
            get {
                return ResourceManager.GetString("OSQUOTA", resourceCulture);
            }
        }
        
        internal static string OSSHORTCODES {
            get {
                return ResourceManager.GetString("OSSHORTCODES", resourceCulture);
            }
        }
        
        internal static string OSSNMP {
            get {
                return ResourceManager.GetString("OSSNMP", resourceCulture);
            }
        }
        
        internal static string OSSOURCENUMBERS {
            get {
                return ResourceManager.GetString("OSSOURCENUMBERS", resourceCulture);
            }
        }
        
        internal static string OSTELEPHONY {
            get {
                return ResourceManager.GetString("OSTELEPHONY", resourceCulture);
            }
        }
        
        internal static string OSTIMERS {
            get {
                return ResourceManager.GetString("OSTIMERS", resourceCulture);
            }
        }
        
        internal static string OSVIEW {
            get {
                return ResourceManager.GetString("OSVIEW", resourceCulture);
            }
        }
        
        internal static string OSVOICEMAIL {
            get {
                return ResourceManager.GetString("OSVOICEMAIL", resourceCulture);
            }
        }
        
        internal static string OSVOICERECORDING {
            get {
                return ResourceManager.GetString("OSVOICERECORDING", resourceCulture);
            }
        }
        
        internal static string OSVOIP {
            get {
                return ResourceManager.GetString("OSVOIP", resourceCulture);
            }
        }
        
        internal static string OTHER {
            get {
                return ResourceManager.GetString("OTHER", resourceCulture);
            }
        }
        
        internal static string OUT {
            get {
                return ResourceManager.GetString("OUT", resourceCulture);
            }
        }
        
        internal static string OUTBOUNDAUTORECORD {
            get {
                return ResourceManager.GetString("OUTBOUNDAUTORECORD", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_DISPLAYNAME {
            get {
                return ResourceManager.GetString("OUTDIALER_DISPLAYNAME", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_EMPTY_TRUNK {
            get {
                return ResourceManager.GetString("OUTDIALER_EMPTY_TRUNK", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_FIRST_TRUNK {
            get {
                return ResourceManager.GetString("OUTDIALER_FIRST_TRUNK", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_INVALID_IPADDR {
            get {
                return ResourceManager.GetString("OUTDIALER_INVALID_IPADDR", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_IPOFFICE {
            get {
                return ResourceManager.GetString("OUTDIALER_IPOFFICE", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_LAST_TRUNK {
            get {
                return ResourceManager.GetString("OUTDIALER_LAST_TRUNK", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_LINEGROUPID {
            get {
                return ResourceManager.GetString("OUTDIALER_LINEGROUPID", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_SERVER_EDIT {
            get {
                return ResourceManager.GetString("OUTDIALER_SERVER_EDIT", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_SERVER_NEW {
            get {
                return ResourceManager.GetString("OUTDIALER_SERVER_NEW", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_TRUNK_INVALID {
            get {
                return ResourceManager.GetString("OUTDIALER_TRUNK_INVALID", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_TRUNK_OVERLAP {
            get {
                return ResourceManager.GetString("OUTDIALER_TRUNK_OVERLAP", resourceCulture);
            }
        }
        
        internal static string OUTDIALER_TRUNKRANGE {
            get {
                return ResourceManager.GetString("OUTDIALER_TRUNKRANGE", resourceCulture);
            }
        }
        
        internal static string OUTDIALERCHILD {
            get {
                return ResourceManager.GetString("OUTDIALERCHILD", resourceCulture);
            }
        }
        
        internal static string OUTDIALERNONE {
            get {
                return ResourceManager.GetString("OUTDIALERNONE", resourceCulture);
            }
        }
        
        internal static string OUTDIALERPRIME {
            get {
                return ResourceManager.GetString("OUTDIALERPRIME", resourceCulture);
            }
        }
        
        internal static string OUTFILE_NAME_ERROR {
            get {
                return ResourceManager.GetString("OUTFILE_NAME_ERROR", resourceCulture);
            }
        }
        
        internal static string OUTGOING_CALL_BAR_CONDITIONS {
            get {
                return ResourceManager.GetString("OUTGOING_CALL_BAR_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string OUTGOING_GROUP_ID {
            get {
                return ResourceManager.GetString("OUTGOING_GROUP_ID", resourceCulture);
            }
        }
        
        internal static string OUTGOING_LINE_ID_ARS_CLASH {
            get {
                return ResourceManager.GetString("OUTGOING_LINE_ID_ARS_CLASH", resourceCulture);
            }
        }
        
        internal static string OUTGOINGCALLBAR {
            get {
                return ResourceManager.GetString("OUTGOINGCALLBAR", resourceCulture);
            }
        }
        
        internal static string OUTGOINGCALLBARINGPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("OUTGOINGCALLBARINGPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string OUTGOINGCALLBAROFF {
            get {
                return ResourceManager.GetString("OUTGOINGCALLBAROFF", resourceCulture);
            }
        }
        
        internal static string OUTGOINGCALLBAROFFENHANCED {
            get {
                return ResourceManager.GetString("OUTGOINGCALLBAROFFENHANCED", resourceCulture);
            }
        }
        
        internal static string OUTGOINGCALLBARON {
            get {
                return ResourceManager.GetString("OUTGOINGCALLBARON", resourceCulture);
            }
        }
        
        internal static string OUTGOINGID {
            get {
                return ResourceManager.GetString("OUTGOINGID", resourceCulture);
            }
        }
        
        internal static string OUTGOINGTRUNKTYPE {
            get {
                return ResourceManager.GetString("OUTGOINGTRUNKTYPE", resourceCulture);
            }
        }
        
        internal static string OUTOFHOURSMENUPROMPT {
            get {
                return ResourceManager.GetString("OUTOFHOURSMENUPROMPT", resourceCulture);
            }
        }
        
        internal static string OUTOFHOURSUSERRIGHTS {
            get {
                return ResourceManager.GetString("OUTOFHOURSUSERRIGHTS", resourceCulture);
            }
        }
        
        internal static string OUTOFHOURSUSERRIGHTSOBJECT {
            get {
                return ResourceManager.GetString("OUTOFHOURSUSERRIGHTSOBJECT", resourceCulture);
            }
        }
        
        internal static string OUTOFSERVICE {
            get {
                return ResourceManager.GetString("OUTOFSERVICE", resourceCulture);
            }
        }
        
        internal static string OUTOFSERVICEFALLBACKGROUP {
            get {
                return ResourceManager.GetString("OUTOFSERVICEFALLBACKGROUP", resourceCulture);
            }
        }
        
        internal static string OUTONLY {
            get {
                return ResourceManager.GetString("OUTONLY", resourceCulture);
            }
        }
        
        internal static string OUTSIDE_AUTO_DIAL_NUMBER {
            get {
                return ResourceManager.GetString("OUTSIDE_AUTO_DIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string OUTSIDECALLSEQ {
            get {
                return ResourceManager.GetString("OUTSIDECALLSEQ", resourceCulture);
            }
        }
        
        internal static string OVERFLOWGROUPS {
            get {
                return ResourceManager.GetString("OVERFLOWGROUPS", resourceCulture);
            }
        }
        
        internal static string OVERFLOWTIME {
            get {
                return ResourceManager.GetString("OVERFLOWTIME", resourceCulture);
            }
        }
        
        internal static string PA {
            get {
                return ResourceManager.GetString("PA", resourceCulture);
            }
        }
        
        internal static string PAGETARGETGROUPS {
            get {
                return ResourceManager.GetString("PAGETARGETGROUPS", resourceCulture);
            }
        }
        
        internal static string PAI {
            get {
                return ResourceManager.GetString("PAI", resourceCulture);
            }
        }
        
        internal static string PARAM_CAUSE_INVALIDATE_LICENSES {
            get {
                return ResourceManager.GetString("PARAM_CAUSE_INVALIDATE_LICENSES", resourceCulture);
            }
        }
        
        internal static string PARAM_CHANGE_CAUSE_SYSID_CHANGE {
            get {
                return ResourceManager.GetString("PARAM_CHANGE_CAUSE_SYSID_CHANGE", resourceCulture);
            }
        }
        
        internal static string PARAMETER {
            get {
                return ResourceManager.GetString("PARAMETER", resourceCulture);
            }
        }
        
        internal static string PARENTLOCATION {
            get {
                return ResourceManager.GetString("PARENTLOCATION", resourceCulture);
            }
        }
        
        internal static string PARK {
            get {
                return ResourceManager.GetString("PARK", resourceCulture);
            }
        }
        
        internal static string PARK_N_PAGE {
            get {
                return ResourceManager.GetString("PARK_N_PAGE", resourceCulture);
            }
        }
        
        internal static string PARKANDPAGE {
            get {
                return ResourceManager.GetString("PARKANDPAGE", resourceCulture);
            }
        }
        
        internal static string PARKCALL {
            get {
                return ResourceManager.GetString("PARKCALL", resourceCulture);
            }
        }
        
        internal static string PARKNPAGETYPEHG {
            get {
                return ResourceManager.GetString("PARKNPAGETYPEHG", resourceCulture);
            }
        }
        
        internal static string PARKNPAGETYPEUNKNOWN {
            get {
                return ResourceManager.GetString("PARKNPAGETYPEUNKNOWN", resourceCulture);
            }
        }
        
        internal static string PARKNPAGETYPEUSER {
            get {
                return ResourceManager.GetString("PARKNPAGETYPEUSER", resourceCulture);
            }
        }
        
        internal static string PARTNER {
            get {
                return ResourceManager.GetString("PARTNER", resourceCulture);
            }
        }
        
        internal static string PARTNER_HOSTED {
            get {
                return ResourceManager.GetString("PARTNER_HOSTED", resourceCulture);
            }
        }
        
        internal static string PARTNER_MODE {
            get {
                return ResourceManager.GetString("PARTNER_MODE", resourceCulture);
            }
        }
        
        internal static string PARTNER_SYSTEM {
            get {
                return ResourceManager.GetString("PARTNER_SYSTEM", resourceCulture);
            }
        }
        
        internal static string PARTNER3920 {
            get {
                return ResourceManager.GetString("PARTNER3920", resourceCulture);
            }
        }
        
        internal static string PARTNERATTENDANT {
            get {
                return ResourceManager.GetString("PARTNERATTENDANT", resourceCulture);
            }
        }
        
        internal static string PARTNERCONFIG {
            get {
                return ResourceManager.GetString("PARTNERCONFIG", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYAD {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYAD", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYDPKUPCALLPICKUP {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYDPKUPCALLPICKUP", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYDPKUPGROUPPICKUP {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYDPKUPGROUPPICKUP", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYDROP {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYDROP", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYFLASHHOOK {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYFLASHHOOK", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYGRPPGAUTODIALICMPAGE {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYGRPPGAUTODIALICMPAGE", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYGRPPGGROUPCALLINGPAGE {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYGRPPGGROUPCALLINGPAGE", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYGRPPGSIMULTANEOUSPAGE {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYGRPPGSIMULTANEOUSPAGE", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYIDIALGROUPCALLINGRING {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYIDIALGROUPCALLINGRING", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYIDIALGROUPHUNTINGRING {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYIDIALGROUPHUNTINGRING", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYINSPT {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYINSPT", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYREDIAL {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYREDIAL", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYRELAYPULSECONTACTCLOSURE1 {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYRELAYPULSECONTACTCLOSURE1", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYRELAYPULSECONTACTCLOSURE2 {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYRELAYPULSECONTACTCLOSURE2", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYSAC {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYSAC", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYSTATIONLOCKSTATIONLOCK {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYSTATIONLOCKSTATIONLOCK", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYSTATIONLOCKSTATIONUNLOCK {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYSTATIONLOCKSTATIONUNLOCK", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYUSERBLF {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYUSERBLF", resourceCulture);
            }
        }
        
        internal static string PARTNERDEFINITYVOICEMAILENABLE {
            get {
                return ResourceManager.GetString("PARTNERDEFINITYVOICEMAILENABLE", resourceCulture);
            }
        }
        
        internal static string PARTNERETR18 {
            get {
                return ResourceManager.GetString("PARTNERETR18", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap partnerETR181 {
            get {
                object obj = ResourceManager.GetObject("partnerETR181", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PARTNERETR18D {
            get {
                return ResourceManager.GetString("PARTNERETR18D", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap partnerETR18D1 {
            get {
                object obj = ResourceManager.GetObject("partnerETR18D1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PARTNERETR34 {
            get {
                return ResourceManager.GetString("PARTNERETR34", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap partnerETR341 {
            get {
                object obj = ResourceManager.GetObject("partnerETR341", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PARTNERETR34D {
            get {
                return ResourceManager.GetString("PARTNERETR34D", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap partnerETR34D1 {
            get {
                object obj = ResourceManager.GetObject("partnerETR34D1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PARTNERETR6 {
            get {
                return ResourceManager.GetString("PARTNERETR6", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap partnerETR61 {
            get {
                object obj = ResourceManager.GetObject("partnerETR61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PARTNERETR6D {
            get {
                return ResourceManager.GetString("PARTNERETR6D", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap partnerETR6D1 {
            get {
                object obj = ResourceManager.GetObject("partnerETR6D1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PARTNERETRPOTS {
            get {
                return ResourceManager.GetString("PARTNERETRPOTS", resourceCulture);
            }
        }
        
        internal static string PARTNERINDEX {
            get {
                return ResourceManager.GetString("PARTNERINDEX", resourceCulture);
            }
        }
        
        internal static string PASSWORD {
            get {
                return ResourceManager.GetString("PASSWORD", resourceCulture);
            }
        }
        
        internal static string PASSWORD_COMPLEXITY_ERROR {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_ERROR", resourceCulture);
            }
        }
        
        internal static string PASSWORD_EXPIRY_WARNING {
            get {
                return ResourceManager.GetString("PASSWORD_EXPIRY_WARNING", resourceCulture);
            }
        }
        
        internal static string PASSWORD_MATCHES_OLD_PASSWORD {
            get {
                return ResourceManager.GetString("PASSWORD_MATCHES_OLD_PASSWORD", resourceCulture);
            }
        }
        
        internal static string PASSWORDCOMPLEXITYHIGH {
            get {
                return ResourceManager.GetString("PASSWORDCOMPLEXITYHIGH", resourceCulture);
            }
        }
        
        internal static string PASSWORDCOMPLEXITYLOW {
            get {
                return ResourceManager.GetString("PASSWORDCOMPLEXITYLOW", resourceCulture);
            }
        }
        
        internal static string PASSWORDCOMPLEXITYMEDIUM {
            get {
                return ResourceManager.GetString("PASSWORDCOMPLEXITYMEDIUM", resourceCulture);
            }
        }
        
        internal static string PASSWORDERR {
            get {
                return ResourceManager.GetString("PASSWORDERR", resourceCulture);
            }
        }
        
        internal static string PASSWORDTIMEOUT {
            get {
                return ResourceManager.GetString("PASSWORDTIMEOUT", resourceCulture);
            }
        }
        
        internal static string PASTE {
            get {
                return ResourceManager.GetString("PASTE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PasteHS {
            get {
                object obj = ResourceManager.GetObject("PasteHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PATTONMATA {
            get {
                return ResourceManager.GetString("PATTONMATA", resourceCulture);
            }
        }
        
        internal static string PAUSERECORDING {
            get {
                return ResourceManager.GetString("PAUSERECORDING", resourceCulture);
            }
        }
        
        internal static string PBX {
            get {
                return ResourceManager.GetString("PBX", resourceCulture);
            }
        }
        
        internal static string PBXIPADDRESS {
            get {
                return ResourceManager.GetString("PBXIPADDRESS", resourceCulture);
            }
        }
        
        internal static string PE {
            get {
                return ResourceManager.GetString("PE", resourceCulture);
            }
        }
        
        internal static string PERIODICTIMEOUT_NUMERIC_RANGE_ERROR {
            get {
                return ResourceManager.GetString("PERIODICTIMEOUT_NUMERIC_RANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string PERMISSION {
            get {
                return ResourceManager.GetString("PERMISSION", resourceCulture);
            }
        }
        
        internal static string PERSONALDIRECTORYINVALIDCHAR {
            get {
                return ResourceManager.GetString("PERSONALDIRECTORYINVALIDCHAR", resourceCulture);
            }
        }
        
        internal static string PF {
            get {
                return ResourceManager.GetString("PF", resourceCulture);
            }
        }
        
        internal static string PG {
            get {
                return ResourceManager.GetString("PG", resourceCulture);
            }
        }
        
        internal static string PH {
            get {
                return ResourceManager.GetString("PH", resourceCulture);
            }
        }
        
        internal static string PHILIPPINES {
            get {
                return ResourceManager.GetString("PHILIPPINES", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PHONE {
            get {
                object obj = ResourceManager.GetObject("PHONE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PHONE_CARD {
            get {
                return ResourceManager.GetString("PHONE_CARD", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_AGENT_MODE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_AGENT_MODE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_AGENT_MODE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_AGENT_MODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CALL_STATUS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CALL_STATUS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CALL_STATUS_OPTIONS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CALL_STATUS_OPTIONS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CAN_CHANGE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CAN_CHANGE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CAN_CHANGE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CAN_CHANGE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_COMPACT_MODE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_COMPACT_MODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_COMPACT_MODE_OPTIONS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_COMPACT_MODE_OPTIONS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURATION_AGENT_MODE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURATION_AGENT_MODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURATION_OPTIONS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURATION_OPTIONS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_AGENT_MODE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_AGENT_MODE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_AGENT_MODE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_AGENT_MODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_CALL_STATUS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_CALL_STATUS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_COMPACT_MODE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_COMPACT_MODE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_COMPACT_MODE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_COMPACT_MODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_DO_NOT_DISTURB {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_DO_NOT_DISTURB", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_DO_NOT_DISTURB_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_DO_NOT_DISTURB_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_SCREEN_POP {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_SCREEN_POP", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_SCREEN_POP_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_SCREEN_POP_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_TELEPHONE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_TELEPHONE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_TELEPHONE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_TELEPHONE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_VOICEMAIL {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_VOICEMAIL", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_CONFIGURE_VOICEMAIL_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_CONFIGURE_VOICEMAIL_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_HIDE_OPTIONS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_HIDE_OPTIONS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap phone_manager_icon {
            get {
                object obj = ResourceManager.GetObject("phone_manager_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PHONE_MANAGER_MAY_CHANGE_SETTING {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_MAY_CHANGE_SETTING", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_MAY_CHANGE_SETTINGS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_MAY_CHANGE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_POPUP_OPTIONS_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_POPUP_OPTIONS_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_TYPE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_TYPE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_TYPE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_TYPE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_VOIP_MODE {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_VOIP_MODE", resourceCulture);
            }
        }
        
        internal static string PHONE_MANAGER_VOIP_MODE_CONDITIONS {
            get {
                return ResourceManager.GetString("PHONE_MANAGER_VOIP_MODE_CONDITIONS", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Phone16 {
            get {
                object obj = ResourceManager.GetObject("Phone16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone16_V2 {
            get {
                object obj = ResourceManager.GetObject("Phone16_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone30 {
            get {
                object obj = ResourceManager.GetObject("Phone30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone30_V2 {
            get {
                object obj = ResourceManager.GetObject("Phone30_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
