namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MADMMExtnType values of the configuration model.
    /// </summary>
    public enum MADMMExtnType
    {
        Ascom,
        AscomIp401,
        Bharti
    }
}
