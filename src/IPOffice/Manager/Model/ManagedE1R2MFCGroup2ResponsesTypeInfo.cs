namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedE1R2MFCGroup2ResponsesType for a record field and its combo box.
    /// </summary>
    public class ManagedE1R2MFCGroup2ResponsesTypeInfo : GenericEnumClass<ManagedE1R2MFCGroup2ResponsesType>
    {
    }
}
