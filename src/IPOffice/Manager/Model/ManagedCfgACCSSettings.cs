using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgACCSSettings record of the configuration.
    /// </summary>
    public class ManagedCfgACCSSettings : ManagedRecord
    {
        public string CCMAPassword { get; set; }
        public string CCMAUrl { get; set; }
        public string CCMAUsername { get; set; }
    }
}
