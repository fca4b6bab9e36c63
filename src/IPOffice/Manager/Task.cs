using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A task of an admin tasks setup: its name, place, page type and setup.
    /// </summary>
    public class Task
    {
        public Task(string name, int index, Type type, Setup setup)
        {
            Name = name;
            Index = index;
            Type = type;
            Setup = setup;
        }

        public string Name { get; set; }
        public int Index { get; set; }
        public Type Type { get; set; }
        public Setup Setup { get; set; }
    }
}
