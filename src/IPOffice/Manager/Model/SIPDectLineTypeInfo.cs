namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// SIPDectLineTypeInfo values of the configuration model.
    /// </summary>
    public enum SIPDectLineTypeInfo
    {
        None,
        D200,
        D100,
        DECT
    }
}
