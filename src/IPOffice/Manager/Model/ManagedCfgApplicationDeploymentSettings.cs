using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgApplicationDeploymentSettings record of the configuration.
    /// </summary>
    public class ManagedCfgApplicationDeploymentSettings : ManagedRecord
    {
        public string DeploymentBusinessPartnerId { get; set; }
        public string DeploymentURL { get; set; }
        public bool EnableApplicationDeployment { get; set; }
    }
}
