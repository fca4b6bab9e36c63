namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedE1R2MFCGroup1MeaningsType for a record field and its combo box.
    /// </summary>
    public class ManagedE1R2MFCGroup1MeaningsTypeInfo : GenericEnumClass<ManagedE1R2MFCGroup1MeaningsType>
    {
    }
}
