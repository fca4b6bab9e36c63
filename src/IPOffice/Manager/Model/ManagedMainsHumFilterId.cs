namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AnalogueMainsHumFilter for a record field and its combo box.
    /// </summary>
    public class ManagedMainsHumFilterId : GenericEnumClass<AnalogueMainsHumFilter>
    {
    }
}
