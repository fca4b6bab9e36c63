namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedE1R2SignallingType for a record field and its combo box.
    /// </summary>
    public class ManagedE1R2SignallingTypeInfo : GenericEnumClass<ManagedE1R2SignallingType>
    {
    }
}
