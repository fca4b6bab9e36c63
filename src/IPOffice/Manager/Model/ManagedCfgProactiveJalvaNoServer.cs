using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgProactiveJalvaNoServer record of the configuration.
    /// </summary>
    public class ManagedCfgProactiveJalvaNoServer : ManagedRecord
    {

    }
}
