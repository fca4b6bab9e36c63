namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MMaxFaxRate values of the configuration model.
    /// </summary>
    public enum MMaxFaxRate
    {
    }
}
