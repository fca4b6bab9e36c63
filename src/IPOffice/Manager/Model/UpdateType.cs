namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The point of an edit at which a list of records is handed back to the configuration.
    /// </summary>
    public enum UpdateType
    {
        POST_CLONE
    }
}
