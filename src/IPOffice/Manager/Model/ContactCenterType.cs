namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Kind of contact centre application the system works with.
    /// </summary>
    public enum ContactCenterType
    {
        None,
        EA
    }
}
