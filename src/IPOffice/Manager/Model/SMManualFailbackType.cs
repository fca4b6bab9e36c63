namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SMManualFailbackType values of the configuration model.
    /// </summary>
    public enum SMManualFailbackType
    {
        DISABLED
    }
}
