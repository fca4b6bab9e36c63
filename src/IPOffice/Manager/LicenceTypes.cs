namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kinds of licence a key can hold; a key that is not recognised has none.
    /// </summary>
    public enum LicenceTypes
    {
        NotRecognised,
        PLDSServerIdentity,
        PLDSRemoteServerIdentity
    }
}
