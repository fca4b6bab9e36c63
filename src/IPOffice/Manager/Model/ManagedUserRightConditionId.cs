namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// When a user right applies.
    /// </summary>
    public class ManagedUserRightConditionId : GenericEnumClass<UserRightConditionType>
    {
        public ManagedUserRightConditionId()
        {
        }

        public ManagedUserRightConditionId(UserRightConditionType type)
        {
            Native = type;
        }
    }
}
