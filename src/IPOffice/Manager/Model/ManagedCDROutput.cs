namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of CDRROutputEnum for a record field and its combo box.
    /// </summary>
    public class ManagedCDROutput : GenericEnumClass<CDRROutputEnum>
    {
    }
}
