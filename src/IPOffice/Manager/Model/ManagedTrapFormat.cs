namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of TrapFormat for a record field and its combo box.
    /// </summary>
    public class ManagedTrapFormat : GenericEnumClass<TrapFormat>
    {
    }
}
