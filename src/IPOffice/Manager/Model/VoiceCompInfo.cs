namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of VoiceCompression for a record field and its combo box.
    /// </summary>
    public class VoiceCompInfo : GenericEnumClass<VoiceCompression>
    {
    }
}
