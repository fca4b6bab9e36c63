namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AnalogueImpedanceType for a record field and its combo box.
    /// </summary>
    public class ManagedImpedanceTypeId : GenericEnumClass<AnalogueImpedanceType>
    {
    }
}
