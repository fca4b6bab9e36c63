namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// IKEHashType values of the configuration model.
    /// </summary>
    public enum IKEHashType
    {
        HMACSHA
    }
}
