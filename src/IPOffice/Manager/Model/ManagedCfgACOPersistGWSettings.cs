using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgACOPersistGWSettings record of the configuration.
    /// </summary>
    public class ManagedCfgACOPersistGWSettings : ManagedRecord
    {
        public string AcoPersistantGwURL { get; set; }
        public int AcoPollingTime { get; set; }
        public bool EnablePersitantGw { get; set; }
    }
}
