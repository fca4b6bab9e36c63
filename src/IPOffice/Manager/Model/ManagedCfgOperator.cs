using Galdevia.IPOffice.SecurityManager;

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

        /// <summary>What the operator may do with records of a type: an administrator may create and delete them all.</summary>
        public PermissionInfo get_Permission(ManagedRecord.ManagedRecordType type)
        {
            bool administrator = Group == OperatorGroup.Administrator;
            return new PermissionInfo { CanNew = administrator, CanDelete = administrator };
        }
    }
}
