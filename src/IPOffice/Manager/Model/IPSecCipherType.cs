namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// IPSecCipherType values of the configuration model.
    /// </summary>
    public enum IPSecCipherType
    {
        AES128
    }
}
