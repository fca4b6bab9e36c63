using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgVLAN record of the configuration.
    /// </summary>
    public class ManagedCfgVLAN : ManagedRecord
    {
        public string Name { get; set; }
    }
}
