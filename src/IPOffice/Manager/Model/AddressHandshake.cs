namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AddressHandshake values of the configuration model.
    /// </summary>
    public enum AddressHandshake
    {
        WINK_START,
        AUTOMATIC,
        IMMEDIATE_START,
        DIAL_DELAY
    }
}
