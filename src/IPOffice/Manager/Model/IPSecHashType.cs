namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// IPSecHashType values of the configuration model.
    /// </summary>
    public enum IPSecHashType
    {
        SHA1
    }
}
