using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The empty configuration that stands in while no real configuration is open; it is never validated, saved or sent.
    /// </summary>
    public class DummyManagedCfgSystem : ManagedCfgSystem
    {
    }
}
