namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string AQ {
            get {
                return ResourceManager.GetString("AQ", resourceCulture);
            }
        }
        
        internal static string AR {
            get {
                return ResourceManager.GetString("AR", resourceCulture);
            }
        }
        
        internal static string ARA {
            get {
                return ResourceManager.GetString("ARA", resourceCulture);
            }
        }
        
        internal static string ARABIC {
            get {
                return ResourceManager.GetString("ARABIC", resourceCulture);
            }
        }
        
        internal static string ARE {
            get {
                return ResourceManager.GetString("ARE", resourceCulture);
            }
        }
        
        internal static string AREACODE_NUMBER_ONLY {
            get {
                return ResourceManager.GetString("AREACODE_NUMBER_ONLY", resourceCulture);
            }
        }
        
        internal static string AREACODEANDNUMBERONLY {
            get {
                return ResourceManager.GetString("AREACODEANDNUMBERONLY", resourceCulture);
            }
        }
        
        internal static string ARGENTINA {
            get {
                return ResourceManager.GetString("ARGENTINA", resourceCulture);
            }
        }
        
        internal static string ARH {
            get {
                return ResourceManager.GetString("ARH", resourceCulture);
            }
        }
        
        internal static string ARK {
            get {
                return ResourceManager.GetString("ARK", resourceCulture);
            }
        }
        
        internal static string ARM {
            get {
                return ResourceManager.GetString("ARM", resourceCulture);
            }
        }
        
        internal static string ARO {
            get {
                return ResourceManager.GetString("ARO", resourceCulture);
            }
        }
        
        internal static string ARQ {
            get {
                return ResourceManager.GetString("ARQ", resourceCulture);
            }
        }
        
        internal static string ARS {
            get {
                return ResourceManager.GetString("ARS", resourceCulture);
            }
        }
        
        internal static string ARS_SHORTCODE_INVALID_VALUES {
            get {
                return ResourceManager.GetString("ARS_SHORTCODE_INVALID_VALUES", resourceCulture);
            }
        }
        
        internal static string ARSDUPLICATENAME {
            get {
                return ResourceManager.GetString("ARSDUPLICATENAME", resourceCulture);
            }
        }
        
        internal static string ARSEMPTYNAME {
            get {
                return ResourceManager.GetString("ARSEMPTYNAME", resourceCulture);
            }
        }
        
        internal static string ARSEMPTYTIMEPROFILE {
            get {
                return ResourceManager.GetString("ARSEMPTYTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string ArsInvalidRange {
            get {
                return ResourceManager.GetString("ArsInvalidRange", resourceCulture);
            }
        }
        
        internal static string ARU {
            get {
                return ResourceManager.GetString("ARU", resourceCulture);
            }
        }
        
        internal static string ARU_E {
            get {
                return ResourceManager.GetString("ARU_E", resourceCulture);
            }
        }
        
        internal static string AS {
            get {
                return ResourceManager.GetString("AS", resourceCulture);
            }
        }
        
        internal static string ASK_NEW_VOIP_EXTN {
            get {
                return ResourceManager.GetString("ASK_NEW_VOIP_EXTN", resourceCulture);
            }
        }
        
        internal static string ASSIGNED {
            get {
                return ResourceManager.GetString("ASSIGNED", resourceCulture);
            }
        }
        
        internal static string ASSIGNEDPACKAGE {
            get {
                return ResourceManager.GetString("ASSIGNEDPACKAGE", resourceCulture);
            }
        }
        
        internal static string AT {
            get {
                return ResourceManager.GetString("AT", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ATM16 {
            get {
                object obj = ResourceManager.GetObject("ATM16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ATM16_CARD {
            get {
                return ResourceManager.GetString("ATM16_CARD", resourceCulture);
            }
        }
        
        internal static string ATT_ACCUNET {
            get {
                return ResourceManager.GetString("ATT_ACCUNET", resourceCulture);
            }
        }
        
        internal static string ATT_CALL_BY_CALL {
            get {
                return ResourceManager.GetString("ATT_CALL_BY_CALL", resourceCulture);
            }
        }
        
        internal static string ATT_CALLBYCALL_INVALID_VALUES {
            get {
                return ResourceManager.GetString("ATT_CALLBYCALL_INVALID_VALUES", resourceCulture);
            }
        }
        
        internal static string ATT_ETN {
            get {
                return ResourceManager.GetString("ATT_ETN", resourceCulture);
            }
        }
        
        internal static string ATT_I800 {
            get {
                return ResourceManager.GetString("ATT_I800", resourceCulture);
            }
        }
        
        internal static string ATT_ILDS {
            get {
                return ResourceManager.GetString("ATT_ILDS", resourceCulture);
            }
        }
        
        internal static string ATT_MEGACOM {
            get {
                return ResourceManager.GetString("ATT_MEGACOM", resourceCulture);
            }
        }
        
        internal static string ATT_MEGACOM_800 {
            get {
                return ResourceManager.GetString("ATT_MEGACOM_800", resourceCulture);
            }
        }
        
        internal static string ATT_MULTIQUEST {
            get {
                return ResourceManager.GetString("ATT_MULTIQUEST", resourceCulture);
            }
        }
        
        internal static string ATT_PRIVATE_LINE {
            get {
                return ResourceManager.GetString("ATT_PRIVATE_LINE", resourceCulture);
            }
        }
        
        internal static string ATT_SDN {
            get {
                return ResourceManager.GetString("ATT_SDN", resourceCulture);
            }
        }
        
        internal static string ATT_SPECIAL_INVALID_VALUES {
            get {
                return ResourceManager.GetString("ATT_SPECIAL_INVALID_VALUES", resourceCulture);
            }
        }
        
        internal static string ATT_WATS {
            get {
                return ResourceManager.GetString("ATT_WATS", resourceCulture);
            }
        }
        
        internal static string ATTENTIONRING_ABBREVIATEDRING {
            get {
                return ResourceManager.GetString("ATTENTIONRING_ABBREVIATEDRING", resourceCulture);
            }
        }
        
        internal static string ATTENTIONRING_NORMALRING {
            get {
                return ResourceManager.GetString("ATTENTIONRING_NORMALRING", resourceCulture);
            }
        }
        
        internal static string AU {
            get {
                return ResourceManager.GetString("AU", resourceCulture);
            }
        }
        
        internal static string AUDIO_FILE_WAV {
            get {
                return ResourceManager.GetString("AUDIO_FILE_WAV", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream audio_w_voiceover {
            get {
                return ResourceManager.GetStream("audio_w_voiceover", resourceCulture);
            }
        }
        
        internal static string AUDIO3K1 {
            get {
                return ResourceManager.GetString("AUDIO3K1", resourceCulture);
            }
        }
        
        internal static string AUDIT {
            get {
                return ResourceManager.GetString("AUDIT", resourceCulture);
            }
        }
        
        internal static string AUGUST {
            get {
                return ResourceManager.GetString("AUGUST", resourceCulture);
            }
        }
        
        internal static string AUSTS013 {
            get {
                return ResourceManager.GetString("AUSTS013", resourceCulture);
            }
        }
        
        internal static string AUTHENTICATIONPASSWORD {
            get {
                return ResourceManager.GetString("AUTHENTICATIONPASSWORD", resourceCulture);
            }
        }
        
        internal static string AUTHORIZATIONCODE {
            get {
                return ResourceManager.GetString("AUTHORIZATIONCODE", resourceCulture);
            }
        }
        
        internal static string AUTHPWDREQUIRD {
            get {
                return ResourceManager.GetString("AUTHPWDREQUIRD", resourceCulture);
            }
        }
        
        internal static string AUTO {
            get {
                return ResourceManager.GetString("AUTO", resourceCulture);
            }
        }
        
        internal static string AUTO_ATTENDANT {
            get {
                return ResourceManager.GetString("AUTO_ATTENDANT", resourceCulture);
            }
        }
        
        internal static string AUTO_DIAL_EXTENSION {
            get {
                return ResourceManager.GetString("AUTO_DIAL_EXTENSION", resourceCulture);
            }
        }
        
        internal static string AUTO_VRL {
            get {
                return ResourceManager.GetString("AUTO_VRL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap AutoArrange {
            get {
                object obj = ResourceManager.GetObject("AutoArrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AUTOATTENDANT {
            get {
                return ResourceManager.GetString("AUTOATTENDANT", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_BLANK_NAME {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_BLANK_NAME", resourceCulture);
            }
        }

        internal static string AUTOATTENDANT_DIAL_BY_NAME {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_DIAL_BY_NAME", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_DIAL_BY_NUMBER {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_DIAL_BY_NUMBER", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_DISPLAYNAME_PREFIX {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_DUPLICATE_NAME {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_DUPLICATE_NAME", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_MAXLIMIT {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_MAXLIMIT", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_NO_ACTION {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_NO_ACTION", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_REPLAY_GREETING {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_REPLAY_GREETING", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_SETUP_CAPTION {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_SETUP_CAPTION", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_TRANSFER_TO_AA {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_TRANSFER_TO_AA", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_TRANSFER_TO_EMERGENCY_GREETING {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_TRANSFER_TO_EMERGENCY_GREETING", resourceCulture);
            }
        }
        
        internal static string AUTOATTENDANT_TRANSFER_TO_NUMBER {
            get {
                return ResourceManager.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER", resourceCulture);
            }
        }
        
        internal static string AUTOCONNECTTIME {
            get {
                return ResourceManager.GetString("AUTOCONNECTTIME", resourceCulture);
            }
        }
        
        internal static string AUTOCONNECTTIMEPROFILE {
            get {
                return ResourceManager.GetString("AUTOCONNECTTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string AUTOCREATE {
            get {
                return ResourceManager.GetString("AUTOCREATE", resourceCulture);
            }
        }
        
        internal static string AUTOCREATE_EXTN_NOTCHECKED {
            get {
                return ResourceManager.GetString("AUTOCREATE_EXTN_NOTCHECKED", resourceCulture);
            }
        }
        
        internal static string AUTOINTERCOMDENYOFF {
            get {
                return ResourceManager.GetString("AUTOINTERCOMDENYOFF", resourceCulture);
            }
        }
        
        internal static string AUTOINTERCOMDENYON {
            get {
                return ResourceManager.GetString("AUTOINTERCOMDENYON", resourceCulture);
            }
        }
        
        internal static string AUTOMATIC {
            get {
                return ResourceManager.GetString("AUTOMATIC", resourceCulture);
            }
        }
        
        internal static string AUTOMATICAFTERCALLWORKPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("AUTOMATICAFTERCALLWORKPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string AUTOREC1 {
            get {
                return ResourceManager.GetString("AUTOREC1", resourceCulture);
            }
        }
        
        internal static string AUTOREC10 {
            get {
                return ResourceManager.GetString("AUTOREC10", resourceCulture);
            }
        }
        
        internal static string AUTOREC2 {
            get {
                return ResourceManager.GetString("AUTOREC2", resourceCulture);
            }
        }
        
        internal static string AUTOREC25 {
            get {
                return ResourceManager.GetString("AUTOREC25", resourceCulture);
            }
        }
        
        internal static string AUTOREC5 {
            get {
                return ResourceManager.GetString("AUTOREC5", resourceCulture);
            }
        }
        
        internal static string AUTOREC50 {
            get {
                return ResourceManager.GetString("AUTOREC50", resourceCulture);
            }
        }
        
        internal static string AUTORECMAILBOX {
            get {
                return ResourceManager.GetString("AUTORECMAILBOX", resourceCulture);
            }
        }
        
        internal static string AUTORECMANDATORY {
            get {
                return ResourceManager.GetString("AUTORECMANDATORY", resourceCulture);
            }
        }
        
        internal static string AUTORECNONE {
            get {
                return ResourceManager.GetString("AUTORECNONE", resourceCulture);
            }
        }
        
        internal static string AUTORECON {
            get {
                return ResourceManager.GetString("AUTORECON", resourceCulture);
            }
        }
        
        internal static string AUTORECORDEXTERNAL {
            get {
                return ResourceManager.GetString("AUTORECORDEXTERNAL", resourceCulture);
            }
        }
        
        internal static string AUTORECORDEXTERNALANDINTERNAL {
            get {
                return ResourceManager.GetString("AUTORECORDEXTERNALANDINTERNAL", resourceCulture);
            }
        }
        
        internal static string AUTORECORDINBOUND {
            get {
                return ResourceManager.GetString("AUTORECORDINBOUND", resourceCulture);
            }
        }
        
        internal static string AUTORECORDINTERNAL {
            get {
                return ResourceManager.GetString("AUTORECORDINTERNAL", resourceCulture);
            }
        }
        
        internal static string AUTORECTIMEPROFILE {
            get {
                return ResourceManager.GetString("AUTORECTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string AUTOSELECT {
            get {
                return ResourceManager.GetString("AUTOSELECT", resourceCulture);
            }
        }
        
        internal static string AUTOUPLOADNOCARD {
            get {
                return ResourceManager.GetString("AUTOUPLOADNOCARD", resourceCulture);
            }
        }
        
        internal static string AUTOUPLOADNOTREQUIRED {
            get {
                return ResourceManager.GetString("AUTOUPLOADNOTREQUIRED", resourceCulture);
            }
        }
        
        internal static string AUTOVRL {
            get {
                return ResourceManager.GetString("AUTOVRL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Auxilary_Setup {
            get {
                object obj = ResourceManager.GetObject("Auxilary_Setup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AUXILIARYEQUIPMENT_SETUP_CAPTION {
            get {
                return ResourceManager.GetString("AUXILIARYEQUIPMENT_SETUP_CAPTION", resourceCulture);
            }
        }
        
        internal static string AVAILABLE {
            get {
                return ResourceManager.GetString("AVAILABLE", resourceCulture);
            }
        }
        
        internal static string AVAILABLEEXTENSIONS {
            get {
                return ResourceManager.GetString("AVAILABLEEXTENSIONS", resourceCulture);
            }
        }
        
        internal static string AVAILABLEGROUPS {
            get {
                return ResourceManager.GetString("AVAILABLEGROUPS", resourceCulture);
            }
        }
        
        internal static string AVAILABLESTATIONS {
            get {
                return ResourceManager.GetString("AVAILABLESTATIONS", resourceCulture);
            }
        }
        
        internal static string AVAILABLETRUNKS {
            get {
                return ResourceManager.GetString("AVAILABLETRUNKS", resourceCulture);
            }
        }
        
        internal static string AVAILABLEUSERS {
            get {
                return ResourceManager.GetString("AVAILABLEUSERS", resourceCulture);
            }
        }
        
        internal static string GALDEVIA_INSIDE_INVALID_SOURCENUMBER {
            get {
                return ResourceManager.GetString("GALDEVIA_INSIDE_INVALID_SOURCENUMBER", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1010SIP {
            get {
                return ResourceManager.GetString("GALDEVIA1010SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1040SIP {
            get {
                return ResourceManager.GetString("GALDEVIA1040SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1120ESIP {
            get {
                return ResourceManager.GetString("GALDEVIA1120ESIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1140ESIP {
            get {
                return ResourceManager.GetString("GALDEVIA1140ESIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1220SIP {
            get {
                return ResourceManager.GetString("GALDEVIA1220SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1230SIP {
            get {
                return ResourceManager.GetString("GALDEVIA1230SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1403 {
            get {
                return ResourceManager.GetString("GALDEVIA1403", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1408 {
            get {
                return ResourceManager.GetString("GALDEVIA1408", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1416 {
            get {
                return ResourceManager.GetString("GALDEVIA1416", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1450 {
            get {
                return ResourceManager.GetString("GALDEVIA1450", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1503 {
            get {
                return ResourceManager.GetString("GALDEVIA1503", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1508 {
            get {
                return ResourceManager.GetString("GALDEVIA1508", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1516 {
            get {
                return ResourceManager.GetString("GALDEVIA1516", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1550 {
            get {
                return ResourceManager.GetString("GALDEVIA1550", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1603 {
            get {
                return ResourceManager.GetString("GALDEVIA1603", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1603L {
            get {
                return ResourceManager.GetString("GALDEVIA1603L", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1603SIP {
            get {
                return ResourceManager.GetString("GALDEVIA1603SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1608 {
            get {
                return ResourceManager.GetString("GALDEVIA1608", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1608L {
            get {
                return ResourceManager.GetString("GALDEVIA1608L", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1616 {
            get {
                return ResourceManager.GetString("GALDEVIA1616", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1616L {
            get {
                return ResourceManager.GetString("GALDEVIA1616L", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1692SIP {
            get {
                return ResourceManager.GetString("GALDEVIA1692SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1703 {
            get {
                return ResourceManager.GetString("GALDEVIA1703", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1708 {
            get {
                return ResourceManager.GetString("GALDEVIA1708", resourceCulture);
            }
        }
        
        internal static string GALDEVIA1716 {
            get {
                return ResourceManager.GetString("GALDEVIA1716", resourceCulture);
            }
        }
        
        internal static string GALDEVIA2040 {
            get {
                return ResourceManager.GetString("GALDEVIA2040", resourceCulture);
            }
        }
        
        internal static string GALDEVIA2402 {
            get {
                return ResourceManager.GetString("GALDEVIA2402", resourceCulture);
            }
        }
        
        internal static string GALDEVIA2410 {
            get {
                return ResourceManager.GetString("GALDEVIA2410", resourceCulture);
            }
        }
        
        internal static string GALDEVIA2420 {
            get {
                return ResourceManager.GetString("GALDEVIA2420", resourceCulture);
            }
        }
        
        internal static string GALDEVIA3616 {
            get {
                return ResourceManager.GetString("GALDEVIA3616", resourceCulture);
            }
        }
        
        internal static string GALDEVIA3626 {
            get {
                return ResourceManager.GetString("GALDEVIA3626", resourceCulture);
            }
        }
        
        internal static string GALDEVIA3810 {
            get {
                return ResourceManager.GetString("GALDEVIA3810", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4406D {
            get {
                return ResourceManager.GetString("GALDEVIA4406D", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4412D {
            get {
                return ResourceManager.GetString("GALDEVIA4412D", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4424D {
            get {
                return ResourceManager.GetString("GALDEVIA4424D", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4424LD {
            get {
                return ResourceManager.GetString("GALDEVIA4424LD", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4601 {
            get {
                return ResourceManager.GetString("GALDEVIA4601", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4602 {
            get {
                return ResourceManager.GetString("GALDEVIA4602", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4606 {
            get {
                return ResourceManager.GetString("GALDEVIA4606", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4610 {
            get {
                return ResourceManager.GetString("GALDEVIA4610", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4612 {
            get {
                return ResourceManager.GetString("GALDEVIA4612", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4616 {
            get {
                return ResourceManager.GetString("GALDEVIA4616", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4620 {
            get {
                return ResourceManager.GetString("GALDEVIA4620", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4621 {
            get {
                return ResourceManager.GetString("GALDEVIA4621", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4624 {
            get {
                return ResourceManager.GetString("GALDEVIA4624", resourceCulture);
            }
        }
        
        internal static string GALDEVIA4625 {
            get {
                return ResourceManager.GetString("GALDEVIA4625", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5402 {
            get {
                return ResourceManager.GetString("GALDEVIA5402", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5410 {
            get {
                return ResourceManager.GetString("GALDEVIA5410", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5420 {
            get {
                return ResourceManager.GetString("GALDEVIA5420", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5601 {
            get {
                return ResourceManager.GetString("GALDEVIA5601", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5602 {
            get {
                return ResourceManager.GetString("GALDEVIA5602", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5610 {
            get {
                return ResourceManager.GetString("GALDEVIA5610", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5620 {
            get {
                return ResourceManager.GetString("GALDEVIA5620", resourceCulture);
            }
        }
        
        internal static string GALDEVIA5621 {
            get {
                return ResourceManager.GetString("GALDEVIA5621", resourceCulture);
            }
        }
        
        internal static string GALDEVIA6408 {
            get {
                return ResourceManager.GetString("GALDEVIA6408", resourceCulture);
            }
        }
        
        internal static string GALDEVIA6416 {
            get {
                return ResourceManager.GetString("GALDEVIA6416", resourceCulture);
            }
        }
        
        internal static string GALDEVIA6424 {
            get {
                return ResourceManager.GetString("GALDEVIA6424", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9404 {
            get {
                return ResourceManager.GetString("GALDEVIA9404", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9408 {
            get {
                return ResourceManager.GetString("GALDEVIA9408", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9504 {
            get {
                return ResourceManager.GetString("GALDEVIA9504", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9508 {
            get {
                return ResourceManager.GetString("GALDEVIA9508", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9608 {
            get {
                return ResourceManager.GetString("GALDEVIA9608", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9610 {
            get {
                return ResourceManager.GetString("GALDEVIA9610", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9611 {
            get {
                return ResourceManager.GetString("GALDEVIA9611", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9620 {
            get {
                return ResourceManager.GetString("GALDEVIA9620", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9620SIP {
            get {
                return ResourceManager.GetString("GALDEVIA9620SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9621 {
            get {
                return ResourceManager.GetString("GALDEVIA9621", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9630 {
            get {
                return ResourceManager.GetString("GALDEVIA9630", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9630SIP {
            get {
                return ResourceManager.GetString("GALDEVIA9630SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9640 {
            get {
                return ResourceManager.GetString("GALDEVIA9640", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9640SIP {
            get {
                return ResourceManager.GetString("GALDEVIA9640SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9641 {
            get {
                return ResourceManager.GetString("GALDEVIA9641", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9650 {
            get {
                return ResourceManager.GetString("GALDEVIA9650", resourceCulture);
            }
        }
        
        internal static string GALDEVIA9650SIP {
            get {
                return ResourceManager.GetString("GALDEVIA9650SIP", resourceCulture);
            }
        }
        
        internal static string GALDEVIA96XXSIP {
            get {
                return ResourceManager.GetString("GALDEVIA96XXSIP", resourceCulture);
            }
        }
        
        internal static string AVAYAA10ATA {
            get {
                return ResourceManager.GetString("AVAYAA10ATA", resourceCulture);
            }
        }
        
        internal static string AVAYAA175SIP {
            get {
                return ResourceManager.GetString("AVAYAA175SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAACCS {
            get {
                return ResourceManager.GetString("AVAYAACCS", resourceCulture);
            }
        }
        
        internal static string AVAYAB169SIP {
            get {
                return ResourceManager.GetString("AVAYAB169SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAB179SIP {
            get {
                return ResourceManager.GetString("AVAYAB179SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAB199SIP {
            get {
                return ResourceManager.GetString("AVAYAB199SIP", resourceCulture);
            }
        }
        
        internal static string AVAYACIE {
            get {
                return ResourceManager.GetString("AVAYACIE", resourceCulture);
            }
        }
        
        internal static string AVAYAD160 {
            get {
                return ResourceManager.GetString("AVAYAD160", resourceCulture);
            }
        }
        
        internal static string AVAYAD240 {
            get {
                return ResourceManager.GetString("AVAYAD240", resourceCulture);
            }
        }
        
        internal static string AVAYAD260 {
            get {
                return ResourceManager.GetString("AVAYAD260", resourceCulture);
            }
        }
        
        internal static string AVAYAE129 {
            get {
                return ResourceManager.GetString("AVAYAE129", resourceCulture);
            }
        }
        
        internal static string AVAYAE159 {
            get {
                return ResourceManager.GetString("AVAYAE159", resourceCulture);
            }
        }
        
        internal static string AVAYAE169 {
            get {
                return ResourceManager.GetString("AVAYAE169", resourceCulture);
            }
        }
        
        internal static string AVAYAEQUINOXMOBILE {
            get {
                return ResourceManager.GetString("AVAYAEQUINOXMOBILE", resourceCulture);
            }
        }
        
        internal static string AVAYAEQUINOXSOFTPHONE {
            get {
                return ResourceManager.GetString("AVAYAEQUINOXSOFTPHONE", resourceCulture);
            }
        }
        
        internal static string AVAYAFLARE {
            get {
                return ResourceManager.GetString("AVAYAFLARE", resourceCulture);
            }
        }
        
        internal static string AVAYAH175SIP {
            get {
                return ResourceManager.GetString("AVAYAH175SIP", resourceCulture);
            }
        }
        
        internal static string GaldeviaH229 {
            get {
                return ResourceManager.GetString("GaldeviaH229", resourceCulture);
            }
        }
        
        internal static string GaldeviaH239 {
            get {
                return ResourceManager.GetString("GaldeviaH239", resourceCulture);
            }
        }
        
        internal static string GaldeviaH249 {
            get {
                return ResourceManager.GetString("GaldeviaH249", resourceCulture);
            }
        }
        
        internal static string AVAYAINSIDE_DISK {
            get {
                return ResourceManager.GetString("AVAYAINSIDE_DISK", resourceCulture);
            }
        }
        
        internal static string AVAYAINSIDE_INVALIDDISK {
            get {
                return ResourceManager.GetString("AVAYAINSIDE_INVALIDDISK", resourceCulture);
            }
        }
        
        internal static string AVAYAINSIDE_WEBCTRL_CAPTION {
            get {
                return ResourceManager.GetString("AVAYAINSIDE_WEBCTRL_CAPTION", resourceCulture);
            }
        }
        
        internal static string AVAYAINSIDE_WEBMGNT_CAPTION {
            get {
                return ResourceManager.GetString("AVAYAINSIDE_WEBMGNT_CAPTION", resourceCulture);
            }
        }
        
        internal static string AVAYAIPENDPOINT {
            get {
                return ResourceManager.GetString("AVAYAIPENDPOINT", resourceCulture);
            }
        }
        
        internal static string AVAYAJ129 {
            get {
                return ResourceManager.GetString("AVAYAJ129", resourceCulture);
            }
        }
        
        internal static string AVAYAJ139SIP {
            get {
                return ResourceManager.GetString("AVAYAJ139SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAJ139SIPSTIMULUS {
            get {
                return ResourceManager.GetString("AVAYAJ139SIPSTIMULUS", resourceCulture);
            }
        }
        
        internal static string AVAYAJ159SIP {
            get {
                return ResourceManager.GetString("AVAYAJ159SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAJ159SIPSTIMULUS {
            get {
                return ResourceManager.GetString("AVAYAJ159SIPSTIMULUS", resourceCulture);
            }
        }
        
        internal static string AVAYAJ169SIP {
            get {
                return ResourceManager.GetString("AVAYAJ169SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAJ169SIPSTIMULUS {
            get {
                return ResourceManager.GetString("AVAYAJ169SIPSTIMULUS", resourceCulture);
            }
        }
        
        internal static string AVAYAJ179SIP {
            get {
                return ResourceManager.GetString("AVAYAJ179SIP", resourceCulture);
            }
        }
        
        internal static string AVAYAJ179SIPSTIMULUS {
            get {
                return ResourceManager.GetString("AVAYAJ179SIPSTIMULUS", resourceCulture);
            }
        }
    }
}
