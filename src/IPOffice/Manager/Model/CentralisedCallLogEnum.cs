namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Centralised call logging setting of a user.
    /// </summary>
    public enum CentralisedCallLogEnum
    {
        None,
        Off,
        On
    }
}
