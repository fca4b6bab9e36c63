namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kind of voicemail of the system.
    /// </summary>
    public class VoicemailTypeInfo : GenericEnumClass<mVoicemailType>
    {
    }
}
