namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// MFaxTransport values of the configuration model.
    /// </summary>
    public enum MFaxTransport
    {
    }
}
