namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ACO values of the configuration model.
    /// </summary>
    public enum ACO
    {
        ACO_AUTOSUGGEST,
        ACO_UPDOWNKEYDROPSLIST
    }
}
