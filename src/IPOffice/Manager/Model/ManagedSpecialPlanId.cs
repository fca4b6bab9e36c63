namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SpecialPlan for a record field and its combo box.
    /// </summary>
    public class ManagedSpecialPlanId : GenericEnumClass<SpecialPlan>
    {
    }
}
