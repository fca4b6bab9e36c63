namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of TrunkType for a record field and its combo box.
    /// </summary>
    public class ManagedTrunkTypeId : GenericEnumClass<TrunkType>
    {
    }
}
