using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kind of voicemail of the system.
    /// </summary>
    public class VoicemailTypeInfo : GenericEnumClass<mVoicemailType>
    {
        /// <summary>The value held.</summary>
        public new mVoicemailType Value
        {
            get { return Native; }
        }
    }
}
