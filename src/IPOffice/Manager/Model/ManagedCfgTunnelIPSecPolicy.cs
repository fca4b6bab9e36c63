using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgTunnelIPSecPolicy record of the configuration.
    /// </summary>
    public class ManagedCfgTunnelIPSecPolicy : ManagedCfgTunnel
    {
        public IKEHashTypeInfo Authentication { get; set; }
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgTunnelIPSecPolicy Clone()
        {
            return (ManagedCfgTunnelIPSecPolicy)base.Clone();
        }
        public DHGroupTypeInfo DHGroup { get; set; }
        public IKECipherTypeInfo Encryption { get; set; }
        public IKEexchangeTypeInfo ExchangeType { get; set; }
        public IPSecHashTypeInfo IPSecAuthentication { get; set; }
        public IPSecCipherTypeInfo IPSecEncryption { get; set; }
        public int IPSecLife { get; set; }
        public LifeTypeInfo IPSecLifeType { get; set; }
        public IPSecProtTypeInfo IPSecProtocol { get; set; }
        public DHGroupTypeInfo IPsecDHGroup { get; set; }
        public int Life { get; set; }
        public LifeTypeInfo LifeType { get; set; }
        public string LocalEndpointIPAddress { get; set; }
        public string LocalIPAddress { get; set; }
        public string LocalIPMask { get; set; }
        public string Name { get; set; }
        public bool PFS { get; set; }
        public string RemoteEndpointIPAddress { get; set; }
        public string RemoteIPAddress { get; set; }
        public string RemoteIPMask { get; set; }
        public string SharedSecret { get; set; }
    }
}
