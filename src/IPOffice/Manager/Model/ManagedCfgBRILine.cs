using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgBRILine record of the configuration.
    /// </summary>
    public class ManagedCfgBRILine : ManagedCfgLine
    {

    }
}
