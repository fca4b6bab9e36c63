namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How an IP endpoint is licensed, as a record field holds it.
    /// </summary>
    public class ManagedIPEndPointLicence : GenericEnumClass<IPEndPointLicence>
    {
    }
}
