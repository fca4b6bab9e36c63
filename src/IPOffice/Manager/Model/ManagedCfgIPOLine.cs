namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An IP Office (SCN) line to another system.
    /// </summary>
    public class ManagedCfgIPOLine : ManagedCfgVoIPLine
    {
        public string GatewayAddress { get; set; } = "";
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && System.Linq.Enumerable.SequenceEqual(GetGuidValueAsByteArray(), other.GetGuidValueAsByteArray());
        }
        public ManagedVoiceNetworkingTypeInfo IPOVoiceNetworking { get; set; } = new ManagedVoiceNetworkingTypeInfo();
        public string Password { get; set; } = "";
        public string RemoteSystemName { get; set; } = "";
        public MEDIASecurityTypeId Security { get; set; } = new MEDIASecurityTypeId();
        public bool SupportsFallback { get; set; }
        public LineIPOSecurityLevel TransportSecurity { get; set; }
    }
}
