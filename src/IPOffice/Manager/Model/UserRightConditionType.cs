namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// When a user right condition applies.
    /// </summary>
    public enum UserRightConditionType
    {
        Default,
        Never
    }
}
