using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A directory entry: a name and number for dialling by name and speed dials.
    /// </summary>
    public class ManagedCfgDirectory : ManagedRecord
    {
        public ManagedCfgDirectory()
        {
        }

        public ManagedCfgDirectory(ManagedCfgSystem system) : base(system)
        {
        }

        public string Name { get; set; } = "";
        public string Number { get; set; } = "";
        public uint SpeedDial { get; set; }
        public string KName { get; set; } = "";
    }
}
