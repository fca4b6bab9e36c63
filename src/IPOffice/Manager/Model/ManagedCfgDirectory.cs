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

        /// <summary>Makes the entry one of the user's own (T3) directory entries.</summary>
        public void AssignToT3User(ManagedCfgUser user)
        {
            if (!user.T3DirectoryEntries.Contains(this))
            {
                user.T3DirectoryEntries.Add(this);
            }
        }
    }
}
