using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An operator (administrator) of the system and its permissions.
    /// </summary>
    public class ManagedCfgOperator
    {

    }
}
