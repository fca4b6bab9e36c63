using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgS0Line record of the configuration.
    /// </summary>
    public class ManagedCfgS0Line : ManagedCfgLine
    {

    }
}
