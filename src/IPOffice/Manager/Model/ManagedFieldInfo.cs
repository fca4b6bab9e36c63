using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Describes a field of a record by its property name.
    /// </summary>
    public class ManagedFieldInfo
    {
        public ManagedFieldInfo(string name, string displayName, bool hidden, bool isKey)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
