namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// LineNamePriorityId values of the configuration model.
    /// </summary>
    public enum LineNamePriorityId
    {
    }
}
