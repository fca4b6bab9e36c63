namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// LineIPONtwkingLevel values of the configuration model.
    /// </summary>
    public enum LineIPONtwkingLevel
    {
        SCN,
        Is_Managed,
        NativeNetworking,
        ON
    }
}
