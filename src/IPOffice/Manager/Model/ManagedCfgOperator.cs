namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An operator (administrator) of the system: its name and the group that gives its permissions.
    /// </summary>
    public class ManagedCfgOperator
    {
        private ManagedCfgOperator()
        {
        }

        public ManagedCfgOperator(ManagedCfgSystem system, string name, OperatorGroup group)
        {
            Name = name;
            Group = group;
        }

        public string Name { get; set; }
        public OperatorGroup Group { get; set; }
    }
}
