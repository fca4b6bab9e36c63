using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A SIP extension.
    /// </summary>
    public class ManagedCfgExtnSIP : ManagedCfgExtnDS
    {
        public bool ForceAuthentication { get; set; }
        public ManagedCfgT38Fax T38FaxFields { get; set; } = new ManagedCfgT38Fax();
        public ManagedCfgVoIP Voip { get; set; } = new ManagedCfgVoIP();
    }
}
