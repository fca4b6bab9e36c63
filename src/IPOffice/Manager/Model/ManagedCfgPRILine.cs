using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgPRILine record of the configuration.
    /// </summary>
    public class ManagedCfgPRILine : ManagedCfgLine
    {

    }
}
