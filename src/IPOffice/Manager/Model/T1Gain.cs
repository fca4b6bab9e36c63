namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// T1Gain values of the configuration model.
    /// </summary>
    public enum T1Gain
    {
    }
}
