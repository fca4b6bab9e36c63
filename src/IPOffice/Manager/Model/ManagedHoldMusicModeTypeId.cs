namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How hold music and recording are handled for a call.
    /// </summary>
    public class ManagedHoldMusicModeTypeId : GenericEnumClass<HoldMusicModeType>
    {
    }
}
