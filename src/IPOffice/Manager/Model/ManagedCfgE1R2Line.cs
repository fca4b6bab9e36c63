using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgE1R2Line record of the configuration.
    /// </summary>
    public class ManagedCfgE1R2Line : ManagedCfgLine
    {
        public int Country { get; set; }
    }
}
