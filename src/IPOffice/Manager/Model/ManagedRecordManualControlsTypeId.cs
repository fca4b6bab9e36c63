namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of RecordManualControlsType for a record field and its combo box.
    /// </summary>
    public class ManagedRecordManualControlsTypeId : GenericEnumClass<RecordManualControlsType>
    {
        /// <summary>The value held.</summary>
        public new RecordManualControlsType Value
        {
            get { return Native; }
        }
    }
}
