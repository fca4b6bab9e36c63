namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of SysTrapSeverity for a record field and its combo box.
    /// </summary>
    public class ManagedSysTrapSeverity : GenericEnumClass<SysTrapSeverity>
    {
    }
}
