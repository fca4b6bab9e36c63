using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A time profile: the times at which routes and services are in force.
    /// </summary>
    public class ManagedCfgTimeProfile : ManagedRecord
    {
        public string Name { get; set; } = "";
        public ManagedCfgPartnerTimeProfile PartnerTimeProfile { get; set; }
        public ManagedTimeProfileStatesInfo TPState { get; set; } = new ManagedTimeProfileStatesInfo();
        public ArrayList TimeEntries { get; set; } = new ArrayList();
        public bool IsActiveTillNextInactive { get; set; }
        public bool IsInActiveTillNextActive { get; set; }
        public bool IsLatchActive { get; set; }
        public bool IsLatchInActive { get; set; }
        public bool IsTimedOperation { get; set; }
    }
}
