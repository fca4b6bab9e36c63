namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of UnitOpModeType for a record field and its combo box.
    /// </summary>
    public class UnitOpModeTypeInfo : GenericEnumClass<UnitOpModeType>
    {
    }
}
