namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The features a licence file grants by count.
    /// </summary>
    public enum PLDSLicenceID
    {
        BRANCH_NATIVE_STATIONS,
        BRANCH_SURVIVABLE_STATIONS
    }
}
