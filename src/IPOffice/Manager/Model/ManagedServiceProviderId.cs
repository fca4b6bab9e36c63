namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ServiceProvider for a record field and its combo box.
    /// </summary>
    public class ManagedServiceProviderId : GenericEnumClass<ServiceProvider>
    {
    }
}
