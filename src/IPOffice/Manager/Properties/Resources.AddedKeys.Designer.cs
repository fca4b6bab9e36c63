namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        internal static string SCN_SAVE_MULTIPLE_CFG_MERGE {
            get {
                return ResourceManager.GetString("SCN_SAVE_MULTIPLE_CFG_MERGE", resourceCulture);
            }
        }
        
        internal static string SCN_SAVE_MULTIPLE_CFG_REBOOT {
            get {
                return ResourceManager.GetString("SCN_SAVE_MULTIPLE_CFG_REBOOT", resourceCulture);
            }
        }
        
        internal static string SCN_SAVE_MULTIPLE_CFG_REBOOTWHENFREE {
            get {
                return ResourceManager.GetString("SCN_SAVE_MULTIPLE_CFG_REBOOTWHENFREE", resourceCulture);
            }
        }
        
        internal static string SCN_SAVE_MULTIPLE_CFG_STORE {
            get {
                return ResourceManager.GetString("SCN_SAVE_MULTIPLE_CFG_STORE", resourceCulture);
            }
        }
        
        internal static string SCN_SAVE_MULTIPLE_CFG_TIMED {
            get {
                return ResourceManager.GetString("SCN_SAVE_MULTIPLE_CFG_TIMED", resourceCulture);
            }
        }
        
        internal static string SCN_VMPRO_CLIENT_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("SCN_VMPRO_CLIENT_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string SCN_VMPRO_EXE_NOT_FOUND {
            get {
                return ResourceManager.GetString("SCN_VMPRO_EXE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string SD_CONV_IN_PROGRESS {
            get {
                return ResourceManager.GetString("SD_CONV_IN_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SECURITY {
            get {
                return ResourceManager.GetString("SECURITY", resourceCulture);
            }
        }
        
        internal static string SECURITY_LOGIN_CAPTION {
            get {
                return ResourceManager.GetString("SECURITY_LOGIN_CAPTION", resourceCulture);
            }
        }
        
        internal static string SELECTED_GROUPS {
            get {
                return ResourceManager.GetString("SELECTED_GROUPS", resourceCulture);
            }
        }
        
        internal static string SELECT_LOCATION_EXTNS {
            get {
                return ResourceManager.GetString("SELECT_LOCATION_EXTNS", resourceCulture);
            }
        }
        
        internal static string SELECT_MOBILE_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_MOBILE_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_MOBILITY_FEATURES_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_MOBILITY_FEATURES_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_OFFICE_WORKER_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_OFFICE_WORKER_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_ONEX_PORTAL_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_ONEX_PORTAL_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_POWER_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_POWER_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_RECEPTIONIST_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_RECEPTIONIST_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_TELEWORKER_LICENSE_USERS {
            get {
                return ResourceManager.GetString("SELECT_TELEWORKER_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string SELECT_UMS_MAILBOXES {
            get {
                return ResourceManager.GetString("SELECT_UMS_MAILBOXES", resourceCulture);
            }
        }
        
        internal static string SELECT_VPN_EXTNS {
            get {
                return ResourceManager.GetString("SELECT_VPN_EXTNS", resourceCulture);
            }
        }
        
        internal static string SENDCALLERID_MUSTNOTBE_PAI {
            get {
                return ResourceManager.GetString("SENDCALLERID_MUSTNOTBE_PAI", resourceCulture);
            }
        }
        
        internal static string SENDCONFIGCALLBARWARNING {
            get {
                return ResourceManager.GetString("SENDCONFIGCALLBARWARNING", resourceCulture);
            }
        }
        
        internal static string SEND_CONFIGURATION_FAILED {
            get {
                return ResourceManager.GetString("SEND_CONFIGURATION_FAILED", resourceCulture);
            }
        }
        
        internal static string SEND_PROGRESS {
            get {
                return ResourceManager.GetString("SEND_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SEND_UNEXPECTED_ERROR {
            get {
                return ResourceManager.GetString("SEND_UNEXPECTED_ERROR", resourceCulture);
            }
        }
        
        internal static string SERVER_EDITION_INVALID_SCN_LINE {
            get {
                return ResourceManager.GetString("SERVER_EDITION_INVALID_SCN_LINE", resourceCulture);
            }
        }
        
        internal static string SERVICE_COMMAND_FAILED {
            get {
                return ResourceManager.GetString("SERVICE_COMMAND_FAILED", resourceCulture);
            }
        }
        
        internal static string SET_UNSET_DATE {
            get {
                return ResourceManager.GetString("SET_UNSET_DATE", resourceCulture);
            }
        }
        
        internal static string SWITCHVIEW {
            get {
                return ResourceManager.GetString("SWITCHVIEW", resourceCulture);
            }
        }
        
        internal static string SYSTEM {
            get {
                return ResourceManager.GetString("SYSTEM", resourceCulture);
            }
        }
        
        internal static string SYSTEMIPADDR {
            get {
                return ResourceManager.GetString("SYSTEMIPADDR", resourceCulture);
            }
        }
        
        internal static string SYSTEM_DEFAULT {
            get {
                return ResourceManager.GetString("SYSTEM_DEFAULT", resourceCulture);
            }
        }
        
        internal static string SYSTEM_EXPANSION {
            get {
                return ResourceManager.GetString("SYSTEM_EXPANSION", resourceCulture);
            }
        }
        
        internal static string SYSTEM_MAILBOXES {
            get {
                return ResourceManager.GetString("SYSTEM_MAILBOXES", resourceCulture);
            }
        }
        
        internal static string SYSTEM_PRIMARY {
            get {
                return ResourceManager.GetString("SYSTEM_PRIMARY", resourceCulture);
            }
        }
        
        internal static string SYSTEM_SECONDARY {
            get {
                return ResourceManager.GetString("SYSTEM_SECONDARY", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Selected_Task {
            get {
                object obj = ResourceManager.GetObject("Selected_Task", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap System_Setup {
            get {
                object obj = ResourceManager.GetObject("System_Setup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TELEPHONENUMBER {
            get {
                return ResourceManager.GetString("TELEPHONENUMBER", resourceCulture);
            }
        }
        
        internal static string TELEWORKER_LICENSE_USERS {
            get {
                return ResourceManager.GetString("TELEWORKER_LICENSE_USERS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_ANALOG_TEMPLATE_CREATE_SUCCESS {
            get {
                return ResourceManager.GetString("TEMPLATE_ANALOG_TEMPLATE_CREATE_SUCCESS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_ANALOG_TRUNK {
            get {
                return ResourceManager.GetString("TEMPLATE_ANALOG_TRUNK", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_COPY_SETTINGS {
            get {
                return ResourceManager.GetString("TEMPLATE_COPY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_COPY_SETTINGS_FAILED {
            get {
                return ResourceManager.GetString("TEMPLATE_COPY_SETTINGS_FAILED", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_COPY_SETTINGS_SUCCESS {
            get {
                return ResourceManager.GetString("TEMPLATE_COPY_SETTINGS_SUCCESS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_CREATE {
            get {
                return ResourceManager.GetString("TEMPLATE_CREATE", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_CREATE_NEW_SIP {
            get {
                return ResourceManager.GetString("TEMPLATE_CREATE_NEW_SIP", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_CREATE_SIP_FAILED {
            get {
                return ResourceManager.GetString("TEMPLATE_CREATE_SIP_FAILED", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_CREATION_FAILED {
            get {
                return ResourceManager.GetString("TEMPLATE_CREATION_FAILED", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_DES_NAME {
            get {
                return ResourceManager.GetString("TEMPLATE_DES_NAME", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_EDIT {
            get {
                return ResourceManager.GetString("TEMPLATE_EDIT", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_EXISTS_WARNING {
            get {
                return ResourceManager.GetString("TEMPLATE_EXISTS_WARNING", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_FIELDS_MISSING {
            get {
                return ResourceManager.GetString("TEMPLATE_FIELDS_MISSING", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_GENERATE {
            get {
                return ResourceManager.GetString("TEMPLATE_GENERATE", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_GENERATE_SIP_TEMPLATE_MENU {
            get {
                return ResourceManager.GetString("TEMPLATE_GENERATE_SIP_TEMPLATE_MENU", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_INVALID_TYPE {
            get {
                return ResourceManager.GetString("TEMPLATE_INVALID_TYPE", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_ITSP_PROXY {
            get {
                return ResourceManager.GetString("TEMPLATE_ITSP_PROXY", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_LOCALE_CHANGE_FAILED {
            get {
                return ResourceManager.GetString("TEMPLATE_LOCALE_CHANGE_FAILED", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_LOCALE_MISMATCH {
            get {
                return ResourceManager.GetString("TEMPLATE_LOCALE_MISMATCH", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_MSG_TITLE {
            get {
                return ResourceManager.GetString("TEMPLATE_MSG_TITLE", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_NEW_SIP_TRUNK_MENU {
            get {
                return ResourceManager.GetString("TEMPLATE_NEW_SIP_TRUNK_MENU", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_NON_QUICK_MODE_PARAMS {
            get {
                return ResourceManager.GetString("TEMPLATE_NON_QUICK_MODE_PARAMS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_NO_DIR {
            get {
                return ResourceManager.GetString("TEMPLATE_NO_DIR", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_SELECT_DIR {
            get {
                return ResourceManager.GetString("TEMPLATE_SELECT_DIR", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_SIP_LINE_OPTIONS {
            get {
                return ResourceManager.GetString("TEMPLATE_SIP_LINE_OPTIONS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_SIP_TEMPLATE_CREATE_SUCCESS {
            get {
                return ResourceManager.GetString("TEMPLATE_SIP_TEMPLATE_CREATE_SUCCESS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_SIP_TRUNK {
            get {
                return ResourceManager.GetString("TEMPLATE_SIP_TRUNK", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_SIP_TRUNK_CREATE_SUCCESS {
            get {
                return ResourceManager.GetString("TEMPLATE_SIP_TRUNK_CREATE_SUCCESS", resourceCulture);
            }
        }
        
        internal static string TEMPLATE_TRANSPORT_OPTIONS {
            get {
                return ResourceManager.GetString("TEMPLATE_TRANSPORT_OPTIONS", resourceCulture);
            }
        }
        
        internal static string TEXT_TO_SPEECH {
            get {
                return ResourceManager.GetString("TEXT_TO_SPEECH", resourceCulture);
            }
        }
        
        internal static string TIMESOURCE_MANAGER {
            get {
                return ResourceManager.GetString("TIMESOURCE_MANAGER", resourceCulture);
            }
        }
        
        internal static string TIMESOURCE_NONE {
            get {
                return ResourceManager.GetString("TIMESOURCE_NONE", resourceCulture);
            }
        }
        
        internal static string TIMESOURCE_SNTP {
            get {
                return ResourceManager.GetString("TIMESOURCE_SNTP", resourceCulture);
            }
        }
        
        internal static string TIMESOURCE_VOICEMAILPRO_MANAGER {
            get {
                return ResourceManager.GetString("TIMESOURCE_VOICEMAILPRO_MANAGER", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ABU_DHABI_MUSCAT {
            get {
                return ResourceManager.GetString("TIMEZONE_ABU_DHABI_MUSCAT", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ADELAIDE {
            get {
                return ResourceManager.GetString("TIMEZONE_ADELAIDE", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ALASKA {
            get {
                return ResourceManager.GetString("TIMEZONE_ALASKA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ALMATY_NOVOSIBIRSK {
            get {
                return ResourceManager.GetString("TIMEZONE_ALMATY_NOVOSIBIRSK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_AMMAN {
            get {
                return ResourceManager.GetString("TIMEZONE_AMMAN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_AMSTERDAM_BERLIN_BERN_ROME_STOLKHOLM_VIENNA {
            get {
                return ResourceManager.GetString("TIMEZONE_AMSTERDAM_BERLIN_BERN_ROME_STOLKHOLM_VIENNA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ARIZONA {
            get {
                return ResourceManager.GetString("TIMEZONE_ARIZONA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ASTANA_DHAKA {
            get {
                return ResourceManager.GetString("TIMEZONE_ASTANA_DHAKA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ATHENS_BUCHAREST {
            get {
                return ResourceManager.GetString("TIMEZONE_ATHENS_BUCHAREST", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ATLANTIC_TIME_CANADA {
            get {
                return ResourceManager.GetString("TIMEZONE_ATLANTIC_TIME_CANADA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_AUCKLAND_WELLINGTON {
            get {
                return ResourceManager.GetString("TIMEZONE_AUCKLAND_WELLINGTON", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_AZORES {
            get {
                return ResourceManager.GetString("TIMEZONE_AZORES", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BAGHDAD {
            get {
                return ResourceManager.GetString("TIMEZONE_BAGHDAD", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BAKU {
            get {
                return ResourceManager.GetString("TIMEZONE_BAKU", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BANGKOK_HANOI_JAKARTA {
            get {
                return ResourceManager.GetString("TIMEZONE_BANGKOK_HANOI_JAKARTA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BEIJING_CHONGQING_HONG_KONG_URUMQI {
            get {
                return ResourceManager.GetString("TIMEZONE_BEIJING_CHONGQING_HONG_KONG_URUMQI", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BEIRUT {
            get {
                return ResourceManager.GetString("TIMEZONE_BEIRUT", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BELGRADE_BRATISLAVA_BUDAPEST_LJUBLJANA_PRAGUE {
            get {
                return ResourceManager.GetString("TIMEZONE_BELGRADE_BRATISLAVA_BUDAPEST_LJUBLJANA_PRAGUE", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BOGOTA_LIMA_QUITO_RIO_BRANCO {
            get {
                return ResourceManager.GetString("TIMEZONE_BOGOTA_LIMA_QUITO_RIO_BRANCO", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BRASILIA {
            get {
                return ResourceManager.GetString("TIMEZONE_BRASILIA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BRISBANE {
            get {
                return ResourceManager.GetString("TIMEZONE_BRISBANE", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BRUSSELS_COPENHAGEN_MADRID_PARIS {
            get {
                return ResourceManager.GetString("TIMEZONE_BRUSSELS_COPENHAGEN_MADRID_PARIS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_BUENOS_AIRES {
            get {
                return ResourceManager.GetString("TIMEZONE_BUENOS_AIRES", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CAIRO {
            get {
                return ResourceManager.GetString("TIMEZONE_CAIRO", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CANBERRA_MELBOURNE_SYDNEY {
            get {
                return ResourceManager.GetString("TIMEZONE_CANBERRA_MELBOURNE_SYDNEY", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CAPE_VERDE_IS {
            get {
                return ResourceManager.GetString("TIMEZONE_CAPE_VERDE_IS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CARACAS {
            get {
                return ResourceManager.GetString("TIMEZONE_CARACAS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CASABLANCA {
            get {
                return ResourceManager.GetString("TIMEZONE_CASABLANCA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CAUCASUS_STANDARD_TIME {
            get {
                return ResourceManager.GetString("TIMEZONE_CAUCASUS_STANDARD_TIME", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CENTRAL_AMERICA {
            get {
                return ResourceManager.GetString("TIMEZONE_CENTRAL_AMERICA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CENTRAL_TIME_US_CANADA {
            get {
                return ResourceManager.GetString("TIMEZONE_CENTRAL_TIME_US_CANADA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CHENNAI_KOLKATA_MUMBAI_NEW_DELHI {
            get {
                return ResourceManager.GetString("TIMEZONE_CHENNAI_KOLKATA_MUMBAI_NEW_DELHI", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN {
            get {
                return ResourceManager.GetString("TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_NEW {
            get {
                return ResourceManager.GetString("TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_NEW", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_OLD {
            get {
                return ResourceManager.GetString("TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_OLD", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_DARWIN {
            get {
                return ResourceManager.GetString("TIMEZONE_DARWIN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_DUBLIN_EDINBURG_LISBON_LONDON {
            get {
                return ResourceManager.GetString("TIMEZONE_DUBLIN_EDINBURG_LISBON_LONDON", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_EASTERN_TIME_US_CANADA {
            get {
                return ResourceManager.GetString("TIMEZONE_EASTERN_TIME_US_CANADA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_EKATERINBURG {
            get {
                return ResourceManager.GetString("TIMEZONE_EKATERINBURG", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_FIJI_KAMCHATKA_MARSHALL_IS {
            get {
                return ResourceManager.GetString("TIMEZONE_FIJI_KAMCHATKA_MARSHALL_IS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GEORGETOWN {
            get {
                return ResourceManager.GetString("TIMEZONE_GEORGETOWN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GMT {
            get {
                return ResourceManager.GetString("TIMEZONE_GMT", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GREENLAND {
            get {
                return ResourceManager.GetString("TIMEZONE_GREENLAND", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY {
            get {
                return ResourceManager.GetString("TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_NEW {
            get {
                return ResourceManager.GetString("TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_NEW", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_OLD {
            get {
                return ResourceManager.GetString("TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_OLD", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_GUAM_PORT_MORESBY {
            get {
                return ResourceManager.GetString("TIMEZONE_GUAM_PORT_MORESBY", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_HARARE_PRETORIA {
            get {
                return ResourceManager.GetString("TIMEZONE_HARARE_PRETORIA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_HAWAII {
            get {
                return ResourceManager.GetString("TIMEZONE_HAWAII", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_HELSINKI_KYIV_RIGA_SOFIA_TALLINN_VILNIUS {
            get {
                return ResourceManager.GetString("TIMEZONE_HELSINKI_KYIV_RIGA_SOFIA_TALLINN_VILNIUS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_HOBART {
            get {
                return ResourceManager.GetString("TIMEZONE_HOBART", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_INDIANA_EAST {
            get {
                return ResourceManager.GetString("TIMEZONE_INDIANA_EAST", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_INTERNATIONAL_DATE_LINE_WEST {
            get {
                return ResourceManager.GetString("TIMEZONE_INTERNATIONAL_DATE_LINE_WEST", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_IRKUTSK_ULAAN_BATAAR {
            get {
                return ResourceManager.GetString("TIMEZONE_IRKUTSK_ULAAN_BATAAR", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ISLAMABAD_KARACHI {
            get {
                return ResourceManager.GetString("TIMEZONE_ISLAMABAD_KARACHI", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_ISTANBUL {
            get {
                return ResourceManager.GetString("TIMEZONE_ISTANBUL", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_JERUSALEM {
            get {
                return ResourceManager.GetString("TIMEZONE_JERUSALEM", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_KABUL {
            get {
                return ResourceManager.GetString("TIMEZONE_KABUL", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_KATHMANDU {
            get {
                return ResourceManager.GetString("TIMEZONE_KATHMANDU", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_KRASNOYARSK {
            get {
                return ResourceManager.GetString("TIMEZONE_KRASNOYARSK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_KUALA_LUMPUR_SINGAPORE {
            get {
                return ResourceManager.GetString("TIMEZONE_KUALA_LUMPUR_SINGAPORE", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_KUWAIT_RIYADH {
            get {
                return ResourceManager.GetString("TIMEZONE_KUWAIT_RIYADH", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_LAPAZ {
            get {
                return ResourceManager.GetString("TIMEZONE_LAPAZ", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_LA_PAZ_MAZATLAN {
            get {
                return ResourceManager.GetString("TIMEZONE_LA_PAZ_MAZATLAN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MAGADAN_SOLOMON_IS_NEW_CALEDONIA {
            get {
                return ResourceManager.GetString("TIMEZONE_MAGADAN_SOLOMON_IS_NEW_CALEDONIA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MANAUS {
            get {
                return ResourceManager.GetString("TIMEZONE_MANAUS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MIDATLANTIC {
            get {
                return ResourceManager.GetString("TIMEZONE_MIDATLANTIC", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MIDWAY_ISLAND_SAMOA {
            get {
                return ResourceManager.GetString("TIMEZONE_MIDWAY_ISLAND_SAMOA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MINSK {
            get {
                return ResourceManager.GetString("TIMEZONE_MINSK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MONROVIAREYKJAVIK {
            get {
                return ResourceManager.GetString("TIMEZONE_MONROVIAREYKJAVIK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MONTEVIDEO {
            get {
                return ResourceManager.GetString("TIMEZONE_MONTEVIDEO", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MOSCOW_ST_PETERSBURG_VOLGOGRAD {
            get {
                return ResourceManager.GetString("TIMEZONE_MOSCOW_ST_PETERSBURG_VOLGOGRAD", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_MOUNTAIN_TIME_US_CANADA {
            get {
                return ResourceManager.GetString("TIMEZONE_MOUNTAIN_TIME_US_CANADA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_NAIROBI {
            get {
                return ResourceManager.GetString("TIMEZONE_NAIROBI", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_NEWFOUNDLAND {
            get {
                return ResourceManager.GetString("TIMEZONE_NEWFOUNDLAND", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_NUKUALOFA {
            get {
                return ResourceManager.GetString("TIMEZONE_NUKUALOFA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_OSAKA_SAPPORO_TOKYO {
            get {
                return ResourceManager.GetString("TIMEZONE_OSAKA_SAPPORO_TOKYO", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_PACIFIC_TIME_US_CANADA {
            get {
                return ResourceManager.GetString("TIMEZONE_PACIFIC_TIME_US_CANADA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_PERTH {
            get {
                return ResourceManager.GetString("TIMEZONE_PERTH", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_PORT_LOUIS {
            get {
                return ResourceManager.GetString("TIMEZONE_PORT_LOUIS", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_SANTIAGO {
            get {
                return ResourceManager.GetString("TIMEZONE_SANTIAGO", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_SARAJEVO_SKOPJE_WARSAW_ZAGREB {
            get {
                return ResourceManager.GetString("TIMEZONE_SARAJEVO_SKOPJE_WARSAW_ZAGREB", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_SASKATCHEWAN {
            get {
                return ResourceManager.GetString("TIMEZONE_SASKATCHEWAN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_SEOUL {
            get {
                return ResourceManager.GetString("TIMEZONE_SEOUL", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_SRI_JAYAWARDENEPURA {
            get {
                return ResourceManager.GetString("TIMEZONE_SRI_JAYAWARDENEPURA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_TAIPEI {
            get {
                return ResourceManager.GetString("TIMEZONE_TAIPEI", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_TASHKENT {
            get {
                return ResourceManager.GetString("TIMEZONE_TASHKENT", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_TBILISI {
            get {
                return ResourceManager.GetString("TIMEZONE_TBILISI", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_TEHRAN {
            get {
                return ResourceManager.GetString("TIMEZONE_TEHRAN", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_TIJUANA_BAJA_CALIFORNIA {
            get {
                return ResourceManager.GetString("TIMEZONE_TIJUANA_BAJA_CALIFORNIA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_VLADIVOSTOK {
            get {
                return ResourceManager.GetString("TIMEZONE_VLADIVOSTOK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_WEST_CENTRAL_AFRICA {
            get {
                return ResourceManager.GetString("TIMEZONE_WEST_CENTRAL_AFRICA", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_WINDHOEK {
            get {
                return ResourceManager.GetString("TIMEZONE_WINDHOEK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_YAKUTSK {
            get {
                return ResourceManager.GetString("TIMEZONE_YAKUTSK", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_YANGON_RANGOON {
            get {
                return ResourceManager.GetString("TIMEZONE_YANGON_RANGOON", resourceCulture);
            }
        }
        
        internal static string TIMEZONE_YEREVAN {
            get {
                return ResourceManager.GetString("TIMEZONE_YEREVAN", resourceCulture);
            }
        }
        
        internal static string TWIN_BTN_ALRDY_PROGR {
            get {
                return ResourceManager.GetString("TWIN_BTN_ALRDY_PROGR", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Template {
            get {
                object obj = ResourceManager.GetObject("Template", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Trunk_Setup_Image {
            get {
                object obj = ResourceManager.GetObject("Trunk_Setup_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UPLOADFILES {
            get {
                return ResourceManager.GetString("UPLOADFILES", resourceCulture);
            }
        }
        
        internal static string USER_SETUP_GRID_NAME {
            get {
                return ResourceManager.GetString("USER_SETUP_GRID_NAME", resourceCulture);
            }
        }
        
        internal static string USE_SPACE_OR_SEMICOLON_AS_SEPERATOR {
            get {
                return ResourceManager.GetString("USE_SPACE_OR_SEMICOLON_AS_SEPERATOR", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap UnSelected_Task {
            get {
                object obj = ResourceManager.GetObject("UnSelected_Task", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UserControlip500 {
            get {
                object obj = ResourceManager.GetObject("UserControlip500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_Setup {
            get {
                object obj = ResourceManager.GetObject("User_Setup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_Setup_Image {
            get {
                object obj = ResourceManager.GetObject("User_Setup_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string sCompleteConfigurationUpdates {
            get {
                return ResourceManager.GetString("sCompleteConfigurationUpdates", resourceCulture);
            }
        }
        
        internal static string sConfigurationNotSaved {
            get {
                return ResourceManager.GetString("sConfigurationNotSaved", resourceCulture);
            }
        }
        
        internal static string sEditMACAddress {
            get {
                return ResourceManager.GetString("sEditMACAddress", resourceCulture);
            }
        }
        
        internal static string sEraseLoadedQuery {
            get {
                return ResourceManager.GetString("sEraseLoadedQuery", resourceCulture);
            }
        }
        
        internal static string sUnitExists {
            get {
                return ResourceManager.GetString("sUnitExists", resourceCulture);
            }
        }
        
        internal static string sValueNot0orBroadcast {
            get {
                return ResourceManager.GetString("sValueNot0orBroadcast", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap tick {
            get {
                object obj = ResourceManager.GetObject("tick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap treeview {
            get {
                object obj = ResourceManager.GetObject("treeview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
