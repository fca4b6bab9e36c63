namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Settings of the configuration: the ManagedCfgApplicationDeploymentSettings record.
    /// </summary>
    public class ManagedCfgApplicationDeploymentSettings : ManagedRecord
    {
        public string DeploymentBusinessPartnerId { get; set; } = "";
        public string DeploymentURL { get; set; } = "";
        public bool EnableApplicationDeployment { get; set; }
    }
}
