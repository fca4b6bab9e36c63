namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An entry of the system's licence file, as the system reports it.
    /// </summary>
    public class ManagedCfgLicencePLDS : ManagedCfgLicence
    {
    }
}
