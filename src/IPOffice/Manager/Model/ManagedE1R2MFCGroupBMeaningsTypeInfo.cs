namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ManagedE1R2MFCGroupBMeaningsType for a record field and its combo box.
    /// </summary>
    public class ManagedE1R2MFCGroupBMeaningsTypeInfo : GenericEnumClass<ManagedE1R2MFCGroupBMeaningsType>
    {
    }
}
