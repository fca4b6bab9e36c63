namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The SRTP crypto suites, as indexes of a media security crypto suite list.
    /// </summary>
    public enum CryptoSuiteSRTP
    {
        AES_CM_128_HMAC_SHA1_80,
        AES_CM_128_HMAC_SHA1_32
    }
}
