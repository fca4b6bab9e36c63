using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgSysLog record of the configuration.
    /// </summary>
    public class ManagedCfgSysLog : ManagedRecord
    {

    }
}
