namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of T1Gain for a record field and its combo box.
    /// </summary>
    public class ManagedT1GainTypeId : GenericEnumClass<T1Gain>
    {
    }
}
