using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgT38Fax record of the configuration.
    /// </summary>
    public class ManagedCfgT38Fax : ManagedRecord
    {

    }
}
