namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The action of an auto attendant menu key.
    /// </summary>
    public class AutoAttActionTypeInfo : GenericEnumClass<AutoAttActionTypeInfo.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            NOT_DEFINED,
            DIALBYNAME,
            TRANSFERTOAUTOATTENDANT,
            TRANSFERTOEMERGENCYGREETING,
            REPLAYGREETING,
            BLINDTRANSFER,
            DIALBYNUMBER,
            PEAA,
            VOICEMAILCOLLECT
        }
    }
}
