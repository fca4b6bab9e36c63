namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of PhoneFileServerType_Enum for a record field and its combo box.
    /// </summary>
    public class ManagedPhoneFileServerType_Enum : GenericEnumClass<PhoneFileServerType_Enum>
    {
    }
}
