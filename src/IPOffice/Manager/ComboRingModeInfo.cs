namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A hunt group ring mode as the groups grid lists it.
    /// </summary>
    public class ComboRingModeInfo : GenericEnumClass<ComboRingMode>
    {
    }
}
