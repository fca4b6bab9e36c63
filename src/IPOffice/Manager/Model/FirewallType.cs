namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// FirewallType values of the configuration model.
    /// </summary>
    public enum FirewallType
    {
        NAT2WAY
    }
}
