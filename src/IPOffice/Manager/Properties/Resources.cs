/*
 * Exposes named text and image entries from the application's resources as static read-only
 * properties. Each getter passes its own key, spelled exactly like the property, together with the
 * shared resourceCulture value to ResourceManager. String getters return GetString's result
 * directly. A key missing from every searched resource set therefore yields null rather than an
 * exception, while an entry that is not a string makes GetString throw InvalidOperationException.
 * Bitmap getters fetch the entry with GetObject and cast it, which fails with InvalidCastException
 * for any other stored type. No getter keeps its result, so a change to resourceCulture or to the
 * UI culture takes effect on the very next read.
 */
namespace Galdevia.IPOffice.Manager.Properties {
    internal partial class Resources {
        
        /// <summary>
        /// Reads the USERRIGHTS entry for the culture held in resourceCulture. When that value is
        /// null, ResourceManager uses the current thread's CurrentUICulture instead. A
        /// culture-specific set that lacks the key falls back through its parent cultures to the
        /// neutral resources before null is returned.
        /// </summary>
        internal static string USERRIGHTS {
            get {
                // The literal must match the resource entry exactly. ResourceManager compares
                // names case-sensitively unless its IgnoreCase flag is set, so an entry stored as
                // "UserRights" would not be found and the getter would return null.
                return ResourceManager.GetString("USERRIGHTS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the USERRIGHTS prefix but is an unrelated key, because ResourceManager does no
        /// prefix matching. Removing this entry from the resource file leaves USERRIGHTS untouched
        /// and makes only this getter return null.
        /// </summary>
        internal static string USERRIGHTSTIMEPROFILE {
            get {
                return ResourceManager.GetString("USERRIGHTSTIMEPROFILE", resourceCulture);
            }
        }
        
        internal static string USERRIGHTSVIEW {
            get {
                return ResourceManager.GetString("USERRIGHTSVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each USERS_WITH_ key here has a USERS_WITHOUT_ counterpart further down, seven of each.
        /// The two sides are independent lookups, so a screen that shows both needs both entries
        /// translated for every culture it supports; otherwise the missing side alone falls back to
        /// the neutral text.
        /// </summary>
        internal static string USERS_WITH_MOBILE_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_MOBILE_LICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from USERS_WITH_MOBILE_LICENSE only in its middle segment. Both properties
        /// return string, so picking the wrong one compiles without error, and the distinction
        /// rests entirely on the key literal passed to GetString.
        /// </summary>
        internal static string USERS_WITH_MOBILITY_FEATURES_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_MOBILITY_FEATURES_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITH_OFFICE_WORKER_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_OFFICE_WORKER_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITH_ONEX_PORTAL_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_ONEX_PORTAL_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITH_POWER_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_POWER_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITH_RECEPTIONIST_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_RECEPTIONIST_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITH_TELEWORKER_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITH_TELEWORKER_LICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched afresh on every read, because nothing in this getter stores the returned string.
        /// Code that reads it inside a loop repeats the ResourceManager lookup each time. Reading
        /// it once before the loop gives the same text as long as neither resourceCulture nor the
        /// UI culture changes meanwhile.
        /// </summary>
        internal static string USERS_WITHOUT_MOBILE_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_MOBILE_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITHOUT_MOBILITY_FEATURES_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_MOBILITY_FEATURES_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITHOUT_OFFICE_WORKER_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_OFFICE_WORKER_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITHOUT_ONEX_PORTAL_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_ONEX_PORTAL_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITHOUT_POWER_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_POWER_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITHOUT_RECEPTIONIST_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_RECEPTIONIST_LICENSE", resourceCulture);
            }
        }
        
        internal static string USERS_WITHOUT_TELEWORKER_LICENSE {
            get {
                return ResourceManager.GetString("USERS_WITHOUT_TELEWORKER_LICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, this getter has no side effects beyond the lookup itself, so it can
        /// be read any number of times and in any order relative to the other properties.
        /// </summary>
        internal static string USESYSTEMFLASHHOOK {
            get {
                return ResourceManager.GetString("USESYSTEMFLASHHOOK", resourceCulture);
            }
        }
        
        internal static string USEUSERDATA {
            get {
                return ResourceManager.GetString("USEUSERDATA", resourceCulture);
            }
        }
        
        internal static string USINGVIEW {
            get {
                return ResourceManager.GetString("USINGVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four USPROVIDER keys are read one by one with no shared state between them. Adding
        /// or removing one of them in the resource file affects only its own property.
        /// </summary>
        internal static string USPROVIDERATANDT {
            get {
                return ResourceManager.GetString("USPROVIDERATANDT", resourceCulture);
            }
        }
        
        internal static string USPROVIDERLOCALTELCO {
            get {
                return ResourceManager.GetString("USPROVIDERLOCALTELCO", resourceCulture);
            }
        }
        
        internal static string USPROVIDERSPRINT {
            get {
                return ResourceManager.GetString("USPROVIDERSPRINT", resourceCulture);
            }
        }
        
        internal static string USPROVIDERWORLDCOM {
            get {
                return ResourceManager.GetString("USPROVIDERWORLDCOM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five USR_PASSWD_ entries are separate lookups. The text for one status can be
        /// translated or removed without touching the others, and a missing one surfaces as null
        /// wherever its text is displayed.
        /// </summary>
        internal static string USR_PASSWD_DISABLED {
            get {
                return ResourceManager.GetString("USR_PASSWD_DISABLED", resourceCulture);
            }
        }
        
        internal static string USR_PASSWD_ENABLED {
            get {
                return ResourceManager.GetString("USR_PASSWD_ENABLED", resourceCulture);
            }
        }
        
        internal static string USR_PASSWD_FORCE_NEW {
            get {
                return ResourceManager.GetString("USR_PASSWD_FORCE_NEW", resourceCulture);
            }
        }
        
        internal static string USR_PASSWD_LOCKED {
            get {
                return ResourceManager.GetString("USR_PASSWD_LOCKED", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOCKED is a prefix of LOCKED_TEMPORARY, but GetString matches whole names only. Reading
        /// USR_PASSWD_LOCKED never returns this entry's text, and the reverse holds too.
        /// </summary>
        internal static string USR_PASSWD_LOCKED_TEMPORARY {
            get {
                return ResourceManager.GetString("USR_PASSWD_LOCKED_TEMPORARY", resourceCulture);
            }
        }
        
        internal static string USR_PBX_NAME {
            get {
                return ResourceManager.GetString("USR_PBX_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null rather than throwing when UY is absent from both the resourceCulture set
        /// and its fallbacks. MissingManifestResourceException arises only when ResourceManager
        /// cannot locate any neutral resources at all.
        /// </summary>
        internal static string UY {
            get {
                return ResourceManager.GetString("UY", resourceCulture);
            }
        }
        
        internal static string UZ {
            get {
                return ResourceManager.GetString("UZ", resourceCulture);
            }
        }
        
        internal static string VA {
            get {
                return ResourceManager.GetString("VA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null rather than throwing when the key is absent, because GetObject yields null
        /// and the cast passes that null through unchanged. Code that uses the result should expect
        /// that case.
        /// </summary>
        internal static System.Drawing.Bitmap validate {
            get {
                // GetObject is used instead of GetString because this entry holds a non-string
                // value. Calling GetString on it would throw InvalidOperationException.
                object obj = ResourceManager.GetObject("validate", resourceCulture);
                // If the resource file stores this name as some other type, the cast throws
                // InvalidCastException at the first read. Nothing checks the type earlier, so the
                // error appears only when the property is first used, not when the class is
                // loaded.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Uses the same letters as the validate image above but a different case and type. The two
        /// are distinct entries, one read with GetString and the other with GetObject.
        /// </summary>
        internal static string VALIDATEKEY {
            get {
                return ResourceManager.GetString("VALIDATEKEY", resourceCulture);
            }
        }
        
        internal static string VALIDATING {
            get {
                return ResourceManager.GetString("VALIDATING", resourceCulture);
            }
        }
        
        internal static string VALIDATING_SOLUTION {
            get {
                return ResourceManager.GetString("VALIDATING_SOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Hands back the stored text unchanged. Any substitution of values into it is left to the
        /// code that reads the property.
        /// </summary>
        internal static string VALIDATION_ERRORS_FOUND_IN_CONFIG {
            get {
                return ResourceManager.GetString("VALIDATION_ERRORS_FOUND_IN_CONFIG", resourceCulture);
            }
        }
        
        internal static string VALIDATIONPROMPT {
            get {
                return ResourceManager.GetString("VALIDATIONPROMPT", resourceCulture);
            }
        }
        
        internal static string VALUE_MAC_IPADDR_INCORRECT_MSG {
            get {
                return ResourceManager.GetString("VALUE_MAC_IPADDR_INCORRECT_MSG", resourceCulture);
            }
        }
        
        internal static string VALUE_MS {
            get {
                return ResourceManager.GetString("VALUE_MS", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key present in the selected culture's set is returned from that set even when the
        /// neutral set also holds it. Fallback to parent cultures happens only for keys the more
        /// specific set lacks.
        /// </summary>
        internal static string VALUE_MUST_BE_LESS_THAN_LIMIT {
            get {
                return ResourceManager.GetString("VALUE_MUST_BE_LESS_THAN_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from VALUE_MAC_IPADDR_INCORRECT_MSG only in its middle segment, and the two keys
        /// are independent entries. Editing one message in the resource file does not change the
        /// other.
        /// </summary>
        internal static string VALUE_UUID_IPADDR_INCORRECT_MSG {
            get {
                return ResourceManager.GetString("VALUE_UUID_IPADDR_INCORRECT_MSG", resourceCulture);
            }
        }
        
        internal static string VC {
            get {
                return ResourceManager.GetString("VC", resourceCulture);
            }
        }
        
        internal static string VCM {
            get {
                return ResourceManager.GetString("VCM", resourceCulture);
            }
        }
        
        internal static string VCM_CARD {
            get {
                return ResourceManager.GetString("VCM_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read with GetObject and cast to Bitmap, whereas VCM and VCM_CARD are read as strings.
        /// Sharing a prefix creates no link between these entries in the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap VCMIMAGE {
            get {
                object obj = ResourceManager.GetObject("VCMIMAGE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VE {
            get {
                return ResourceManager.GetString("VE", resourceCulture);
            }
        }
        
        internal static string VERIFY_SEC_CFG {
            get {
                return ResourceManager.GetString("VERIFY_SEC_CFG", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes from the resource file under the VERSION key, not from assembly metadata.
        /// The getter reads nothing else.
        /// </summary>
        internal static string VERSION {
            get {
                return ResourceManager.GetString("VERSION", resourceCulture);
            }
        }
        
        internal static string VG {
            get {
                return ResourceManager.GetString("VG", resourceCulture);
            }
        }
        
        internal static string VI {
            get {
                return ResourceManager.GetString("VI", resourceCulture);
            }
        }
        
        internal static string VIA {
            get {
                return ResourceManager.GetString("VIA", resourceCulture);
            }
        }
        
        internal static string VIAHEADERDNSMATCH {
            get {
                return ResourceManager.GetString("VIAHEADERDNSMATCH", resourceCulture);
            }
        }
        
        internal static string VIDEO {
            get {
                return ResourceManager.GetString("VIDEO", resourceCulture);
            }
        }
        
        internal static string VIEW {
            get {
                return ResourceManager.GetString("VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies message text only. The getter inspects no VLAN data, and whatever the text says
        /// is decided by the resource entry for the active culture.
        /// </summary>
        internal static string VLAN_ENTRIES_NOT_VALID {
            get {
                return ResourceManager.GetString("VLAN_ENTRIES_NOT_VALID", resourceCulture);
            }
        }
        
        internal static string VLAN_NOT_PRESENT {
            get {
                return ResourceManager.GetString("VLAN_NOT_PRESENT", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap vm {
            get {
                object obj = ResourceManager.GetObject("vm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VM_LOCALE_UPD_INPROGRESS {
            get {
                return ResourceManager.GetString("VM_LOCALE_UPD_INPROGRESS", resourceCulture);
            }
        }
        
        internal static string VM_MODE_INTUITY {
            get {
                return ResourceManager.GetString("VM_MODE_INTUITY", resourceCulture);
            }
        }
        
        internal static string VM_MODE_IPOFFICE {
            get {
                return ResourceManager.GetString("VM_MODE_IPOFFICE", resourceCulture);
            }
        }
        
        internal static string VM_PIN_SECURITY_SETTINGS_DIFFERS {
            get {
                return ResourceManager.GetString("VM_PIN_SECURITY_SETTINGS_DIFFERS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property and key are lower-case with an underscore, unlike most keys here. The resource
        /// entry must carry the same spelling and case; otherwise GetObject yields null and the
        /// cast hands that null to the caller.
        /// </summary>
        internal static System.Drawing.Bitmap vmail_backup {
            get {
                object obj = ResourceManager.GetObject("vmail_backup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VMPORTS_MSG_VMPORTS_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("VMPORTS_MSG_VMPORTS_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in this getter keeps a reference to the returned Bitmap. Its lifetime, including
        /// any Dispose call, is therefore governed by the caller and by ResourceManager, not by
        /// this class.
        /// </summary>
        internal static System.Drawing.Bitmap VMPro {
            get {
                object obj = ResourceManager.GetObject("VMPro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VMS_COVER {
            get {
                return ResourceManager.GetString("VMS_COVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four VMSSCHEDULE entries (ALWAYS, DAY, NEVER and NIGHT) are separate keys. The
        /// getters impose no order or relation among them, so any ordering in a list built from
        /// them comes from the calling code.
        /// </summary>
        internal static string VMSSCHEDULEALWAYS {
            get {
                return ResourceManager.GetString("VMSSCHEDULEALWAYS", resourceCulture);
            }
        }
        
        internal static string VMSSCHEDULEDAY {
            get {
                return ResourceManager.GetString("VMSSCHEDULEDAY", resourceCulture);
            }
        }
        
        internal static string VMSSCHEDULENEVER {
            get {
                return ResourceManager.GetString("VMSSCHEDULENEVER", resourceCulture);
            }
        }
        
        internal static string VMSSCHEDULENIGHT {
            get {
                return ResourceManager.GetString("VMSSCHEDULENIGHT", resourceCulture);
            }
        }
        
        internal static string VN {
            get {
                return ResourceManager.GetString("VN", resourceCulture);
            }
        }
        
        internal static string VOICE {
            get {
                return ResourceManager.GetString("VOICE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the VOICEMAIL stem with many string keys below, but it is fetched with GetObject
        /// and its lower-case, underscored name cannot collide with VOICEMAIL at lookup time.
        /// </summary>
        internal static System.Drawing.Bitmap voice_mail {
            get {
                object obj = ResourceManager.GetObject("voice_mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Differs from VOICERECORDINGLIBRARY only by underscores, yet GetString treats the two as
        /// unrelated names. Editing the text of one in the resource file leaves the other
        /// unchanged.
        /// </summary>
        internal static string VOICE_RECORDING_LIBRARY {
            get {
                return ResourceManager.GetString("VOICE_RECORDING_LIBRARY", resourceCulture);
            }
        }
        
        internal static string VOICE_RECORDING_LIBRARY_AUTH {
            get {
                return ResourceManager.GetString("VOICE_RECORDING_LIBRARY_AUTH", resourceCulture);
            }
        }
        
        internal static string VOICECOMP {
            get {
                return ResourceManager.GetString("VOICECOMP", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL {
            get {
                return ResourceManager.GetString("VOICEMAIL", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL_CONDITIONS {
            get {
                return ResourceManager.GetString("VOICEMAIL_CONDITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        /// VOICEMAIL_ON and VOICEMAILON further down are separate entries behind separate
        /// properties. Swapping a reference from one to the other changes which text appears, and a
        /// translator must supply both for each culture.
        /// </summary>
        internal static string VOICEMAIL_ON {
            get {
                return ResourceManager.GetString("VOICEMAIL_ON", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL_PRO {
            get {
                return ResourceManager.GetString("VOICEMAIL_PRO", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL_RINGBACK {
            get {
                return ResourceManager.GetString("VOICEMAIL_RINGBACK", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL_RINGBACK_CONDITIONS {
            get {
                return ResourceManager.GetString("VOICEMAIL_RINGBACK_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL_TYPE {
            get {
                return ResourceManager.GetString("VOICEMAIL_TYPE", resourceCulture);
            }
        }
        
        internal static string VOICEMAIL_WARN {
            get {
                return ResourceManager.GetString("VOICEMAIL_WARN", resourceCulture);
            }
        }
        
        internal static string VOICEMAILAAMOVERSIP {
            get {
                return ResourceManager.GetString("VOICEMAILAAMOVERSIP", resourceCulture);
            }
        }
        
        internal static string VOICEMAILANALOGTRUNKMWI {
            get {
                return ResourceManager.GetString("VOICEMAILANALOGTRUNKMWI", resourceCulture);
            }
        }
        
        internal static string VOICEMAILCALLPILOT {
            get {
                return ResourceManager.GetString("VOICEMAILCALLPILOT", resourceCulture);
            }
        }
        
        internal static string VOICEMAILCODE {
            get {
                return ResourceManager.GetString("VOICEMAILCODE", resourceCulture);
            }
        }
        
        internal static string VOICEMAILCOLLECT {
            get {
                return ResourceManager.GetString("VOICEMAILCOLLECT", resourceCulture);
            }
        }
        
        internal static string VOICEMAILEMAIL {
            get {
                return ResourceManager.GetString("VOICEMAILEMAIL", resourceCulture);
            }
        }
        
        internal static string VOICEMAILEMAILMODE {
            get {
                return ResourceManager.GetString("VOICEMAILEMAILMODE", resourceCulture);
            }
        }
        
        internal static string VOICEMAILEMAILREADING {
            get {
                return ResourceManager.GetString("VOICEMAILEMAILREADING", resourceCulture);
            }
        }
        
        internal static string VOICEMAILESSENTIAL {
            get {
                return ResourceManager.GetString("VOICEMAILESSENTIAL", resourceCulture);
            }
        }
        
        internal static string VOICEMAILEXTERNALOVERSM {
            get {
                return ResourceManager.GetString("VOICEMAILEXTERNALOVERSM", resourceCulture);
            }
        }
        
        internal static string VOICEMAILGROUP {
            get {
                return ResourceManager.GetString("VOICEMAILGROUP", resourceCulture);
            }
        }
        
        internal static string VOICEMAILHELP {
            get {
                return ResourceManager.GetString("VOICEMAILHELP", resourceCulture);
            }
        }
        
        internal static string VOICEMAILINTEGRAL {
            get {
                return ResourceManager.GetString("VOICEMAILINTEGRAL", resourceCulture);
            }
        }
        
        internal static string VOICEMAILINTEGRALPRO {
            get {
                return ResourceManager.GetString("VOICEMAILINTEGRALPRO", resourceCulture);
            }
        }
        
        internal static string VOICEMAILLINE {
            get {
                return ResourceManager.GetString("VOICEMAILLINE", resourceCulture);
            }
        }
        
        internal static string VOICEMAILMMOVERSIP {
            get {
                return ResourceManager.GetString("VOICEMAILMMOVERSIP", resourceCulture);
            }
        }
        
        internal static string VOICEMAILNODE {
            get {
                return ResourceManager.GetString("VOICEMAILNODE", resourceCulture);
            }
        }
        
        internal static string VOICEMAILNONE {
            get {
                return ResourceManager.GetString("VOICEMAILNONE", resourceCulture);
            }
        }
        
        internal static string VOICEMAILOFF {
            get {
                return ResourceManager.GetString("VOICEMAILOFF", resourceCulture);
            }
        }
        
        internal static string VOICEMAILON {
            get {
                return ResourceManager.GetString("VOICEMAILON", resourceCulture);
            }
        }
        
        internal static string VOICEMAILPC {
            get {
                return ResourceManager.GetString("VOICEMAILPC", resourceCulture);
            }
        }
        
        internal static string VOICEMAILPCDISTRIBUTED {
            get {
                return ResourceManager.GetString("VOICEMAILPCDISTRIBUTED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only text. No rights check or user lookup happens in this getter, in keeping
        /// with every property here, which does nothing but call ResourceManager.
        /// </summary>
        internal static string VOICEMAILPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("VOICEMAILPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string VOICEMAILRECEPTION {
            get {
                return ResourceManager.GetString("VOICEMAILRECEPTION", resourceCulture);
            }
        }
        
        internal static string VOICEMAILREMOTEAUDIX {
            get {
                return ResourceManager.GetString("VOICEMAILREMOTEAUDIX", resourceCulture);
            }
        }
        
        internal static string VOICEMAILRINGBACK {
            get {
                return ResourceManager.GetString("VOICEMAILRINGBACK", resourceCulture);
            }
        }
        
        internal static string VOICEMAILRINGBACKOFF {
            get {
                return ResourceManager.GetString("VOICEMAILRINGBACKOFF", resourceCulture);
            }
        }
        
        internal static string VOICEMAILRINGBACKON {
            get {
                return ResourceManager.GetString("VOICEMAILRINGBACKON", resourceCulture);
            }
        }
        
        internal static string VOICEMAILRINGBACKPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("VOICEMAILRINGBACKPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string VOICEMAILUCM {
            get {
                return ResourceManager.GetString("VOICEMAILUCM", resourceCulture);
            }
        }
        
        internal static string VOICEPKTSIZE {
            get {
                return ResourceManager.GetString("VOICEPKTSIZE", resourceCulture);
            }
        }
        
        internal static string VOICERECORDINGLIBRARY {
            get {
                return ResourceManager.GetString("VOICERECORDINGLIBRARY", resourceCulture);
            }
        }
        
        /// <summary>
        /// VPN_ALLOWED and VPN_NOT_ALLOWED are looked up independently. Neither getter derives its
        /// text from the other, so each needs its own entry.
        /// </summary>
        internal static string VPN_ALLOWED {
            get {
                return ResourceManager.GetString("VPN_ALLOWED", resourceCulture);
            }
        }
        
        internal static string VPN_NOT_ALLOWED {
            get {
                return ResourceManager.GetString("VPN_NOT_ALLOWED", resourceCulture);
            }
        }
        
        internal static string VPNN_ICN {
            get {
                return ResourceManager.GetString("VPNN_ICN", resourceCulture);
            }
        }
        
        internal static string VPNN_INTERLINK {
            get {
                return ResourceManager.GetString("VPNN_INTERLINK", resourceCulture);
            }
        }
        
        internal static string VPNN_NATIVE {
            get {
                return ResourceManager.GetString("VPNN_NATIVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the string literal decides which entry is read; the property name has no effect on
        /// the lookup. Renaming a property changes nothing at run time, while changing the literal
        /// must be matched by the same key in the resource file.
        /// </summary>
        internal static string VPNN_NONE {
            get {
                return ResourceManager.GetString("VPNN_NONE", resourceCulture);
            }
        }
        
        internal static string VPNN_RESILIENT {
            get {
                return ResourceManager.GetString("VPNN_RESILIENT", resourceCulture);
            }
        }
        
        internal static string VU {
            get {
                return ResourceManager.GetString("VU", resourceCulture);
            }
        }
        
        internal static string WAITINGCALLSTEAL {
            get {
                return ResourceManager.GetString("WAITINGCALLSTEAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read through GetObject with resourceCulture, so a culture-specific resource file may
        /// supply a different image under WAN3. When it does, that image is returned in preference
        /// to the neutral one.
        /// </summary>
        internal static System.Drawing.Bitmap WAN3 {
            get {
                object obj = ResourceManager.GetObject("WAN3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WANPORT {
            get {
                return ResourceManager.GetString("WANPORT", resourceCulture);
            }
        }
        
        internal static string WANSERVICE {
            get {
                return ResourceManager.GetString("WANSERVICE", resourceCulture);
            }
        }
        
        internal static string WARMSTART {
            get {
                return ResourceManager.GetString("WARMSTART", resourceCulture);
            }
        }
        
        internal static string WARN_RESELLER_CHANGE {
            get {
                return ResourceManager.GetString("WARN_RESELLER_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed-case key is passed verbatim. The resource entry must carry exactly this
        /// spelling and casing, so altering the literal alone makes the getter return null.
        /// </summary>
        internal static string WARN_Speech_Langauge {
            get {
                return ResourceManager.GetString("WARN_Speech_Langauge", resourceCulture);
            }
        }
        
        internal static string WARN_ZANG_ENBL_FILE_URL_SYNC {
            get {
                return ResourceManager.GetString("WARN_ZANG_ENBL_FILE_URL_SYNC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case warning image and the WARNING_TEXT string below are different entries of
        /// different types, read with GetObject and GetString respectively.
        /// </summary>
        internal static System.Drawing.Bitmap warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WARNING_TEXT {
            get {
                return ResourceManager.GetString("WARNING_TEXT", resourceCulture);
            }
        }
        
        internal static string WAV_FILE {
            get {
                return ResourceManager.GetString("WAV_FILE", resourceCulture);
            }
        }
        
        internal static string WEBADMINISTRATION {
            get {
                return ResourceManager.GetString("WEBADMINISTRATION", resourceCulture);
            }
        }
        
        internal static string WEBLM_CLID_CHANGE_WARN_MSG {
            get {
                return ResourceManager.GetString("WEBLM_CLID_CHANGE_WARN_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        /// WEBLMPORT_EMPTY, WEBLMURL_EMPTY and WEBLMURN_EMPTY are three separate messages. Each
        /// getter supplies only text and examines no port or address value.
        /// </summary>
        internal static string WEBLMPORT_EMPTY {
            get {
                return ResourceManager.GetString("WEBLMPORT_EMPTY", resourceCulture);
            }
        }
        
        internal static string WEBLMURL_EMPTY {
            get {
                return ResourceManager.GetString("WEBLMURL_EMPTY", resourceCulture);
            }
        }
        
        internal static string WEBLMURN_EMPTY {
            get {
                return ResourceManager.GetString("WEBLMURN_EMPTY", resourceCulture);
            }
        }
        
        internal static string WEBMGNT {
            get {
                return ResourceManager.GetString("WEBMGNT", resourceCulture);
            }
        }
        
        internal static string WEBSERVICE {
            get {
                return ResourceManager.GetString("WEBSERVICE", resourceCulture);
            }
        }
        
        internal static string WEBSOCKET_CLIENT {
            get {
                return ResourceManager.GetString("WEBSOCKET_CLIENT", resourceCulture);
            }
        }
        
        internal static string WEBSOCKET_CONF_PWD_ERR {
            get {
                return ResourceManager.GetString("WEBSOCKET_CONF_PWD_ERR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns message text only; this getter takes no password and measures no length. Any
        /// number that appears in the message comes from the resource entry as written.
        /// </summary>
        internal static string WEBSOCKET_PWD_MIN_LEN_ERR {
            get {
                return ResourceManager.GetString("WEBSOCKET_PWD_MIN_LEN_ERR", resourceCulture);
            }
        }
        
        internal static string WEBSOCKET_SERVER {
            get {
                return ResourceManager.GetString("WEBSOCKET_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// WED and WEDNESDAY are separate entries, and neither is built from the other. A culture
        /// file that supplies one but not the other falls back for the missing key alone.
        /// </summary>
        internal static string WED {
            get {
                return ResourceManager.GetString("WED", resourceCulture);
            }
        }
        
        internal static string WEDNESDAY {
            get {
                return ResourceManager.GetString("WEDNESDAY", resourceCulture);
            }
        }
        
        internal static string WF {
            get {
                return ResourceManager.GetString("WF", resourceCulture);
            }
        }
        
        internal static string WHISPERPAGE {
            get {
                return ResourceManager.GetString("WHISPERPAGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// For the cast to succeed, the stored object must be a Bitmap, not just any Image
        /// subclass. A Metafile stored under this key, for example, would throw
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap WindowsXP2 {
            get {
                object obj = ResourceManager.GetObject("WindowsXP2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WINK_START {
            get {
                return ResourceManager.GetString("WINK_START", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both WINK_START and WINKSTART exist as properties, and each reads only its own literal.
        /// Code that switches from one to the other needs the second key filled in for every
        /// culture in use, or it will get fallback text or null.
        /// </summary>
        internal static string WINKSTART {
            get {
                return ResourceManager.GetString("WINKSTART", resourceCulture);
            }
        }
        
        internal static string WINSIPADDRESS {
            get {
                return ResourceManager.GetString("WINSIPADDRESS", resourceCulture);
            }
        }
        
        internal static string WIRELESS {
            get {
                return ResourceManager.GetString("WIRELESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Provides the wording only. No directories are compared here, and the property's result
        /// does not depend on any path.
        /// </summary>
        internal static string WORKDIR_BINDIR_MUSTNOTBESAME {
            get {
                return ResourceManager.GetString("WORKDIR_BINDIR_MUSTNOTBESAME", resourceCulture);
            }
        }
        
        internal static string WORKINGHOURSUSERRIGHTS {
            get {
                return ResourceManager.GetString("WORKINGHOURSUSERRIGHTS", resourceCulture);
            }
        }
        
        internal static string WRAP_UP_TIME {
            get {
                return ResourceManager.GetString("WRAP_UP_TIME", resourceCulture);
            }
        }
        
        internal static string WRAP_UP_TIME_CONDITIONS {
            get {
                return ResourceManager.GetString("WRAP_UP_TIME_CONDITIONS", resourceCulture);
            }
        }
        
        internal static string WRAPUPTIME {
            get {
                return ResourceManager.GetString("WRAPUPTIME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other PROVIDEDBYUSERRIGHT getters, it yields a string for display and carries
        /// no state of its own. Reading it has no effect on any user setting.
        /// </summary>
        internal static string WRAPUPTIMEPROVIDEDBYUSERRIGHT {
            get {
                return ResourceManager.GetString("WRAPUPTIMEPROVIDEDBYUSERRIGHT", resourceCulture);
            }
        }
        
        internal static string WRITEWITHIMMEDIATEREBOOT {
            get {
                return ResourceManager.GetString("WRITEWITHIMMEDIATEREBOOT", resourceCulture);
            }
        }
        
        internal static string WRITEWITHMERGE {
            get {
                return ResourceManager.GetString("WRITEWITHMERGE", resourceCulture);
            }
        }
        
        internal static string WRITEWITHREBOOTWHENFREE {
            get {
                return ResourceManager.GetString("WRITEWITHREBOOTWHENFREE", resourceCulture);
            }
        }
        
        internal static string WRITEWITHREBOOTWHENSCHEDULED {
            get {
                return ResourceManager.GetString("WRITEWITHREBOOTWHENSCHEDULED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from WRITEWITHREBOOTWHENSCHEDULED only by the trailing AT. GetString matches
        /// whole names, so neither entry can be returned in place of the other.
        /// </summary>
        internal static string WRITEWITHREBOOTWHENSCHEDULEDAT {
            get {
                return ResourceManager.GetString("WRITEWITHREBOOTWHENSCHEDULEDAT", resourceCulture);
            }
        }
        
        internal static string WS {
            get {
                return ResourceManager.GetString("WS", resourceCulture);
            }
        }
        
        internal static string WS_HTTPS_PORT_CHANGE_WARNING {
            get {
                return ResourceManager.GetString("WS_HTTPS_PORT_CHANGE_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four WSA_ getters (ACCESSIBLE, NOACCESS, READACCESS and WRITEACCESS) return text
        /// only. They grant, check or record no access.
        /// </summary>
        internal static string WSA_ACCESSIBLE {
            get {
                return ResourceManager.GetString("WSA_ACCESSIBLE", resourceCulture);
            }
        }
        
        internal static string WSA_NOACCESS {
            get {
                return ResourceManager.GetString("WSA_NOACCESS", resourceCulture);
            }
        }
        
        internal static string WSA_READACCESS {
            get {
                return ResourceManager.GetString("WSA_READACCESS", resourceCulture);
            }
        }
        
        internal static string WSA_WRITEACCESS {
            get {
                return ResourceManager.GetString("WSA_WRITEACCESS", resourceCulture);
            }
        }
        
        internal static string XCH_AGGRESSIVE {
            get {
                return ResourceManager.GetString("XCH_AGGRESSIVE", resourceCulture);
            }
        }
        
        internal static string XCH_MAIN {
            get {
                return ResourceManager.GetString("XCH_MAIN", resourceCulture);
            }
        }
        
        internal static string XDIRECTORY {
            get {
                return ResourceManager.GetString("XDIRECTORY", resourceCulture);
            }
        }
        
        internal static string XM24X1 {
            get {
                return ResourceManager.GetString("XM24X1", resourceCulture);
            }
        }
        
        internal static string XM24X2 {
            get {
                return ResourceManager.GetString("XM24X2", resourceCulture);
            }
        }
        
        internal static string XML_FILTER {
            get {
                return ResourceManager.GetString("XML_FILTER", resourceCulture);
            }
        }
        
        internal static string XMPPGROUP {
            get {
                return ResourceManager.GetString("XMPPGROUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as a plain string. Its letters and digits are not parsed, and any other
        /// entry with a similar name is an unrelated lookup.
        /// </summary>
        internal static string XT4300 {
            get {
                return ResourceManager.GetString("XT4300", resourceCulture);
            }
        }
        
        internal static string XT7100 {
            get {
                return ResourceManager.GetString("XT7100", resourceCulture);
            }
        }
        
        internal static string YE {
            get {
                return ResourceManager.GetString("YE", resourceCulture);
            }
        }
        
        internal static string YT {
            get {
                return ResourceManager.GetString("YT", resourceCulture);
            }
        }
        
        internal static string ZA {
            get {
                return ResourceManager.GetString("ZA", resourceCulture);
            }
        }
        
        internal static string ZERO_SUPPRESSION {
            get {
                return ResourceManager.GetString("ZERO_SUPPRESSION", resourceCulture);
            }
        }
        
        internal static string ZHH {
            get {
                return ResourceManager.GetString("ZHH", resourceCulture);
            }
        }
        
        internal static string ZHI {
            get {
                return ResourceManager.GetString("ZHI", resourceCulture);
            }
        }
        
        internal static string ZM {
            get {
                return ResourceManager.GetString("ZM", resourceCulture);
            }
        }
        
        /// <summary>
        /// ZONE is a prefix of ZONENAME, yet the lookup compares whole keys, so this getter never
        /// returns the ZONENAME text.
        /// </summary>
        internal static string ZONE {
            get {
                return ResourceManager.GetString("ZONE", resourceCulture);
            }
        }
        
        internal static string ZONENAME {
            get {
                return ResourceManager.GetString("ZONENAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Performs a fresh lookup on every get, like the others. Under ResourceManager's culture
        /// fallback, a culture whose file lacks ZW receives the neutral text, and the result is
        /// null only if the neutral set lacks it too.
        /// </summary>
        internal static string ZW {
            get {
                return ResourceManager.GetString("ZW", resourceCulture);
            }
        }
    }
}
