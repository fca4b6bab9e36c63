namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedE1R2MFCGroupAResponsesType for a record field and its combo box.
    /// </summary>
    public class ManagedE1R2MFCGroupAResponsesTypeInfo : GenericEnumClass<ManagedE1R2MFCGroupAResponsesType>
    {
    }
}
