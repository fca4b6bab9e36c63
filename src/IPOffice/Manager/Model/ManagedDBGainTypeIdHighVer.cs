namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of DBGain for a record field and its combo box.
    /// </summary>
    public class ManagedDBGainTypeIdHighVer : GenericEnumClass<DBGain>
    {
    }
}
