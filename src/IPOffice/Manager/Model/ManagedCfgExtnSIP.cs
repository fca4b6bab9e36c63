using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgExtnSIP record of the configuration.
    /// </summary>
    public class ManagedCfgExtnSIP : ManagedCfgExtn
    {
        public ArrayList CentralizedDDINumber { get; set; } = new ArrayList();
        public bool ForceAuthentication { get; set; }
        public ManagedCfgT38Fax T38FaxFields { get; set; } = new ManagedCfgT38Fax();
        public ManagedCfgVoIP Voip { get; set; } = new ManagedCfgVoIP();
    }
}
