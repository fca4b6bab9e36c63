namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SIPDectLineTypeInfo for a record field and its combo box.
    /// </summary>
    public class ManagedSIPDectLineTypeInfo : GenericEnumClass<SIPDectLineTypeInfo>
    {
    }
}
