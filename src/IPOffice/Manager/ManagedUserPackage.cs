namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A user's assigned package, as a record field holds it.
    /// </summary>
    public class ManagedUserPackage : GenericEnumClass<UserPackage>
    {
        public ManagedUserPackage()
        {
        }

        public ManagedUserPackage(UserPackage type)
        {
            Native = type;
        }

        public UserPackage Type
        {
            get { return Native; }
        }
    }
}
