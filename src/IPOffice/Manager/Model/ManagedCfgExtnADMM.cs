using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgExtnADMM record of the configuration.
    /// </summary>
    public class ManagedCfgExtnADMM : ManagedCfgExtn
    {
        public ulong AdmmIpei { get; set; }
        public ManagedADMMExtnType AdmmType { get; set; } = new ManagedADMMExtnType();
        public bool AdmmUseHandsetConfig { get; set; }
        public int RemoteLineNumber { get; set; }
    }
}
