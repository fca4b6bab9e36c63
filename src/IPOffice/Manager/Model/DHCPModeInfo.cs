namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of DHCPModeEnum for a record field and its combo box.
    /// </summary>
    public class DHCPModeInfo : GenericEnumClass<DHCPModeEnum>
    {
    }
}
