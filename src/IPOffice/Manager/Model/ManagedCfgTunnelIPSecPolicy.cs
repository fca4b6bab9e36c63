using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An IPSec tunnel policy (IKE and IPSec settings).
    /// </summary>
    public class ManagedCfgTunnelIPSecPolicy : ManagedCfgTunnel
    {
        public IKEHashTypeInfo Authentication { get; set; } = new IKEHashTypeInfo();
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgTunnelIPSecPolicy Clone()
        {
            return (ManagedCfgTunnelIPSecPolicy)base.Clone();
        }
        public DHGroupTypeInfo DHGroup { get; set; } = new DHGroupTypeInfo();
        public IKECipherTypeInfo Encryption { get; set; } = new IKECipherTypeInfo();
        public IKEexchangeTypeInfo ExchangeType { get; set; } = new IKEexchangeTypeInfo();
        public IPSecHashTypeInfo IPSecAuthentication { get; set; } = new IPSecHashTypeInfo();
        public IPSecCipherTypeInfo IPSecEncryption { get; set; } = new IPSecCipherTypeInfo();
        public int IPSecLife { get; set; }
        public LifeTypeInfo IPSecLifeType { get; set; } = new LifeTypeInfo();
        public IPSecProtTypeInfo IPSecProtocol { get; set; } = new IPSecProtTypeInfo();
        public DHGroupTypeInfo IPsecDHGroup { get; set; } = new DHGroupTypeInfo();
        public int Life { get; set; }
        public LifeTypeInfo LifeType { get; set; } = new LifeTypeInfo();
        public string LocalEndpointIPAddress { get; set; } = "";
        public string LocalIPAddress { get; set; } = "";
        public string LocalIPMask { get; set; } = "";
        public string Name { get; set; } = "";
        public bool PFS { get; set; }
        public string RemoteEndpointIPAddress { get; set; } = "";
        public string RemoteIPAddress { get; set; } = "";
        public string RemoteIPMask { get; set; } = "";
        public string SharedSecret { get; set; } = "";
    }
}
