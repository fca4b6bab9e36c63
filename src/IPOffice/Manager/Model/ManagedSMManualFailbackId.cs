namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SMManualFailbackType for a record field and its combo box.
    /// </summary>
    public class ManagedSMManualFailbackId : GenericEnumClass<SMManualFailbackType>
    {
    }
}
