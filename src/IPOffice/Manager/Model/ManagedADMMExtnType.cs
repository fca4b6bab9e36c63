namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of MADMMExtnType for a record field and its combo box.
    /// </summary>
    public class ManagedADMMExtnType : GenericEnumClass<MADMMExtnType>
    {
    }
}
