namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// H323ClientsTlsConnection_Enum values of the configuration model.
    /// </summary>
    public enum H323ClientsTlsConnection_Enum
    {
        ENABLE,
        OPTIONAL,
        REQUIRED
    }
}
