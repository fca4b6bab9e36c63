namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgProactiveJalvaNoServer record.
    /// </summary>
    public class ManagedCfgProactiveJalvaNoServer : ManagedRecord
    {
    }
}
