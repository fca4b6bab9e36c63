namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MMaxFaxRate for a record field and its combo box.
    /// </summary>
    public class ManagedMaxFaxRate : GenericEnumClass<MMaxFaxRate>
    {
    }
}
