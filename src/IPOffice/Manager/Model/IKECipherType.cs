namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// IKECipherType values of the configuration model.
    /// </summary>
    public enum IKECipherType
    {
        AES128
    }
}
