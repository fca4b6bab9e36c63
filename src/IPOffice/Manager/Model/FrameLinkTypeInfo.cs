namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of mFrameLinkType for a record field and its combo box.
    /// </summary>
    public class FrameLinkTypeInfo : GenericEnumClass<mFrameLinkType>
    {
    }
}
