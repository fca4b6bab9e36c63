namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// When voicemail answers the calls of a route.
    /// </summary>
    public class ManagedVMSSchedule : GenericEnumClass<MVMSSchedule>
    {
    }
}
