using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgIPOLine record of the configuration.
    /// </summary>
    public class ManagedCfgIPOLine : ManagedCfgVoIPLine
    {
        public string GatewayAddress { get; set; }
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && System.Linq.Enumerable.SequenceEqual(GetGuidValueAsByteArray(), other.GetGuidValueAsByteArray());
        }
        public ManagedVoiceNetworkingTypeInfo IPOVoiceNetworking { get; set; }
        public string Password { get; set; }
        public string RemoteSystemName { get; set; }
        public MEDIASecurityTypeId Security { get; set; }
        public string SupportsFallback { get; set; }
    }
}
