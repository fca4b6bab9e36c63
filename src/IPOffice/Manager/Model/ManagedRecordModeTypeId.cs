namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of RecordModeType for a record field and its combo box.
    /// </summary>
    public class ManagedRecordModeTypeId : GenericEnumClass<RecordModeType>
    {
    }
}
