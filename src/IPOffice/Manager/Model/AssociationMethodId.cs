namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AssociationMethodId values of the configuration model.
    /// </summary>
    public enum AssociationMethodId
    {
    }
}
