namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The transport security of an IP Office line between two systems.
    /// </summary>
    public enum LineIPOSecurityLevel
    {
        Preferred,
        Secured
    }
}
