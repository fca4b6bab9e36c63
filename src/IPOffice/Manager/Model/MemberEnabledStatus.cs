namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// State of a hunt group member.
    /// </summary>
    public enum MemberEnabledStatus
    {
        Off,
        On,
        Enabled,
        Intermediate
    }
}
