namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of WANMode for a record field and its combo box.
    /// </summary>
    public class WANModeInfo : GenericEnumClass<WANMode>
    {
    }
}
