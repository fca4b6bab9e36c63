namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AnalogueTrunkType for a record field and its combo box.
    /// </summary>
    public class ManagedAnalogueTrunkTypeId : GenericEnumClass<AnalogueTrunkType>
    {
    }
}
