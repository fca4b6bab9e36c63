namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Twinning of a user.
    /// </summary>
    public enum TwinningType
    {
        NOT_ENABLED,
        Internal,
        TWINNED_MOBILE
    }
}
