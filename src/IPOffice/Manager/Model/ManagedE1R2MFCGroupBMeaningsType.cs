namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedE1R2MFCGroupBMeaningsType values of the configuration model.
    /// </summary>
    public enum ManagedE1R2MFCGroupBMeaningsType
    {
    }
}
