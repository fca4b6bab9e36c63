namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgSysLog record.
    /// </summary>
    public class ManagedCfgSysLog : ManagedRecord
    {
    }
}
