namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SpecialPlan values of the configuration model.
    /// </summary>
    public enum SpecialPlan
    {
    }
}
